using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Display Action Illustration.
/// </summary>
internal sealed class SnapshotForm : Form
{
    /// <summary>
    /// The screen origin unless the constructor or SetOverlayLocation gives another. Size stays
    /// empty until SetOverlaySize is called.
    /// </summary>
    private Point location = Point.Empty;
    private Size size;
    private Bitmap image;
    private IContainer components = null;

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="location">Display location.</param>
    public SnapshotForm(Point? location = null)
    {
        InitializeComponent();
        this.location = location ?? this.location;
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    public SnapshotForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Display location.
    /// </summary>
    public Point GetOverlayLocation()
    {
        return this.location;
    }

    /// <summary>
    /// Display location.
    /// </summary>
    public void SetOverlayLocation(Point value)
    {
        this.location = value;
    }

    /// <summary>
    /// Display size.
    /// </summary>
    public Size GetOverlaySize()
    {
        return this.size;
    }

    /// <summary>
    /// Display size.
    /// </summary>
    public void SetOverlaySize(Size value)
    {
        this.size = value;
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        // Paint Illustration's transparent background.
        // Container cannot have child control with transparent background.
        // So, we need to paint it manually.

        base.OnPaint(e);

        // image is null until CaptureSnapshot runs, so before that only the base background is
        // painted.
        if (null != this.image)
        {
            e.Graphics.DrawImage(this.image, 0, 0);
        }
    }

    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams cp = base.CreateParams;
            // Assignment replaces every style from base.CreateParams instead of adding to them.
            cp.Style = unchecked((int)0x80000000);   // WS_POPUP: a child window without a parent is never shown
            // 0x08000000 is WS_EX_NOACTIVATE, 0x40000 is WS_EX_APPWINDOW and 0x80 is
            // WS_EX_TOOLWINDOW.
            cp.ExStyle |= (0x08000000 | 0x40000 | 0x80);
            return cp;
        }
    }

    private void SnapshotForm_Load(object sender, EventArgs e)
    {
        this.Location = GetOverlayLocation();
        this.Size = GetOverlaySize();
    }

    /// <summary>
    /// Show.
    /// </summary>
    public void CaptureSnapshot()
    {
        // Size is applied before capturing so the window matches the captured area. Location only
        // sets the capture origin here and is applied in Load.
        this.Size = GetOverlaySize();
        Bitmap previous = this.image;
        this.image = new Background().GetTransparentImage(this, Point.Empty, null, this.GetOverlayLocation(), this.GetOverlaySize());
        previous?.Dispose();
    }

    protected override void OnDeactivate(EventArgs e)
    {
        base.OnDeactivate(e);
    }

    private void btnIllustrationClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        if (disposing && (image != null))
        {
            image.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.SuspendLayout();
        //
        // SnapshotForm
        //
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(273, 162);
        this.ControlBox = false;
        this.FormBorderStyle = FormBorderStyle.None;
        this.Name = PropertyNameTable.zt(-282604023);
        this.ShowIcon = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = PropertyNameTable.zt(-282604023);
        this.Load += new EventHandler(this.SnapshotForm_Load);
        this.ResumeLayout(false);
    }
}
