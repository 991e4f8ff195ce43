/*
 * Supplies design-time behavior for a container control: no move or resize handles, no grid, never
 * dockable, and twelve properties hidden from the property grid.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

internal sealed class ContainerDesigner : ParentControlDesigner
{
	/// <summary>
	/// None removes all drag and resize handles, so the control cannot be moved or sized on the
	/// design surface.
	/// </summary>
	public override SelectionRules SelectionRules => SelectionRules.None;

	public override void Initialize(IComponent component)
	{
		base.Initialize(component);
		// Set once the component is known: Mono's DrawGrid setter writes to the component, so in
		// the constructor it throws.
		base.DrawGrid = false;
	}

	protected override void PostFilterAttributes(IDictionary attributes)
	{
		base.PostFilterAttributes(attributes);
		// Assigning after base filtering replaces any DockingAttribute the control type declares,
		// so the designer offers no docking action.
		attributes[typeof(DockingAttribute)] = new DockingAttribute(DockingBehavior.Never);
	}

	protected override void PostFilterProperties(IDictionary properties)
	{
		base.PostFilterProperties(properties);
		string[] hiddenProperties = new string[12]
		{
			PropertyNameTable.zt(-282602580), PropertyNameTable.zt(-282602663), PropertyNameTable.zt(-282602668), PropertyNameTable.zt(-282602687), PropertyNameTable.zt(-282602626), PropertyNameTable.zt(-282602646), PropertyNameTable.zt(-282602727), PropertyNameTable.zt(-282602741), PropertyNameTable.zt(-282602691), PropertyNameTable.zt(-282602710),
			PropertyNameTable.zt(-282602785), PropertyNameTable.zt(-282602803)
		};
		foreach (string key in hiddenProperties)
		{
			if (properties.Contains(key))
			{
				// The property is rebuilt with Browsable(false) rather than removed, so it stays
				// in the collection but leaves the property grid.
				properties[key] = TypeDescriptor.CreateProperty(base.Component.GetType(), (PropertyDescriptor)properties[key], new BrowsableAttribute(false));
			}
		}
	}
}
