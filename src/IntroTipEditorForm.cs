/*
 * Edits an existing SaaIntroTip through a preview copy: the constructor and Load copy each listed
 * property from the owner onto saaIntroTip1, the property grid edits that copy, and closing copies
 * the same properties back. The buttons and grid carry tip texts and sort indices, so Show All and
 * target clicks run a live demo. Mouse-down on the top bar, title, button panel or description
 * label goes to the drag handler of this borderless form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SaaUI;

/// <summary>
/// This demonstrates how to use IntroTip.
/// </summary>
internal sealed class IntroTipEditorForm : Form
{
    /// <summary>
    /// The caller's tip, written only by ApplyProperty while the form closes.
    /// </summary>
    private SaaIntroTip tip;
    private IContainer components = null;
    private SaaPanel topBar;
    private SaaFormControlBox controlBox;
    private SaaLabel lblTitle;
    /// <summary>
    /// Preview copy bound to propertyGrid1, so grid edits stay here until closing.
    /// </summary>
    private SaaIntroTip saaIntroTip1;
    private SplitContainer splitContainer1;
    private Panel buttonPanel;
    private SaaButton btnShowAll;
    private SaaButton btnBottomRight;
    private SaaButton btnBottomLeft;
    private SaaButton btnTopRight;
    private SaaButton btnTopLeft;
    private Panel descriptionPanel;
    private SaaLabel lblDescription;
    private PropertyGrid propertyGrid1;
    private SaaButton saaButton3;
    private SaaButton saaButton2;

    #region Default Windows Functions

    /// <summary>
    /// Used only by OnDragMouseDown, together with SendMessage below.
    /// </summary>
    [DllImport("User32.dll")]
    public static extern bool ReleaseCapture();

    [DllImport("User32.dll")]
    public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

    #endregion

    /// <summary>
    /// The tip field must be set before SetDefault reads from it; InitializeComponent first gives
    /// the preview its own designer values, which SetDefault then overwrites.
    /// </summary>
    public IntroTipEditorForm(SaaIntroTip owner)
    {
        InitializeComponent();

        this.tip = owner;

        this.SetDefault();
    }

    protected override void OnClosing(CancelEventArgs e)
    {
        // Runs before base.OnClosing raises Closing, so the values are copied back even if a
        // handler then cancels the close.
        this.ApplyProperty();
        base.OnClosing(e);
    }
    #region Drag Move
    private void OnDragMouseDown(object sender, MouseEventArgs e)
    {
        // Only the left button acts; capture is released before the message goes to the form's
        // handle.
        if (e.Button == MouseButtons.Left)
        {
            ReleaseCapture();
            SendMessage(this.Handle, 0xA1, 0x2, 0);
        }
    }
    #endregion Drag Move

    /// <summary>
    /// Set property to default.
    /// </summary>
    private void SetDefault()
    {
        // Must list the same properties as ApplyProperty: one missing here shows the designer
        // value in the grid, and one missing there is never written back.
        this.saaIntroTip1.ArrowBend = this.tip.ArrowBend;
        this.saaIntroTip1.ArrowColor = this.tip.ArrowColor;
        this.saaIntroTip1.ArrowHeadStyle = this.tip.ArrowHeadStyle;
        this.saaIntroTip1.ArrowHeight = this.tip.ArrowHeight;
        this.saaIntroTip1.ArrowLineStyle = this.tip.ArrowLineStyle;
        this.saaIntroTip1.ArrowOffset = this.tip.ArrowOffset;
        this.saaIntroTip1.ArrowTailStyle = this.tip.ArrowTailStyle;
        this.saaIntroTip1.ArrowThickness = this.tip.ArrowThickness;
        this.saaIntroTip1.BackColor = this.tip.BackColor;
        this.saaIntroTip1.Border = this.tip.Border;
        this.saaIntroTip1.BorderColor = this.tip.BorderColor;
        this.saaIntroTip1.BorderStyle = this.tip.BorderStyle;
        this.saaIntroTip1.Cursor = this.tip.Cursor;
        this.saaIntroTip1.Font = this.tip.Font;
        this.saaIntroTip1.MouseClicks = this.tip.MouseClicks;
        this.saaIntroTip1.NextTrigger = this.tip.NextTrigger;
        this.saaIntroTip1.Position = this.tip.Position;
        this.saaIntroTip1.Radius = this.tip.Radius;
        this.saaIntroTip1.TargetBackColor = this.tip.TargetBackColor;
        this.saaIntroTip1.TargetOffSet = this.tip.TargetOffSet;
        this.saaIntroTip1.TargetCursor = this.tip.TargetCursor;
        this.saaIntroTip1.TextColor = this.tip.TextColor;
        this.saaIntroTip1.TextOffset = this.tip.TextOffset;
        this.saaIntroTip1.Transparency = this.tip.Transparency;
    }

    /// <summary>
    /// Change tip's property according to this form.
    /// </summary>
    private void ApplyProperty()
    {
        this.tip.ArrowBend = this.saaIntroTip1.ArrowBend;
        this.tip.ArrowColor = this.saaIntroTip1.ArrowColor;
        this.tip.ArrowHeadStyle = this.saaIntroTip1.ArrowHeadStyle;
        this.tip.ArrowHeight = this.saaIntroTip1.ArrowHeight;
        this.tip.ArrowLineStyle = this.saaIntroTip1.ArrowLineStyle;
        this.tip.ArrowOffset = this.saaIntroTip1.ArrowOffset;
        this.tip.ArrowTailStyle = this.saaIntroTip1.ArrowTailStyle;
        this.tip.ArrowThickness = this.saaIntroTip1.ArrowThickness;
        this.tip.BackColor = this.saaIntroTip1.BackColor;
        this.tip.Border = this.saaIntroTip1.Border;
        this.tip.BorderColor = this.saaIntroTip1.BorderColor;
        this.tip.BorderStyle = this.saaIntroTip1.BorderStyle;
        this.tip.Cursor = this.saaIntroTip1.Cursor;
        this.tip.Font = this.saaIntroTip1.Font;
        this.tip.MouseClicks = this.saaIntroTip1.MouseClicks;
        this.tip.NextTrigger = this.saaIntroTip1.NextTrigger;
        this.tip.Position = this.saaIntroTip1.Position;
        this.tip.Radius = this.saaIntroTip1.Radius;
        this.tip.TargetBackColor = this.saaIntroTip1.TargetBackColor;
        this.tip.TargetOffSet = this.saaIntroTip1.TargetOffSet;
        this.tip.TargetCursor = this.saaIntroTip1.TargetCursor;
        this.tip.TextColor = this.saaIntroTip1.TextColor;
        this.tip.TextOffset = this.saaIntroTip1.TextOffset;
        this.tip.Transparency = this.saaIntroTip1.Transparency;
    }

    private void btnShowAll_Click(object sender, EventArgs e)
    {
        this.saaIntroTip1.ShowAll();
    }

    private void saaIntroTip1_Clicked(object sender, IntroTipClickEventArgs e)
    {
        // Clicks on the highlighted target itself are ignored here.
        if (e.IsTarget)
        {
            return;
        }

        // Exact type comparison, so a PropertyGrid subclass would fall through to Hide.
        if (e.TargetControl.GetType() == typeof(PropertyGrid))
        {
            this.saaIntroTip1.ShowNext();
            return;
        }

        this.saaIntroTip1.Hide(true);
    }

    private void propertyGrid1_Click(object sender, EventArgs e)
    {
    }

    private void IntroTipEditorForm_Load(object sender, EventArgs e)
    {
        // Repeats the constructor's copy, picking up owner values changed between construction and
        // loading.
        this.SetDefault();
    }

    private void saaIntroTip1_TargetClicked(object sender, IntroTipClickEventArgs e)
    {
    }

    private void saaButton2_Click(object sender, EventArgs e)
    {
        // Hiding first clears any tip in progress before a one-off tip is shown on this button.
        this.saaIntroTip1.Hide(true);
        this.saaIntroTip1.Show(this.saaButton2, "You can also change the control move a little.");
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Besides layout, this sets the demo's sort indices: top-left 0, top-right and the two middle
    /// buttons 1, bottom-left 2, bottom-right 3, grid 4, Show All 5; only the corner buttons, the
    /// grid and Show All get non-empty tip text.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(IntroTipEditorForm));
        SaaUI.Properties.Radius radius1 = new SaaUI.Properties.Radius();
        this.splitContainer1 = new SplitContainer();
        this.buttonPanel = new Panel();
        this.saaButton3 = new SaaButton();
        this.saaButton2 = new SaaButton();
        this.btnShowAll = new SaaButton();
        this.btnBottomRight = new SaaButton();
        this.btnBottomLeft = new SaaButton();
        this.btnTopRight = new SaaButton();
        this.btnTopLeft = new SaaButton();
        this.descriptionPanel = new Panel();
        this.lblDescription = new SaaLabel();
        this.propertyGrid1 = new PropertyGrid();
        this.saaIntroTip1 = new SaaIntroTip();
        this.topBar = new SaaPanel();
        this.controlBox = new SaaFormControlBox();
        this.lblTitle = new SaaLabel();
        this.splitContainer1.Panel1.SuspendLayout();
        this.splitContainer1.Panel2.SuspendLayout();
        this.splitContainer1.SuspendLayout();
        this.buttonPanel.SuspendLayout();
        this.descriptionPanel.SuspendLayout();
        this.topBar.SuspendLayout();
        this.SuspendLayout();
        //
        // splitContainer1
        //
        this.splitContainer1.BackColor = Color.White;
        this.splitContainer1.Dock = DockStyle.Fill;
        this.splitContainer1.Location = new Point(0, 29);
        this.splitContainer1.Name = PropertyNameTable.zt(-282604976);
        this.splitContainer1.Panel1.Controls.Add(this.buttonPanel);
        this.splitContainer1.Panel1.Controls.Add(this.descriptionPanel);
        this.saaIntroTip1.SetSortIndex(this.splitContainer1.Panel1, 0);
        this.saaIntroTip1.SetTip(this.splitContainer1.Panel1, string.Empty);
        this.splitContainer1.Panel2.Controls.Add(this.propertyGrid1);
        this.splitContainer1.Panel2.Padding = new Padding(0, 0, 3, 3);
        this.saaIntroTip1.SetSortIndex(this.splitContainer1.Panel2, 0);
        this.saaIntroTip1.SetTip(this.splitContainer1.Panel2, string.Empty);
        this.splitContainer1.Size = new Size(702, 357);
        this.saaIntroTip1.SetSortIndex(this.splitContainer1, 0);
        this.splitContainer1.SplitterDistance = 470;
        this.splitContainer1.SplitterWidth = 1;
        this.splitContainer1.TabIndex = 3;
        this.saaIntroTip1.SetTip(this.splitContainer1, string.Empty);
        //
        // buttonPanel
        //
        this.buttonPanel.BackColor = Color.FromArgb(255, 224, 192);
        this.buttonPanel.Controls.Add(this.saaButton3);
        this.buttonPanel.Controls.Add(this.saaButton2);
        this.buttonPanel.Controls.Add(this.btnShowAll);
        this.buttonPanel.Controls.Add(this.btnBottomRight);
        this.buttonPanel.Controls.Add(this.btnBottomLeft);
        this.buttonPanel.Controls.Add(this.btnTopRight);
        this.buttonPanel.Controls.Add(this.btnTopLeft);
        this.buttonPanel.Dock = DockStyle.Fill;
        this.buttonPanel.Location = new Point(0, 0);
        this.buttonPanel.Name = PropertyNameTable.zt(-282604986);
        this.buttonPanel.Size = new Size(470, 314);
        this.saaIntroTip1.SetSortIndex(this.buttonPanel, 0);
        this.buttonPanel.TabIndex = 1;
        this.saaIntroTip1.SetTip(this.buttonPanel, string.Empty);
        this.buttonPanel.MouseDown += new MouseEventHandler(this.OnDragMouseDown);
        //
        // saaButton3
        //
        this.saaButton3.BackColor = Color.FromArgb(64, 158, 255);
        this.saaButton3.BackColor2 = Color.FromArgb(64, 158, 255);
        this.saaButton3.BackColorAngle = 90F;
        this.saaButton3.Border = 1;
        this.saaButton3.BorderColor = Color.FromArgb(43, 133, 228);
        this.saaButton3.BorderColor2 = Color.FromArgb(43, 133, 228);
        this.saaButton3.BorderColorAngle = 0;
        this.saaButton3.ClickColor1 = Color.FromArgb(43, 133, 228);
        this.saaButton3.ClickColor2 = Color.FromArgb(92, 173, 255);
        this.saaButton3.EnableDoubleBuffering = true;
        this.saaButton3.HoverColor1 = Color.FromArgb(64, 158, 255);
        this.saaButton3.HoverColor2 = Color.FromArgb(92, 173, 255);
        this.saaButton3.Icon = null;
        this.saaButton3.IconOffsetX = 5F;
        this.saaButton3.IconOffsetY = 5F;
        this.saaButton3.IconSize = new Size(20, 20);
        this.saaButton3.Location = new Point(170, 247);
        this.saaButton3.Name = PropertyNameTable.zt(-282604938);
        this.saaButton3.Radius.BottomLeft = 2;
        this.saaButton3.Radius.BottomRight = 2;
        this.saaButton3.Radius.TopLeft = 2;
        this.saaButton3.Radius.TopRight = 2;
        this.saaButton3.Size = new Size(130, 30);
        this.saaIntroTip1.SetSortIndex(this.saaButton3, 1);
        this.saaButton3.TabIndex = 6;
        this.saaButton3.TextOffsetX = 0F;
        this.saaButton3.TextOffsetY = 0F;
        this.saaIntroTip1.SetTip(this.saaButton3, string.Empty);
        this.saaButton3.Value = PropertyNameTable.zt(-282605031);
        //
        // saaButton2
        //
        this.saaButton2.BackColor = Color.FromArgb(64, 158, 255);
        this.saaButton2.BackColor2 = Color.FromArgb(64, 158, 255);
        this.saaButton2.BackColorAngle = 90F;
        this.saaButton2.Border = 1;
        this.saaButton2.BorderColor = Color.FromArgb(43, 133, 228);
        this.saaButton2.BorderColor2 = Color.FromArgb(43, 133, 228);
        this.saaButton2.BorderColorAngle = 0;
        this.saaButton2.ClickColor1 = Color.FromArgb(43, 133, 228);
        this.saaButton2.ClickColor2 = Color.FromArgb(92, 173, 255);
        this.saaButton2.EnableDoubleBuffering = true;
        this.saaButton2.HoverColor1 = Color.FromArgb(64, 158, 255);
        this.saaButton2.HoverColor2 = Color.FromArgb(92, 173, 255);
        this.saaButton2.Icon = null;
        this.saaButton2.IconOffsetX = 5F;
        this.saaButton2.IconOffsetY = 5F;
        this.saaButton2.IconSize = new Size(20, 20);
        this.saaButton2.Location = new Point(170, 33);
        this.saaButton2.Name = PropertyNameTable.zt(-282605036);
        this.saaButton2.Radius.BottomLeft = 2;
        this.saaButton2.Radius.BottomRight = 2;
        this.saaButton2.Radius.TopLeft = 2;
        this.saaButton2.Radius.TopRight = 2;
        this.saaButton2.Size = new Size(130, 30);
        this.saaIntroTip1.SetSortIndex(this.saaButton2, 1);
        this.saaButton2.TabIndex = 5;
        this.saaButton2.TextOffsetX = 0F;
        this.saaButton2.TextOffsetY = 0F;
        this.saaIntroTip1.SetTip(this.saaButton2, string.Empty);
        this.saaButton2.Value = PropertyNameTable.zt(-282605049);
        this.saaButton2.Click += new EventHandler(this.saaButton2_Click);
        //
        // btnShowAll
        //
        this.btnShowAll.BackColor = Color.FromArgb(64, 158, 255);
        this.btnShowAll.BackColor2 = Color.FromArgb(64, 158, 255);
        this.btnShowAll.BackColorAngle = 90F;
        this.btnShowAll.Border = 1;
        this.btnShowAll.BorderColor = Color.FromArgb(43, 133, 228);
        this.btnShowAll.BorderColor2 = Color.FromArgb(43, 133, 228);
        this.btnShowAll.BorderColorAngle = 0;
        this.btnShowAll.ClickColor1 = Color.FromArgb(43, 133, 228);
        this.btnShowAll.ClickColor2 = Color.FromArgb(92, 173, 255);
        this.btnShowAll.EnableDoubleBuffering = true;
        this.btnShowAll.HoverColor1 = Color.FromArgb(64, 158, 255);
        this.btnShowAll.HoverColor2 = Color.FromArgb(92, 173, 255);
        this.btnShowAll.Icon = null;
        this.btnShowAll.IconOffsetX = 5F;
        this.btnShowAll.IconOffsetY = 5F;
        this.btnShowAll.IconSize = new Size(20, 20);
        this.btnShowAll.Location = new Point(170, 142);
        this.btnShowAll.Name = PropertyNameTable.zt(-282605014);
        this.btnShowAll.Radius.BottomLeft = 2;
        this.btnShowAll.Radius.BottomRight = 2;
        this.btnShowAll.Radius.TopLeft = 2;
        this.btnShowAll.Radius.TopRight = 2;
        this.btnShowAll.Size = new Size(130, 30);
        this.saaIntroTip1.SetSortIndex(this.btnShowAll, 5);
        this.btnShowAll.TabIndex = 4;
        this.btnShowAll.TextOffsetX = 0F;
        this.btnShowAll.TextOffsetY = 0F;
        this.saaIntroTip1.SetTip(this.btnShowAll, PropertyNameTable.zt(-282605091));
        this.btnShowAll.Value = PropertyNameTable.zt(-282605170);
        this.btnShowAll.Click += new EventHandler(this.btnShowAll_Click);
        //
        // btnBottomRight
        //
        this.btnBottomRight.BackColor = Color.FromArgb(64, 158, 255);
        this.btnBottomRight.BackColor2 = Color.FromArgb(64, 158, 255);
        this.btnBottomRight.BackColorAngle = 90F;
        this.btnBottomRight.Border = 1;
        this.btnBottomRight.BorderColor = Color.FromArgb(43, 133, 228);
        this.btnBottomRight.BorderColor2 = Color.FromArgb(43, 133, 228);
        this.btnBottomRight.BorderColorAngle = 0;
        this.btnBottomRight.ClickColor1 = Color.FromArgb(43, 133, 228);
        this.btnBottomRight.ClickColor2 = Color.FromArgb(92, 173, 255);
        this.btnBottomRight.EnableDoubleBuffering = true;
        this.btnBottomRight.HoverColor1 = Color.FromArgb(64, 158, 255);
        this.btnBottomRight.HoverColor2 = Color.FromArgb(92, 173, 255);
        this.btnBottomRight.Icon = null;
        this.btnBottomRight.IconOffsetX = 5F;
        this.btnBottomRight.IconOffsetY = 5F;
        this.btnBottomRight.IconSize = new Size(20, 20);
        this.btnBottomRight.Location = new Point(335, 268);
        this.btnBottomRight.Name = PropertyNameTable.zt(-282605122);
        this.btnBottomRight.Radius.BottomLeft = 2;
        this.btnBottomRight.Radius.BottomRight = 2;
        this.btnBottomRight.Radius.TopLeft = 2;
        this.btnBottomRight.Radius.TopRight = 2;
        this.btnBottomRight.Size = new Size(130, 30);
        this.saaIntroTip1.SetSortIndex(this.btnBottomRight, 3);
        this.btnBottomRight.TabIndex = 3;
        this.btnBottomRight.TextOffsetX = 0F;
        this.btnBottomRight.TextOffsetY = 0F;
        this.saaIntroTip1.SetTip(this.btnBottomRight, resources.GetString(PropertyNameTable.zt(-282605151)));
        this.btnBottomRight.Value = PropertyNameTable.zt(-282601031);
        //
        // btnBottomLeft
        //
        this.btnBottomLeft.BackColor = Color.FromArgb(64, 158, 255);
        this.btnBottomLeft.BackColor2 = Color.FromArgb(64, 158, 255);
        this.btnBottomLeft.BackColorAngle = 90F;
        this.btnBottomLeft.Border = 1;
        this.btnBottomLeft.BorderColor = Color.FromArgb(43, 133, 228);
        this.btnBottomLeft.BorderColor2 = Color.FromArgb(43, 133, 228);
        this.btnBottomLeft.BorderColorAngle = 0;
        this.btnBottomLeft.ClickColor1 = Color.FromArgb(43, 133, 228);
        this.btnBottomLeft.ClickColor2 = Color.FromArgb(92, 173, 255);
        this.btnBottomLeft.EnableDoubleBuffering = true;
        this.btnBottomLeft.HoverColor1 = Color.FromArgb(64, 158, 255);
        this.btnBottomLeft.HoverColor2 = Color.FromArgb(92, 173, 255);
        this.btnBottomLeft.Icon = null;
        this.btnBottomLeft.IconOffsetX = 5F;
        this.btnBottomLeft.IconOffsetY = 5F;
        this.btnBottomLeft.IconSize = new Size(20, 20);
        this.btnBottomLeft.Location = new Point(12, 268);
        this.btnBottomLeft.Name = PropertyNameTable.zt(-282605228);
        this.btnBottomLeft.Radius.BottomLeft = 2;
        this.btnBottomLeft.Radius.BottomRight = 2;
        this.btnBottomLeft.Radius.TopLeft = 2;
        this.btnBottomLeft.Radius.TopRight = 2;
        this.btnBottomLeft.Size = new Size(130, 30);
        this.saaIntroTip1.SetSortIndex(this.btnBottomLeft, 2);
        this.btnBottomLeft.TabIndex = 2;
        this.btnBottomLeft.TextOffsetX = 0F;
        this.btnBottomLeft.TextOffsetY = 0F;
        this.saaIntroTip1.SetTip(this.btnBottomLeft, PropertyNameTable.zt(-282605241));
        this.btnBottomLeft.Value = PropertyNameTable.zt(-282605228);
        //
        // btnTopRight
        //
        this.btnTopRight.BackColor = Color.FromArgb(64, 158, 255);
        this.btnTopRight.BackColor2 = Color.FromArgb(64, 158, 255);
        this.btnTopRight.BackColorAngle = 90F;
        this.btnTopRight.Border = 1;
        this.btnTopRight.BorderColor = Color.FromArgb(43, 133, 228);
        this.btnTopRight.BorderColor2 = Color.FromArgb(43, 133, 228);
        this.btnTopRight.BorderColorAngle = 0;
        this.btnTopRight.ClickColor1 = Color.FromArgb(43, 133, 228);
        this.btnTopRight.ClickColor2 = Color.FromArgb(92, 173, 255);
        this.btnTopRight.EnableDoubleBuffering = true;
        this.btnTopRight.HoverColor1 = Color.FromArgb(64, 158, 255);
        this.btnTopRight.HoverColor2 = Color.FromArgb(92, 173, 255);
        this.btnTopRight.Icon = null;
        this.btnTopRight.IconOffsetX = 5F;
        this.btnTopRight.IconOffsetY = 5F;
        this.btnTopRight.IconSize = new Size(20, 20);
        this.btnTopRight.Location = new Point(335, 9);
        this.btnTopRight.Name = PropertyNameTable.zt(-282601048);
        this.btnTopRight.Radius.BottomLeft = 2;
        this.btnTopRight.Radius.BottomRight = 2;
        this.btnTopRight.Radius.TopLeft = 2;
        this.btnTopRight.Radius.TopRight = 2;
        this.btnTopRight.Size = new Size(130, 30);
        this.saaIntroTip1.SetSortIndex(this.btnTopRight, 1);
        this.btnTopRight.TabIndex = 1;
        this.btnTopRight.TextOffsetX = 0F;
        this.btnTopRight.TextOffsetY = 0F;
        this.saaIntroTip1.SetTip(this.btnTopRight, resources.GetString(PropertyNameTable.zt(-282605433)));
        this.btnTopRight.Value = PropertyNameTable.zt(-282601048);
        //
        // btnTopLeft
        //
        this.btnTopLeft.BackColor = Color.FromArgb(64, 158, 255);
        this.btnTopLeft.BackColor2 = Color.FromArgb(64, 158, 255);
        this.btnTopLeft.BackColorAngle = 90F;
        this.btnTopLeft.Border = 1;
        this.btnTopLeft.BorderColor = Color.FromArgb(43, 133, 228);
        this.btnTopLeft.BorderColor2 = Color.FromArgb(43, 133, 228);
        this.btnTopLeft.BorderColorAngle = 0;
        this.btnTopLeft.ClickColor1 = Color.FromArgb(43, 133, 228);
        this.btnTopLeft.ClickColor2 = Color.FromArgb(92, 173, 255);
        this.btnTopLeft.EnableDoubleBuffering = true;
        this.btnTopLeft.HoverColor1 = Color.FromArgb(64, 158, 255);
        this.btnTopLeft.HoverColor2 = Color.FromArgb(92, 173, 255);
        this.btnTopLeft.Icon = null;
        this.btnTopLeft.IconOffsetX = 5F;
        this.btnTopLeft.IconOffsetY = 5F;
        this.btnTopLeft.IconSize = new Size(20, 20);
        this.btnTopLeft.Location = new Point(12, 9);
        this.btnTopLeft.Name = PropertyNameTable.zt(-282601031);
        this.btnTopLeft.Radius.BottomLeft = 2;
        this.btnTopLeft.Radius.BottomRight = 2;
        this.btnTopLeft.Radius.TopLeft = 2;
        this.btnTopLeft.Radius.TopRight = 2;
        this.btnTopLeft.Size = new Size(130, 30);
        this.saaIntroTip1.SetSortIndex(this.btnTopLeft, 0);
        this.btnTopLeft.TabIndex = 0;
        this.btnTopLeft.TextOffsetX = 0F;
        this.btnTopLeft.TextOffsetY = 0F;
        this.saaIntroTip1.SetTip(this.btnTopLeft, resources.GetString(PropertyNameTable.zt(-282605398)));
        this.btnTopLeft.Value = PropertyNameTable.zt(-282601031);
        //
        // descriptionPanel
        //
        this.descriptionPanel.BackColor = Color.FromArgb(255, 224, 192);
        this.descriptionPanel.Controls.Add(this.lblDescription);
        this.descriptionPanel.Dock = DockStyle.Bottom;
        this.descriptionPanel.Location = new Point(0, 314);
        this.descriptionPanel.Name = PropertyNameTable.zt(-282600876);
        this.descriptionPanel.Size = new Size(470, 43);
        this.saaIntroTip1.SetSortIndex(this.descriptionPanel, 0);
        this.descriptionPanel.TabIndex = 0;
        this.saaIntroTip1.SetTip(this.descriptionPanel, string.Empty);
        //
        // lblDescription
        //
        this.lblDescription.BackColor = Color.Transparent;
        this.lblDescription.Font = new Font(PropertyNameTable.zt(-282602910), 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lblDescription.ForeColor = Color.Black;
        this.lblDescription.Location = new Point(11, 4);
        this.lblDescription.Name = PropertyNameTable.zt(-282605487);
        this.lblDescription.Size = new Size(457, 40);
        this.saaIntroTip1.SetSortIndex(this.lblDescription, 0);
        this.lblDescription.TabIndex = 0;
        this.lblDescription.Text = PropertyNameTable.zt(-282605503);
        this.lblDescription.TextAlign = ContentAlignment.MiddleLeft;
        this.saaIntroTip1.SetTip(this.lblDescription, string.Empty);
        this.lblDescription.MouseDown += new MouseEventHandler(this.OnDragMouseDown);
        //
        // propertyGrid1
        //
        this.propertyGrid1.BackColor = Color.FromArgb(255, 220, 189);
        this.propertyGrid1.Dock = DockStyle.Fill;
        this.propertyGrid1.HelpBackColor = Color.FromArgb(255, 220, 189);
        this.propertyGrid1.LineColor = Color.FromArgb(255, 220, 189);
        this.propertyGrid1.Location = new Point(0, 0);
        this.propertyGrid1.Name = PropertyNameTable.zt(-282600898);
        this.propertyGrid1.PropertySort = PropertySort.Categorized;
        this.propertyGrid1.SelectedObject = this.saaIntroTip1;
        this.propertyGrid1.Size = new Size(228, 354);
        this.saaIntroTip1.SetSortIndex(this.propertyGrid1, 4);
        this.propertyGrid1.TabIndex = 0;
        this.saaIntroTip1.SetTip(this.propertyGrid1, PropertyNameTable.zt(-282603531));
        this.propertyGrid1.ViewBackColor = Color.FromArgb(255, 220, 189);
        this.propertyGrid1.Click += new EventHandler(this.propertyGrid1_Click);
        //
        // saaIntroTip1
        //
        this.saaIntroTip1.ArrowBend = 25;
        this.saaIntroTip1.ArrowColor = Color.LightSkyBlue;
        this.saaIntroTip1.ArrowHeadStyle = LineCap.ArrowAnchor;
        this.saaIntroTip1.ArrowHeight = 70;
        this.saaIntroTip1.ArrowLineStyle = DashStyle.Dash;
        this.saaIntroTip1.ArrowOffset = new Point(0, 10);
        this.saaIntroTip1.ArrowTailStyle = LineCap.Round;
        this.saaIntroTip1.ArrowThickness = 1.5F;
        this.saaIntroTip1.BackColor = Color.FromArgb(255, 224, 192);
        this.saaIntroTip1.Border = 2;
        this.saaIntroTip1.BorderColor = Color.LightSkyBlue;
        this.saaIntroTip1.BorderStyle = DashStyle.Dot;
        this.saaIntroTip1.Cursor = Cursors.Default;
        this.saaIntroTip1.Font = new Font(PropertyNameTable.zt(-282601060), 12F);
        this.saaIntroTip1.MouseClicks = SaaMouseClicks.LeftClick;
        this.saaIntroTip1.NextTrigger = IntroTipTrigger.TargetClick;
        this.saaIntroTip1.Position = SaaIntroTipPosition.Auto;
        this.saaIntroTip1.Radius = radius1;
        this.saaIntroTip1.TargetBackColor = Color.Transparent;
        this.saaIntroTip1.TargetCursor = Cursors.Hand;
        this.saaIntroTip1.TargetOffSet = new Padding(2, 2, 0, 0);
        this.saaIntroTip1.TextColor = Color.FromArgb(64, 64, 64);
        this.saaIntroTip1.TextOffset = new Point(10, 10);
        this.saaIntroTip1.Transparency = 90;
        this.saaIntroTip1.TargetClicked += new EventHandler<IntroTipClickEventArgs>(this.saaIntroTip1_TargetClicked);
        this.saaIntroTip1.Clicked += new EventHandler<IntroTipClickEventArgs>(this.saaIntroTip1_Clicked);
        //
        // topBar
        //
        this.topBar.BackColor = Color.FromArgb(255, 224, 192);
        this.topBar.BackColor2 = Color.FromArgb(255, 128, 128);
        this.topBar.BackColorAngle = 180F;
        this.topBar.Border = 0;
        this.topBar.BorderColor = Color.LightSkyBlue;
        this.topBar.BorderColor2 = Color.LightSkyBlue;
        this.topBar.BorderColorAngle = 0;
        this.topBar.ColorType = PanelColorType.Default;
        this.topBar.Controls.Add(this.controlBox);
        this.topBar.Controls.Add(this.lblTitle);
        this.topBar.Dock = DockStyle.Top;
        this.topBar.EnableDoubleBuffering = true;
        this.topBar.ForceDrawRegion = true;
        this.topBar.Location = new Point(0, 0);
        this.topBar.Name = PropertyNameTable.zt(-282600796);
        this.topBar.Size = new Size(702, 29);
        this.saaIntroTip1.SetSortIndex(this.topBar, 0);
        this.topBar.TabIndex = 2;
        this.saaIntroTip1.SetTip(this.topBar, string.Empty);
        this.topBar.Transparence = 100;
        this.topBar.MouseDown += new MouseEventHandler(this.OnDragMouseDown);
        //
        // controlBox
        //
        this.controlBox.CloseActive = ((Image)(resources.GetObject(PropertyNameTable.zt(-282603607))));
        this.controlBox.CloseInActive = ((Image)(resources.GetObject(PropertyNameTable.zt(-282603700))));
        this.controlBox.CloseTip = PropertyNameTable.zt(-282602159);
        this.controlBox.DisableClose = false;
        this.controlBox.DisableMaximize = true;
        this.controlBox.DisableMinimize = true;
        this.controlBox.Location = new Point(604, 0);
        this.controlBox.MaximizeActive = ((Image)(resources.GetObject(PropertyNameTable.zt(-282603675))));
        this.controlBox.MaximizeInActive = ((Image)(resources.GetObject(PropertyNameTable.zt(-282603715))));
        this.controlBox.MaximizeTip = PropertyNameTable.zt(-282602118);
        this.controlBox.MinimizeActive = ((Image)(resources.GetObject(PropertyNameTable.zt(-282603817))));
        this.controlBox.MinimizeInActive = ((Image)(resources.GetObject(PropertyNameTable.zt(-282603793))));
        this.controlBox.MinimizeTip = PropertyNameTable.zt(-282602163);
        this.controlBox.Name = PropertyNameTable.zt(-282603847);
        this.controlBox.ShowClose = true;
        this.controlBox.ShowMaximize = true;
        this.controlBox.ShowMinimize = true;
        this.controlBox.Size = new Size(90, 30);
        this.saaIntroTip1.SetSortIndex(this.controlBox, 0);
        this.controlBox.TabIndex = 3;
        this.saaIntroTip1.SetTip(this.controlBox, string.Empty);
        //
        // lblTitle
        //
        this.lblTitle.BackColor = Color.Transparent;
        this.lblTitle.Font = new Font(PropertyNameTable.zt(-282603872), 13F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.lblTitle.ForeColor = Color.FromArgb(64, 158, 255);
        this.lblTitle.Location = new Point(17, 1);
        this.lblTitle.Name = PropertyNameTable.zt(-282603950);
        this.lblTitle.Size = new Size(305, 23);
        this.saaIntroTip1.SetSortIndex(this.lblTitle, 0);
        this.lblTitle.TabIndex = 2;
        this.lblTitle.Text = PropertyNameTable.zt(-282603966);
        this.saaIntroTip1.SetTip(this.lblTitle, string.Empty);
        this.lblTitle.MouseDown += new MouseEventHandler(this.OnDragMouseDown);
        //
        // IntroTipEditorForm
        //
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.FromArgb(255, 224, 192);
        this.ClientSize = new Size(702, 386);
        this.Controls.Add(this.splitContainer1);
        this.Controls.Add(this.topBar);
        this.FormBorderStyle = FormBorderStyle.None;
        this.Name = PropertyNameTable.zt(-282603921);
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = PropertyNameTable.zt(-282603921);
        this.Load += new EventHandler(this.IntroTipEditorForm_Load);
        this.splitContainer1.Panel1.ResumeLayout(false);
        this.splitContainer1.Panel2.ResumeLayout(false);
        this.splitContainer1.ResumeLayout(false);
        this.buttonPanel.ResumeLayout(false);
        this.descriptionPanel.ResumeLayout(false);
        this.topBar.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
