using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SaaUI.Properties;

namespace SaaUI
{
    /// <summary>
    /// A button with rounded corners, filled with a gradient that changes under the pointer and
    /// while pressed.
    /// </summary>
    public class SaaButton : Control
    {
        private Color backColor2 = ThemeColors.PrimaryColor;
        private float backColorAngle = 90F;
        private int border = 1;
        private Color borderColor = ThemeColors.PressedColor;
        private Color borderColor2 = ThemeColors.PressedColor;
        private int borderColorAngle;
        private Color clickColor1 = ThemeColors.PressedColor;
        private Color clickColor2 = ThemeColors.HoverColor;
        private Color hoverColor1 = ThemeColors.PrimaryColor;
        private Color hoverColor2 = ThemeColors.HoverColor;
        private Image icon;
        private float iconOffsetX = 5F;
        private float iconOffsetY = 5F;
        private Size iconSize = new Size(20, 20);
        private float textOffsetX;
        private float textOffsetY;
        private string value = string.Empty;
        private bool hover;
        private bool pressed;

        public SaaButton()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            BackColor = ThemeColors.PrimaryColor;
            ForeColor = Color.White;
            Radius.Changed += (sender, e) => Invalidate();
        }

        public Color BackColor2 { get => backColor2; set => Set(ref backColor2, value); }

        public float BackColorAngle { get => backColorAngle; set => Set(ref backColorAngle, value); }

        public int Border { get => border; set => Set(ref border, value); }

        public Color BorderColor { get => borderColor; set => Set(ref borderColor, value); }

        public Color BorderColor2 { get => borderColor2; set => Set(ref borderColor2, value); }

        public int BorderColorAngle { get => borderColorAngle; set => Set(ref borderColorAngle, value); }

        public Color ClickColor1 { get => clickColor1; set => Set(ref clickColor1, value); }

        public Color ClickColor2 { get => clickColor2; set => Set(ref clickColor2, value); }

        public bool EnableDoubleBuffering { get => DoubleBuffered; set => DoubleBuffered = value; }

        public Color HoverColor1 { get => hoverColor1; set => Set(ref hoverColor1, value); }

        public Color HoverColor2 { get => hoverColor2; set => Set(ref hoverColor2, value); }

        public Image Icon { get => icon; set => Set(ref icon, value); }

        public float IconOffsetX { get => iconOffsetX; set => Set(ref iconOffsetX, value); }

        public float IconOffsetY { get => iconOffsetY; set => Set(ref iconOffsetY, value); }

        public Size IconSize { get => iconSize; set => Set(ref iconSize, value); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Radius Radius { get; } = new Radius();

        public float TextOffsetX { get => textOffsetX; set => Set(ref textOffsetX, value); }

        public float TextOffsetY { get => textOffsetY; set => Set(ref textOffsetY, value); }

        /// <summary>
        /// The button's text.
        /// </summary>
        public string Value { get => value; set => Set(ref this.value, value); }

        private void Set<T>(ref T field, T value)
        {
            field = value;
            Invalidate();
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            hover = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            hover = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            pressed = e.Button == MouseButtons.Left;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressed = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // What the rounded corners leave shows the parent.
            e.Graphics.Clear(Parent?.BackColor ?? BackColor);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Color from = pressed ? ClickColor1 : hover ? HoverColor1 : BackColor;
            Color to = pressed ? ClickColor2 : hover ? HoverColor2 : BackColor2;
            using (GraphicsPath outline = Radius.CreatePath(new Rectangle(0, 0, Width - 1, Height - 1)))
            using (Brush fill = new LinearGradientBrush(ClientRectangle, from, to, BackColorAngle))
            using (Brush stroke = new LinearGradientBrush(ClientRectangle, BorderColor, BorderColor2, BorderColorAngle))
            using (Pen pen = new Pen(stroke, Border))
            using (Brush textBrush = new SolidBrush(ForeColor))
            using (StringFormat centred = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                g.FillPath(fill, outline);
                if (Border > 0)
                {
                    g.DrawPath(pen, outline);
                }
                if (Icon != null)
                {
                    g.DrawImage(Icon, IconOffsetX, IconOffsetY, IconSize.Width, IconSize.Height);
                }
                g.DrawString(Value, Font, textBrush, new RectangleF(TextOffsetX, TextOffsetY, Width, Height), centred);
            }
            base.OnPaint(e);
        }
    }
}
