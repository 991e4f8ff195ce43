/*
 * Drives SaaFormControlBox and SaaButton through Simulate's calls to their protected handlers. The
 * control box is expected to ignore a click on its disabled maximize area and to close its form on
 * a click near its right end. SaaButton is expected to paint its back, hover and click colours at
 * its centre.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SaaUI;
using Xunit;

public class EditorControlsTests
{
    [Fact]
    public void ControlBoxClosesItsFormAndLeavesDisabledButtonsIdle()
    {
        Form form = new Form();
        SaaFormControlBox box = new SaaFormControlBox { Size = new Size(90, 30), DisableMaximize = true };
        form.Controls.Add(box);
        bool closed = false;
        form.FormClosed += (s, e) => closed = true;
        form.Show();

        // x = 45 is the middle of the 90-pixel box, where the disabled maximize button is
        // expected. The form should stay Normal and open.
        Simulate.Click(box, new Point(45, 15));
        Assert.Equal(FormWindowState.Normal, form.WindowState);
        Assert.False(closed);

        Simulate.Click(box, new Point(75, 15));
        Assert.True(closed);
    }

    [Fact]
    public void ButtonPaintsItsHoverAndPressedColours()
    {
        using (Form form = new Form())
        {
            // Both gradient ends of each state share one colour, so the centre pixel equals that
            // colour whatever the gradient does.
            SaaButton button = new SaaButton { Size = new Size(130, 30), BackColor = Color.Blue, BackColor2 = Color.Blue, HoverColor1 = Color.Green, HoverColor2 = Color.Green, ClickColor1 = Color.Red, ClickColor2 = Color.Red };
            form.Controls.Add(button);
            Func<Color> centre = () =>
            {
                using (Bitmap shown = new Bitmap(130, 30))
                {
                    button.DrawToBitmap(shown, new Rectangle(0, 0, 130, 30));
                    return shown.GetPixel(65, 15);
                }
            };

            Assert.Equal(Color.Blue.ToArgb(), centre().ToArgb());
            Simulate.Raise(button, "OnMouseEnter", EventArgs.Empty);
            Assert.Equal(Color.Green.ToArgb(), centre().ToArgb());
            // The mouse-down alone is expected to switch the button to its click colours.
            Simulate.Press(button, new Point(65, 15));
            Assert.Equal(Color.Red.ToArgb(), centre().ToArgb());
        }
    }
}
