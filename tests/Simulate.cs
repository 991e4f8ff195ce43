using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Mouse input as WinForms delivers it: the control's own protected On... method.
/// </summary>
internal static class Simulate
{
    /// <summary>
    /// Lets the X server map and paint what was just shown.
    /// </summary>
    public static void Settle()
    {
        for (int i = 0; i < 10; i++)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
        }
    }

    public static void Raise(Control control, string method, EventArgs e)
    {
        typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
    }

    public static void Press(Control control, Point at, MouseButtons button = MouseButtons.Left)
    {
        Raise(control, "OnMouseDown", new MouseEventArgs(button, 1, at.X, at.Y, 0));
    }

    public static void Click(Control control, Point at)
    {
        Raise(control, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0));
    }

    /// <summary>
    /// The middle of target, in the client coordinates of its form.
    /// </summary>
    public static Point Centre(Control target)
    {
        return target.FindForm().PointToClient(target.PointToScreen(new Point(target.Width / 2, target.Height / 2)));
    }
}
