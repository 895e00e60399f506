using System;
using System.CodeDom;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using tortera.Shared.Design;
using Xunit;
using DisplayNameAttribute = tortera.Shared.Design.DisplayNameAttribute;

namespace tortera.Tests.Shared
{
	/// <summary>
	/// White has a localized description and Black has none, and the description lookups below rely
	/// on that.
	/// </summary>
	public enum Side
	{
		White,
		Black,
	}

	public class Piece
	{
	}

	public class Knight : Piece
	{
	}

	public class Options
	{
		/// <summary>
		/// With a default of true, the descriptor can tell a changed Flag from its default: nothing
		/// needs saving at true, and ResetValue restores true.
		/// </summary>
		[DefaultValue(true)]
		public BooleanValue Flag { get; set; } = new BooleanValue(true);
	}

	public class DesignTests
	{
		/// <summary>
		/// Fixed cultures keep the Yes/No words and the parsing independent of the machine's
		/// settings.
		/// </summary>
		private static readonly CultureInfo En = new CultureInfo("en-US");
		private static readonly CultureInfo De = new CultureInfo("de-DE");

		[Fact]
		public void BooleanValueConvertsThroughItsConverterAndDescriptor()
		{
			TypeConverter converter = TypeDescriptor.GetConverter(typeof(BooleanValue));
			Assert.IsType<BooleanValueConverter>(converter);
			// Under English the converter writes the word Yes and reads the lower-case word no.
			Assert.Equal("Yes", converter.ConvertTo(null, En, new BooleanValue(true), typeof(string)));
			Assert.Equal(new BooleanValue(false), converter.ConvertFrom(null, En, "no"));
			// Conversions to and from a plain bool work without a culture.
			Assert.Equal(new BooleanValue(true), converter.ConvertFrom(true));
			Assert.Equal(false, converter.ConvertTo(new BooleanValue(false), typeof(bool)));
			// The standard values are the two BooleanValue states, which a property grid offers as
			// a list.
			Assert.Equal(2, converter.GetStandardValues().Count);
			// The InstanceDescriptor describes how a designer would rebuild the value; invoking it
			// yields an equal BooleanValue.
			InstanceDescriptor id = (InstanceDescriptor) converter.ConvertTo(new BooleanValue(true), typeof(InstanceDescriptor));
			Assert.Equal(new BooleanValue(true), id.Invoke());

			Options options = new Options();
			// CustomPropertyDescriptor wraps the plain descriptor of Flag and supplies its
			// localized display name.
			PropertyDescriptor property = new CustomPropertyDescriptor(TypeDescriptor.GetProperties(options)["Flag"]);
			Assert.Equal("Show flag", property.DisplayName);
			Assert.False(property.ShouldSerializeValue(options));
			// A plain bool is passed in and ends up stored as a BooleanValue.
			property.SetValue(options, false);
			Assert.Equal(new BooleanValue(false), options.Flag);
			Assert.True(property.ShouldSerializeValue(options));
			property.ResetValue(options);
			Assert.True(options.Flag.Value);
		}

		[Fact]
		public void BooleanValueParsesTheWordsOfItsCulture()
		{
			Assert.Equal("Ja", new BooleanValue(true).ToString(De));
			// Parsing trims spaces and ignores case, accepts the given culture's words and also
			// True. A word from another culture, such as Ja under English, throws.
			Assert.True(BooleanValue.Parse(" ja ", De).Value);
			Assert.False(BooleanValue.Parse("Nein", De).Value);
			Assert.True(BooleanValue.Parse("Yes", En).Value);
			Assert.True(BooleanValue.Parse("True", De).Value);
			Assert.Throws<FormatException>(() => BooleanValue.Parse("Ja", En));
		}

		[Fact]
		public void DesignerSerializerHelperBuildsConstructorCallOrPrimitive()
		{
			// A BooleanValue becomes a constructor call with its bool as the single argument,
			// while an int becomes a plain primitive expression.
			CodeObjectCreateExpression create = Assert.IsType<CodeObjectCreateExpression>(DesignerSerializerHelper.GetExpression(new BooleanValue(true)));
			Assert.Equal(typeof(BooleanValue).FullName, create.CreateType.BaseType);
			Assert.Equal(true, Assert.IsType<CodePrimitiveExpression>(Assert.Single(create.Parameters)).Value);
			Assert.Equal(5, Assert.IsType<CodePrimitiveExpression>(DesignerSerializerHelper.GetExpression(5)).Value);
		}

		[Fact]
		public void LocalAttributesReadResourcesThenBaseTypeThenPlainName()
		{
			// Color has localized text for Knight, so the display name is Colour. Speed has none,
			// so the display name and the description both fall back to the name itself.
			Assert.Equal("Colour", new DisplayNameAttribute(typeof(Knight), "Color").DisplayName);
			Assert.Equal("Speed", new DisplayNameAttribute(typeof(Knight), "Speed").DisplayName);
			Assert.Equal("The side the piece plays for.", new LocalDescriptionAttribute(typeof(Knight), "Color").Description);
			Assert.Equal("Speed", new LocalDescriptionAttribute(typeof(Knight), "Speed").Description);
			// Categories follow the same pattern: Moves has a localized text, and Rules comes back
			// unchanged.
			Assert.Equal("How it moves", new LocalCategoryAttribute(typeof(Knight), "Moves").Category);
			Assert.Equal("Rules", new LocalCategoryAttribute(typeof(Knight), "Rules").Category);
			// For enum values the description is the localized text, or the value's name when
			// there is none.
			Assert.Equal("Moves first.", LocalDescriptionAttribute.GetLocalDescription(Side.White));
			Assert.Equal("Black", LocalDescriptionAttribute.GetLocalDescription(Side.Black));
		}

		[Fact]
		public void EnumerationEditorDropsDownValuesWithDescriptionsAsToolTips()
		{
			EnumerationEditor editor = new EnumerationEditor();
			// The drop-down style is reported even with a null context.
			Assert.Equal(UITypeEditorEditStyle.DropDown, editor.GetEditStyle(null));
			EditorService service = new EditorService();

			// The bare Context supplies no services. The editor service is passed as the provider
			// and returns itself for any service type.
			object value = editor.EditValue(new Context(), service, Side.Black);

			// The list holds every Side value in declaration order and starts on the current
			// value. Hovering the first row shows White's description as the tool tip, and picking
			// that row makes White the result.
			Assert.Equal(new object[] { Side.White, Side.Black }, service.Items);
			Assert.Equal(Side.Black, service.Selected);
			Assert.Equal("Moves first.", service.ToolTip);
			Assert.Equal(Side.White, value);
		}

		[Fact]
		public void PathEditorAttributesNormaliseTheirValues()
		{
			FilePathEditorAttribute file = new FilePathEditorAttribute();
			file.DefaultExt = " ..puz ";
			file.Filter = null;
			file.Title = " Open ";
			Assert.Equal("puz", file.DefaultExt);
			Assert.Equal(string.Empty, file.Filter);
			Assert.Equal("Open", file.Title);

			FolderPathEditorAttribute folder = new FolderPathEditorAttribute();
			folder.Description = " Pictures ";
			Assert.Equal("Pictures", folder.Description);
			Assert.Equal(FolderBrowserStyles.RestrictToDomain | FolderBrowserStyles.RestrictToFilesystem | FolderBrowserStyles.ShowTextBox, folder.Style);
		}

		// the drop-down service of a property grid: looks at the list, hovers over its first item and picks it
		private class EditorService : IWindowsFormsEditorService, IServiceProvider
		{
			/// <summary>
			/// Keep what the list showed so the test can assert on it after EditValue returns.
			/// </summary>
			public object[] Items;
			public object Selected;
			public string ToolTip;

			public void DropDownControl(Control control)
			{
				ListBox list = (ListBox) control;
				// CreateControl gives the list a window handle, so item rectangles and the tool
				// tip work without showing the list.
				list.CreateControl();
				this.Items = new object[list.Items.Count];
				list.Items.CopyTo(this.Items, 0);
				this.Selected = list.SelectedItem;
				System.Drawing.Rectangle item = list.GetItemRectangle(0);
				// The protected OnMouseMove is invoked one pixel inside the first item's
				// rectangle, as a real hover over that row would raise it.
				list.GetType().GetMethod("OnMouseMove", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { new MouseEventArgs(MouseButtons.None, 0, item.X + 1, item.Y + 1, 0) });
				// The tool tip is read from the list's non-public field named ToolTip, so the test
				// depends on that field name.
				this.ToolTip = ((ToolTip) list.GetType().GetField("ToolTip", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list)).GetToolTip(list);
				// Choosing the first row is the pick that makes EditValue return White.
				list.SelectedIndex = 0;
			}

			public void CloseDropDown()
			{
			}

			public DialogResult ShowDialog(Form dialog)
			{
				// No dialog is expected, so DialogResult.None is returned if one is requested.
				return DialogResult.None;
			}

			public object GetService(Type serviceType)
			{
				// Returning itself answers the editor's request for IWindowsFormsEditorService.
				return this;
			}
		}

		/// <summary>
		/// A descriptor context with no container, property or services; Instance returns the
		/// context itself.
		/// </summary>
		private class Context : ITypeDescriptorContext
		{
			public IContainer Container { get { return null; } }
			public object Instance { get { return this; } }
			public PropertyDescriptor PropertyDescriptor { get { return null; } }
			public void OnComponentChanged() { }
			public bool OnComponentChanging() { return true; }
			public object GetService(Type serviceType) { return null; }
		}
	}
}
