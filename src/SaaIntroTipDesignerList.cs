using System.ComponentModel;
using System.ComponentModel.Design;
using SaaUI;

/// <summary>
/// The smart tag of SaaIntroTip: one item, which opens the tip's editor.
/// </summary>
internal sealed class SaaIntroTipDesignerList : DesignerActionList
{
    public SaaIntroTipDesignerList(IComponent component) : base(component)
    {
    }

    public void OpenEditor()
    {
        using (IntroTipEditorForm editor = new IntroTipEditorForm((SaaIntroTip)this.Component))
        {
            editor.ShowDialog();
        }
    }

    public override DesignerActionItemCollection GetSortedActionItems()
    {
        return new DesignerActionItemCollection { new DesignerActionMethodItem(this, nameof(OpenEditor), "Edit intro tip...", true) };
    }
}
