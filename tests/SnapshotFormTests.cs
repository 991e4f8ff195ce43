/*
 * Checks that SnapshotForm, placed at a screen point and sized with SetOverlaySize, keeps showing
 * what CaptureSnapshot took even after the captured window is gone.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

public class SnapshotFormTests
{
    [Fact]
    public void ShowsWhatTheScreenHeldAtItsPlace()
    {
        // The blue panel covers screen (200, 150) to (280, 195). Snapshot pixel (10, 10) therefore
        // holds blue, and (100, 60), at screen (300, 210), holds the red form.
        using (Form pattern = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(150, 100, 300, 200), BackColor = Color.Red })
        using (SnapshotForm snapshot = new SnapshotForm(new Point(200, 150)))
        {
            pattern.Controls.Add(new Panel { Bounds = new Rectangle(50, 50, 80, 45), BackColor = Color.Blue });
            pattern.Show();
            Simulate.Settle();
            snapshot.SetOverlaySize(new Size(160, 90));
            // The capture must come before the pattern is hidden, or the image would not hold it.
            snapshot.CaptureSnapshot();
            pattern.Hide();
            snapshot.Show();
            Simulate.Settle();

            Assert.Equal(new Rectangle(200, 150, 160, 90), snapshot.Bounds);
            using (Bitmap screen = new Bitmap(160, 90))
            using (Graphics graphics = Graphics.FromImage(screen))
            {
                // The pattern is hidden: what the screen shows there now is the snapshot window.
                graphics.CopyFromScreen(200, 150, 0, 0, screen.Size);
                Assert.Equal(Color.Blue.ToArgb(), screen.GetPixel(10, 10).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), screen.GetPixel(100, 60).ToArgb());
            }
        }
    }
}
