using System;
using System.ComponentModel.Design;
using System.Windows.Forms;
using SaaUI;

/// <summary>
/// Does a designer host's part: puts an intro tip on a form in a design surface and opens the
/// tip's editor from its smart tag, then prints what the editor applied.
/// </summary>
internal static class Program
{
    [STAThread]
    private static void Main()
    {
        using (DesignSurface surface = new DesignSurface(typeof(Form)))
        {
            IDesignerHost host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
            SaaIntroTip tip = (SaaIntroTip)host.CreateComponent(typeof(SaaIntroTip));
            foreach (DesignerActionList list in ((ComponentDesigner)host.GetDesigner(tip)).ActionLists)
            {
                foreach (DesignerActionItem item in list.GetSortedActionItems())
                {
                    if (item is DesignerActionMethodItem method)
                    {
                        // As a smart-tag panel does; Mono's DesignerActionMethodItem.Invoke is not implemented.
                        list.GetType().GetMethod(method.MemberName).Invoke(list, null);
                    }
                }
            }
            Console.WriteLine($"ArrowColor={tip.ArrowColor.Name} Transparency={tip.Transparency} Position={tip.Position} Radius={tip.Radius}");
        }
    }
}
