/*
 * Supplies design-time smart-tag actions for the component, building the action list on the first
 * ActionLists read and reusing it afterwards.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Drawing.Drawing2D;

internal sealed class IntroTipDesigner : ComponentDesigner
{
    private DesignerActionListCollection actionLists;
    public override DesignerActionListCollection ActionLists
    {
        get
        {
            // Cached, so every later read returns this same collection.
            if (actionLists == null)
            {
                actionLists = new DesignerActionListCollection();
                actionLists.Add(new SaaIntroTipDesignerList(this.Component));
            }
            return actionLists;
        }
    }
}
