/*
 * Drop-down editor for enum properties in a property grid. EditValue asks the editor service to
 * show an ItemListBox filled with the enum's standard values from its TypeConverter, with the
 * current value preselected. It returns the chosen item if it has the enum's exact type, otherwise
 * the base editor's result. Clicking an item closes the drop-down, and hovering shows that value's
 * description from a DescriptionAttribute on the enum field or else from LocalDescriptionAttribute
 * resources.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Forms.Design;


namespace tortera.Shared.Design
{
	public sealed class EnumerationEditor : UITypeEditor
	{
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			if (context != null && context.Instance != null && provider != null)
			{
				// Retrieve the editor service
				IWindowsFormsEditorService edSvc = provider.
				   GetService(typeof(IWindowsFormsEditorService))
				  as IWindowsFormsEditorService;

				// If we got the service, then show value in a ListBox and then
				//  remove it after we're done
				if (edSvc != null && value != null && value is Enum)
				{
					// The tooltip and list box are disposed when editing ends, on every return
					// path.
					using (var tooltip = new ToolTip())
					{
						// Create the list box
						using (var listBox = new ItemListBox(context, edSvc, tooltip, (Enum)value))
						{

							// Show it
							edSvc.DropDownControl(listBox);

							// DropDownControl returns only after the drop-down closes, so
							// SelectedItem here is the user's choice or the preselected current
							// value.
							if (listBox.SelectedItem != null &&
									 listBox.SelectedItem.GetType() == value.GetType())
							{

								return listBox.SelectedItem;
							}
							else
							{
								return base.EditValue(context, provider, value);
							}
						}
					}
				}
			}
			return base.EditValue(context, provider, value);
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}


		/* A ListBox for storing items */
		internal class ItemListBox : ListBox
		{
			internal readonly ITypeDescriptorContext Context;
			internal readonly IWindowsFormsEditorService Service;
			internal readonly ToolTip ToolTip;
			internal readonly Enum Value;
			internal readonly TypeConverter Converter;

			internal ItemListBox(ITypeDescriptorContext context,
												  IWindowsFormsEditorService service,
												  ToolTip toolTip,
												  Enum value
												  )
			{
				BorderStyle = BorderStyle.None;
				IntegralHeight = false;
				Service = service;
				Context = context;
				Value = value;
				ToolTip = toolTip;
				// Delays of 1 ms make the hint appear almost at once as the pointer moves between
				// items.
				ToolTip.InitialDelay = ToolTip.ReshowDelay = 1;
				ToolTip.ShowAlways = true;
				if ((Converter = TypeDescriptor.GetConverter(Value.GetType())) != null
					&& Converter.GetStandardValuesSupported(Context)
					)
				{
					ICollection items = Converter.GetStandardValues();
					if (items != null && items.Count > 0)
					{
						foreach (object item in items)
						{
							// Only items of exactly the enum type are listed, and the one equal to
							// the current value becomes the selection.
							if (item != null && item.GetType() == Value.GetType())
							{
								if (Value.Equals(item))
								{
									SelectedIndex = Items.Add(item);
								}
								else
								{
									Items.Add(item);
								}
							}
						}
					}
				}
				// Sizes the list to show every item without scrolling; IntegralHeight is off so
				// this exact height is kept.
				Height = ItemHeight * Items.Count;
			}

			// close dropdown, when we click on an item in the combobox
			protected override void OnClick(EventArgs e)
			{
				// Closing the drop-down lets DropDownControl in EditValue return and read the
				// selection.
				Service.CloseDropDown();
				base.OnClick(e);
			}

			// handle displaying tooltips when the mouse hovers over the items in the combobox
			protected override void OnMouseMove(MouseEventArgs e)
			{
				// IndexFromPoint gives -1 when the pointer is over no item, and the tooltip is
				// then cleared with an empty string.
				int index = IndexFromPoint(e.X, e.Y);

				string description = string.Empty;
				Enum item;
				DescriptionAttribute attribute;
				if (index >= 0 && Items[index] is Enum)
				{
					item = (Enum)Items[index];
					// An explicit DescriptionAttribute on the enum field wins; otherwise
					// LocalDescriptionAttribute's resource lookup supplies the text, ending at the
					// value name.
					if ((attribute = System.Attribute.GetCustomAttribute(
						item.GetType().GetField(item.ToString()),
						typeof(DescriptionAttribute),
						true) as DescriptionAttribute) == null)
					{
						attribute = new LocalDescriptionAttribute(
							item.GetType(), item.ToString());
					}
					description = attribute.Description;
				}
				ToolTip.SetToolTip(this, description);

				base.OnMouseMove(e);
			}
		}
	}
}
