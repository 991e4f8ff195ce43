/*
 * Runs SaaIntroTip tours on a shown form. Buttons are registered as targets with SetTip and
 * SetSortIndex, the tip's overlay is expected to be the form's first control, and presses go
 * straight to the overlay in form client coordinates. The tests check event order, sort order,
 * skipping of empty tips, the end of the tour past its last target, dimming, and AutoSide's choice
 * of side.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SaaUI;
using Xunit;

public class SaaIntroTipTests
{
    private static Button AddButton(Form form, SaaIntroTip tip, int x, int y, string text, int sortIndex)
    {
        Button button = new Button { Bounds = new Rectangle(x, y, 80, 30) };
        form.Controls.Add(button);
        tip.SetTip(button, text);
        tip.SetSortIndex(button, sortIndex);
        return button;
    }

    private static Form ShowForm()
    {
        // Manual placement and a fixed client size keep target positions and the available room
        // the same on every run.
        Form form = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(50, 50), ClientSize = new Size(400, 300) };
        form.Show();
        return form;
    }

    [Fact]
    public void TourMovesOnByTargetClicksAndEndsOnHide()
    {
        using (Form form = ShowForm())
        using (SaaIntroTip tip = new SaaIntroTip())
        {
            // The buttons are added out of sort order, so only their sort index can produce first,
            // middle, last.
            Button last = AddButton(form, tip, 10, 10, "last", 2);
            Button first = AddButton(form, tip, 300, 10, "first", 0);
            Button middle = AddButton(form, tip, 10, 250, "middle", 1);
            Application.DoEvents();
            List<string> raised = new List<string>();
            tip.TargetClicked += (s, e) => raised.Add("target " + tip.GetTip(e.TargetControl));
            // Clicked reports every press, and IsTarget tells whether it counted as a target
            // click.
            tip.Clicked += (s, e) => raised.Add(e.IsTarget + " " + tip.GetTip(e.TargetControl));

            tip.ShowAll();
            Control overlay = form.Controls[0];
            // A left press on the first target should raise TargetClicked and then Clicked with
            // IsTarget true, and move the tour to middle.
            Simulate.Press(overlay, Simulate.Centre(first));
            // A press at (200, 150) misses the current target and is expected to raise nothing.
            Simulate.Press(overlay, new Point(200, 150));
            // A right press on the current target gives Clicked with IsTarget false and no
            // TargetClicked.
            Simulate.Press(overlay, Simulate.Centre(middle), MouseButtons.Right);
            // Hide(true) is expected to remove the overlay from the form and dispose it.
            tip.Hide(true);

            Assert.Equal(new[] { "target first", "True first", "False middle" }, raised);
            Assert.False(form.Controls.Contains(overlay));
            Assert.True(overlay.IsDisposed);
        }
    }

    [Fact]
    public void TourFollowsSortIndexSkipsEmptyTipsAndHidesPastTheLast()
    {
        using (Form form = ShowForm())
        using (SaaIntroTip tip = new SaaIntroTip())
        {
            Button second = AddButton(form, tip, 10, 10, "second", 1);
            // The empty tip has the lowest sort index, yet it is expected to be skipped. second
            // and third share index 1 and are expected in the order they were added.
            Button empty = AddButton(form, tip, 150, 10, string.Empty, 0);
            Button third = AddButton(form, tip, 300, 10, "third", 1);
            Button first = AddButton(form, tip, 10, 250, "first", 0);
            Application.DoEvents();
            List<Control> targets = new List<Control>();
            tip.TargetClicked += (s, e) => targets.Add(e.TargetControl);

            tip.ShowAll();
            Control overlay = form.Controls[0];
            foreach (Button button in new[] { first, second, third })
            {
                Simulate.Press(overlay, Simulate.Centre(button));
            }

            Assert.Equal(new Control[] { first, second, third }, targets);
            Assert.False(form.Controls.Contains(overlay));
            tip.ShowNext();
            // Past the last target the tour has ended, so ShowNext is expected to add no overlay.
            // Only the four buttons remain.
            Assert.Equal(4, form.Controls.Count);
        }
    }

    [Fact]
    public void TipDimsTheFormButNotTheTarget()
    {
        using (Form form = ShowForm())
        using (SaaIntroTip tip = new SaaIntroTip { Transparency = 100, BackColor = Color.Green, Border = 0 })
        {
            form.BackColor = Color.Blue;
            Panel target = new Panel { Bounds = new Rectangle(300, 200, 80, 80), BackColor = Color.Red };
            form.Controls.Add(target);
            // The form is painted on screen before the overlay is drawn over it.
            Simulate.Settle();

            tip.Show(target, string.Empty);
            Control overlay = form.Controls[0];
            using (Bitmap shown = new Bitmap(overlay.Width, overlay.Height))
            {
                overlay.DrawToBitmap(shown, overlay.ClientRectangle);
                // At (10, 290), away from the target, Transparency 100 gives pure green. At the
                // target's centre (340, 240) the red panel shows through, and at Transparency 0
                // the blue form shows instead.
                Assert.Equal(Color.Green.ToArgb(), shown.GetPixel(10, 290).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), shown.GetPixel(340, 240).ToArgb());
                tip.Transparency = 0;
                overlay.DrawToBitmap(shown, overlay.ClientRectangle);
                Assert.Equal(Color.Blue.ToArgb(), shown.GetPixel(10, 290).ToArgb());
            }
        }
    }

    [Fact]
    public void AutoPutsTheTipWhereTheFormHasMostRoom()
    {
        Size form = new Size(400, 300);
        // AutoSide returns a horizontal and vertical sign pointing toward the larger room. A
        // target in the top-left corner gives (1, 1), which is right and down.
        Assert.Equal(new Point(1, 1), SaaIntroTip.AutoSide(new Rectangle(10, 10, 80, 30), form));
        Assert.Equal(new Point(-1, 1), SaaIntroTip.AutoSide(new Rectangle(310, 10, 80, 30), form));
        Assert.Equal(new Point(1, -1), SaaIntroTip.AutoSide(new Rectangle(10, 260, 80, 30), form));
        Assert.Equal(new Point(-1, -1), SaaIntroTip.AutoSide(new Rectangle(310, 260, 80, 30), form));
    }
}
