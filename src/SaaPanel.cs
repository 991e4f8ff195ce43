using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SaaUI
{
    /// <summary>
    /// How a SaaPanel is filled.
    /// </summary>
    public enum PanelColorType
    {
        /// <summary>
        /// A gradient from BackColor to BackColor2 at BackColorAngle.
        /// </summary>
        Default
    }

    /// <summary>
    /// A panel filled with a gradient, see-through in part, with a gradient outline.
    /// </summary>
    public class SaaPanel : Panel
    {
        private Color backColor2 = ThemeColors.PrimaryColor;
        private float backColorAngle;
        private int border;
        private Color borderColor = ThemeColors.PrimaryColor;
        private Color borderColor2 = ThemeColors.PrimaryColor;
        private int borderColorAngle;
        private PanelColorType colorType = PanelColorType.Default;
        private bool forceDrawRegion;
        private int transparence = 100;

        public SaaPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public Color BackColor2 { get => backColor2; set => Set(ref backColor2, value); }

        public float BackColorAngle { get => backColorAngle; set => Set(ref backColorAngle, value); }

        public int Border { get => border; set => Set(ref border, value); }

        public Color BorderColor { get => borderColor; set => Set(ref borderColor, value); }

        public Color BorderColor2 { get => borderColor2; set => Set(ref borderColor2, value); }

        public int BorderColorAngle { get => borderColorAngle; set => Set(ref borderColorAngle, value); }

        public PanelColorType ColorType { get => colorType; set => Set(ref colorType, value); }

        public bool EnableDoubleBuffering { get => DoubleBuffered; set => DoubleBuffered = value; }

        /// <summary>
        /// Clips the control to its outline.
        /// </summary>
        public bool ForceDrawRegion
        {
            get => forceDrawRegion;
            set
            {
                forceDrawRegion = value;
                UpdateRegion();
            }
        }

        /// <summary>
        /// Opacity in percent of the fill; 100 is solid.
        /// </summary>
        public int Transparence { get => transparence; set => Set(ref transparence, value); }

        private void Set<T>(ref T field, T value)
        {
            field = value;
            Invalidate();
        }

        private void UpdateRegion()
        {
            Region = ForceDrawRegion ? new Region(ClientRectangle) : null;
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            UpdateRegion();
            base.OnSizeChanged(e);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // The fill lies over the parent's colour, which shows through where it is not solid.
            g.Clear(Parent?.BackColor ?? BackColor);
            if (Width == 0 || Height == 0)
            {
                return;
            }
            int alpha = Transparence * 255 / 100;
            using (Brush fill = new LinearGradientBrush(ClientRectangle, Color.FromArgb(alpha, BackColor), Color.FromArgb(alpha, BackColor2), BackColorAngle))
            {
                g.FillRectangle(fill, ClientRectangle);
            }
            if (Border > 0)
            {
                using (Brush stroke = new LinearGradientBrush(ClientRectangle, BorderColor, BorderColor2, BorderColorAngle))
                using (Pen pen = new Pen(stroke, Border))
                {
                    g.DrawRoundedRectangle(pen, Border / 2, Border / 2, Width - Border, Height - Border, 0);
                }
            }
        }
    }
}
