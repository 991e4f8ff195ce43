/*
 * Checks SaaUI at design time. The smart tag of an SaaIntroTip created on a DesignSurface should
 * open an IntroTipEditorForm, and that editor should hold a preview copy of the tip. Closing the
 * editor should copy the preview's settings back to the tip, and the editor's demo tour should
 * move through its own buttons. ContainerDesigner should lock the panel it designs. The editor
 * tests find the preview through the recursive Find helper, as the SelectedObject of the editor's
 * PropertyGrid, and reach private fields and protected handlers by reflection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using SaaUI;
using Xunit;

public class DesignTimeTests
{
    /// <summary>
    /// The Designer attribute makes a DesignSurface build a ContainerDesigner for this panel, so
    /// the last test can inspect that designer.
    /// </summary>
    [Designer(typeof(ContainerDesigner))]
    private class LockedPanel : Panel
    {
    }

    private static T Find<T>(Control parent) where T : Control
    {
        // Direct children are checked before any child is searched, and the lazy sequence stops at
        // the first non-null match. If nothing matches, the result is null.
        return parent.Controls.OfType<T>().Concat(parent.Controls.Cast<Control>().Select(Find<T>)).FirstOrDefault(c => c != null);
    }

    /// <summary>
    /// Shows the editor; its property grid holds the preview.
    /// </summary>
    private static SaaIntroTip ShowPreview(IntroTipEditorForm editor)
    {
        editor.Show();
        // Pending messages run before the grid is read, so whatever the editor sets up on showing
        // is in place.
        Application.DoEvents();
        return (SaaIntroTip)Find<PropertyGrid>(editor).SelectedObject;
    }

    [Fact]
    public void SmartTagOpensTheEditorForItsTip()
    {
        using (DesignSurface surface = new DesignSurface(typeof(Form)))
        {
            IDesignerHost host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
            SaaIntroTip tip = (SaaIntroTip)host.CreateComponent(typeof(SaaIntroTip));
            DesignerActionList list = ((ComponentDesigner)host.GetDesigner(tip)).ActionLists[0];
            // Single fails the test unless the tip's first action list has exactly one method
            // item.
            DesignerActionMethodItem item = list.GetSortedActionItems().OfType<DesignerActionMethodItem>().Single();
            // The colour is set before the editor opens, so a green preview shows that the editor
            // copied the tip's current values.
            tip.ArrowColor = Color.Green;
            Color? previewed = null;
            // This runs on each idle pass while the action method runs. Once an editor is open, it
            // records the preview's arrow colour and closes the editor, which ends what the action
            // opened. If no editor appears, previewed stays null and the assert fails.
            EventHandler closeEditor = (s, e) =>
            {
                IntroTipEditorForm editor = Application.OpenForms.OfType<IntroTipEditorForm>().SingleOrDefault();
                if (editor != null)
                {
                    previewed = ((SaaIntroTip)Find<PropertyGrid>(editor).SelectedObject).ArrowColor;
                    editor.Close();
                }
            };
            Application.Idle += closeEditor;
            // The action method is called by reflection through its MemberName, as the smart-tag
            // panel calls it.
            list.GetType().GetMethod(item.MemberName).Invoke(list, null);
            // The handler is unhooked so that later idle passes in this test process do not run
            // it.
            Application.Idle -= closeEditor;

            Assert.Equal(Color.Green, previewed);
        }
    }

    [Fact]
    public void ClosingTheEditorAppliesThePreviewToTheTip()
    {
        using (SaaIntroTip tip = new SaaIntroTip())
        using (IntroTipEditorForm editor = new IntroTipEditorForm(tip))
        {
            SaaIntroTip preview = ShowPreview(editor);
            preview.ArrowColor = Color.Red;
            // The preview is a separate object, so changing it leaves the tip unchanged until the
            // editor closes.
            Assert.NotEqual(Color.Red, tip.ArrowColor);

            editor.Close();

            Assert.Equal(Color.Red, tip.ArrowColor);
        }
    }

    [Fact]
    public void EditorTourMovesOnOffTheGridAndHidesOffOtherTargets()
    {
        using (SaaIntroTip tip = new SaaIntroTip())
        using (IntroTipEditorForm editor = new IntroTipEditorForm(tip))
        {
            SaaIntroTip preview = ShowPreview(editor);
            // This reads a private control field of the editor by its field name.
            Func<string, Control> field = name => (Control)typeof(IntroTipEditorForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
            List<Control> targets = new List<Control>();
            preview.TargetClicked += (s, e) => targets.Add(e.TargetControl);
            // This is the expected order of targets: the four corner buttons, then btnShowAll
            // itself.
            string[] tour = { "btnTopLeft", "btnTopRight", "btnBottomLeft", "btnBottomRight", "btnShowAll" };

            Simulate.Raise(field("btnShowAll"), "OnClick", EventArgs.Empty);
            // The tour's overlay is expected to be the editor's first control.
            Control overlay = editor.Controls[0];
            foreach (string name in tour.Take(4))
            {
                Simulate.Press(overlay, Simulate.Centre(field(name)));
            }
            // A press at (10, 10) misses every target. It should raise no TargetClicked and should
            // not move the tour on.
            Simulate.Press(overlay, new Point(10, 10));
            Simulate.Press(overlay, Simulate.Centre(field("btnShowAll")));
            Assert.Equal(tour.Select(field), targets);
            // A press on the last target, btnShowAll, ends the tour and disposes the overlay.
            Assert.True(overlay.IsDisposed);

            // saaButton2 shows a tip on a target that is not the tour's. A press off that target
            // should hide the tip and dispose its overlay.
            Simulate.Raise(field("saaButton2"), "OnClick", EventArgs.Empty);
            overlay = editor.Controls[0];
            Simulate.Press(overlay, new Point(10, 10));
            Assert.True(overlay.IsDisposed);
        }
    }

    [Fact]
    public void ContainerDesignerLocksItsContainer()
    {
        using (DesignSurface surface = new DesignSurface(typeof(Form)))
        {
            IDesignerHost host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
            LockedPanel panel = (LockedPanel)host.CreateComponent(typeof(LockedPanel));
            ContainerDesigner designer = (ContainerDesigner)host.GetDesigner(panel);

            Assert.Equal(SelectionRules.None, designer.SelectionRules);
            // DrawGrid is a non-public property of ParentControlDesigner, so it is read by
            // reflection.
            Assert.False((bool)typeof(ParentControlDesigner).GetProperty("DrawGrid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(designer));
            // As .NET's designer host does once the designer is made; Mono's keeps what it read before.
            TypeDescriptor.Refresh(panel);
            Assert.Equal(DockingBehavior.Never, ((DockingAttribute)TypeDescriptor.GetAttributes(panel)[typeof(DockingAttribute)]).DockingBehavior);
        }
    }
}
