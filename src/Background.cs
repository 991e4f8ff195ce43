using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A window cannot be see-through over what lies behind it, so it paints a picture of that
/// instead: this takes the picture.
/// </summary>
internal sealed class Background
{
    /// <summary>
    /// A picture of size of what the screen shows at location moved by offset.
    /// </summary>
    /// <param name="owner">The window that paints the picture.</param>
    /// <param name="offset">Moves the place taken.</param>
    /// <param name="origin">location is in this control's client coordinates; where null, in the screen's.</param>
    /// <param name="location">The place taken.</param>
    /// <param name="size">The picture's size.</param>
    public Bitmap GetTransparentImage(Control owner, Point offset, Control origin, Point location, Size size)
    {
        if (origin != null)
        {
            location = origin.PointToScreen(location);
        }
        location.Offset(offset);
        Bitmap image = new Bitmap(size.Width, size.Height);
        using (Graphics graphics = Graphics.FromImage(image))
        {
            graphics.CopyFromScreen(location, Point.Empty, size);
        }
        return image;
    }
}
