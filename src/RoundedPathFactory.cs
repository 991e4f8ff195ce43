/*
 * Builds closed GDI+ outlines of integer rectangles whose four corners can each be rounded or left
 * square, chosen by CornerFlags. The six-argument CreateCornerPath does all the work, and the
 * shorter overloads fill in defaults and forward to it. Callers own the returned GraphicsPath and
 * should dispose it.
 */
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
internal static partial class RoundedPathFactory
{
    /// <summary>
    /// 绘制圆角路径
    /// </summary>
    public static GraphicsPath CreateCornerPath(int x, int y, int width, int height, int radius, CornerFlags corners)
    {
        // Precomputes edge and inset coordinates. For example, x=0, y=0, width=100, height=50,
        // radius=10 gives xW=100, yH=50, xRadius=90, yRadius=40, xDia=10, yDia=10, dia=20,
        // widthDia=80, heightDia=30.
        int xW = x + width;
        int yH = y + height;
        int xRadius = xW - radius;
        int yRadius = yH - radius;
        int xDia = x + radius;
        int yDia = y + radius;
        int dia = radius * 2;
        int widthDia = xW - dia;
        int heightDia = yH - dia;
        GraphicsPath p = new GraphicsPath();
        // The outline runs clockwise from the top-left corner. Each corner is either a quarter arc
        // in a dia-by-dia box or two lines through the square corner, and the straight edges join
        // them.
        p.StartFigure();
        // A corner counts as selected only when every bit of its flag is set in corners.
        if ((CornerFlags.LeftUp & corners) == CornerFlags.LeftUp)
        {
            // GDI+ measures angles clockwise from the positive x axis, so this arc goes from the
            // left point (180) to the top point (270) of the corner circle.
            p.AddArc(x, y, dia, dia, 180, 90);
        }
        else
        {
            p.AddLine(x, yDia, x, y);
            p.AddLine(x, y, xDia, y);
        }
        p.AddLine(xDia, y, xRadius, y);
        if ((CornerFlags.RightUp & corners) == CornerFlags.RightUp)
        {
            // With the example numbers, the box is (80, 0, 20, 20), and the arc ends at (100, 10),
            // where the right edge starts.
            p.AddArc(widthDia, y, dia, dia, 270, 90);
        }
        else
        {
            p.AddLine(xRadius, y, xW, y);
            p.AddLine(xW, y, xW, yDia);
        }
        p.AddLine(xW, yDia, xW, yRadius);
        if ((CornerFlags.RightDown & corners) == CornerFlags.RightDown)
        {
            p.AddArc(widthDia, heightDia, dia, dia, 0, 90);
        }
        else
        {
            p.AddLine(xW, yRadius, xW, yH);
            p.AddLine(xW, yH, xRadius, yH);
        }
        p.AddLine(xRadius, yH, xDia, yH);
        if ((CornerFlags.LeftDown & corners) == CornerFlags.LeftDown)
        {
            p.AddArc(x, heightDia, dia, dia, 90, 90);
        }
        else
        {
            p.AddLine(xDia, yH, x, yH);
            p.AddLine(x, yH, x, yRadius);
        }
        p.AddLine(x, yRadius, x, yDia);
        // Closing the figure joins the last point back to the start, so fills and strokes treat
        // the outline as one shape.
        p.CloseFigure();
        return p;
    }
    /// <summary>
    /// 绘制圆角路径
    /// </summary>
    public static GraphicsPath CreateCornerPath(Rectangle rect, int radius, CornerFlags corners)
    {
        return CreateCornerPath(rect.X, rect.Y, rect.Width, rect.Height, radius, corners);
    }
    /// <summary>
    /// 绘制圆角路径
    /// </summary>
    public static GraphicsPath CreateCornerPath(int x, int y, int width, int height, int radius)
    {
        // With no flags given, all four corners are rounded.
        return CreateCornerPath(x, y, width, height, radius, CornerFlags.All);
    }
    /// <summary>
    /// 绘制圆角路径
    /// </summary>
    public static GraphicsPath CreateCornerPath(Rectangle rect, int radius)
    {
        return CreateCornerPath(rect.X, rect.Y, rect.Width, rect.Height, radius);
    }
    /// <summary>
    /// 绘制圆角路径
    /// </summary>
    public static GraphicsPath CreateCornerPath(int x, int y, int width, int height)
    {
        // With no radius given, the radius defaults to 5.
        return CreateCornerPath(x, y, width, height, 5);
    }
    /// <summary>
    /// 绘制圆角路径
    /// </summary>
    public static GraphicsPath CreateCornerPath(Rectangle rect)
    {
        return CreateCornerPath(rect.X, rect.Y, rect.Width, rect.Height);
    }
}
