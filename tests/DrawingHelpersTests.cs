/*
 * Checks the rounding helpers: CreateCornerPath rounds only the corners named by CornerFlags, and
 * FillRoundedRectangle turns a 100 by 40 rectangle into a capsule.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using Xunit;

public class DrawingHelpersTests
{
    [Fact]
    public void OnlyTheFlaggedCornersAreRounded()
    {
        using (GraphicsPath path = RoundedPathFactory.CreateCornerPath(new Rectangle(0, 0, 100, 40), 10, CornerFlags.LeftUp | CornerFlags.RightDown))
        {
            // LeftUp and RightDown round the top-left and bottom-right corners. Probes one or two
            // pixels from those corners fall outside the curve, while the square corners stay
            // inside.
            Assert.False(path.IsVisible(1, 1));
            Assert.True(path.IsVisible(98, 1));
            Assert.False(path.IsVisible(98, 38));
            Assert.True(path.IsVisible(1, 38));
        }
    }

    [Fact]
    public void RoundedRectangleBecomesACapsuleAtHalfItsHeight()
    {
        using (Bitmap bitmap = new Bitmap(100, 40))
        using (Graphics graphics = Graphics.FromImage(bitmap))
        {
            graphics.FillRoundedRectangle(Brushes.Black, 0, 0, 100, 40, 30);
            // With capsule ends of radius 20, the end circle is centred at (20, 20). The point (6,
            // 4) lies about 21.3 from that centre, so it stays transparent.
            Assert.Equal(0, bitmap.GetPixel(3, 3).A);
            Assert.Equal(0, bitmap.GetPixel(6, 4).A);
            Assert.Equal(255, bitmap.GetPixel(50, 2).A);
            Assert.Equal(255, bitmap.GetPixel(50, 20).A);
        }
    }
}
