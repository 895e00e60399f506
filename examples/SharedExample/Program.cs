/*
 * Demonstrates shared library helpers. A Settings component gets the user's name between BeginInit
 * and EndInit. Then a HashTree, the BooleanValue converter, code generation for a designer
 * expression and a display-name lookup each write one line to an in-memory log. A form then shows
 * the settings in a property grid above a read-only text box holding that log. A custom type
 * description provider wraps each Settings property in a CustomPropertyDescriptor before the grid
 * sees it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms;
using Microsoft.CSharp;
using tortera.Shared.Collections;
using tortera.Shared.ComponentModel;
using tortera.Shared.Design;
using DisplayNameAttribute = tortera.Shared.Design.DisplayNameAttribute;

namespace tortera.Shared.Example
{
	public enum Level
	{
		Easy,
		Standard,
		Hard,
	}

	// the settings shown in the property grid; names, categories and descriptions come from Strings.resx
	[TypeDescriptionProvider(typeof(SettingsDescriptionProvider))]
	public class Settings : InitializableComponent
	{
		[LocalCategory(typeof(Settings), "Board"), LocalDescription(typeof(Settings), "ShowGrid"), DefaultValue(true)]
		public BooleanValue ShowGrid
		{
			get
			{
				return this.showGrid;
			}
			set
			{
				this.showGrid = value;
			}
		}

		[LocalCategory(typeof(Settings), "Board"), LocalDescription(typeof(Settings), "Level"), DisplayName(typeof(Settings), "Level")]
		[Editor(typeof(EnumerationEditor), typeof(UITypeEditor))]
		public Level Level
		{
			get
			{
				return this.level;
			}
			set
			{
				this.level = value;
			}
		}

		[LocalCategory(typeof(Settings), "Player"), LocalDescription(typeof(Settings), "PlayerName")]
		public string PlayerName
		{
			get
			{
				return this.playerName;
			}
			set
			{
				// The setter is guarded by an initialization-state check, so Main assigns
				// PlayerName between BeginInit and EndInit.
				this.EnsureInitializationState(InitializationState.Initializing);
				this.playerName = value;
			}
		}

		private BooleanValue showGrid = new BooleanValue(true);
		private Level level = Level.Standard;
		private string playerName = string.Empty;
	}

	// wraps every property in a CustomPropertyDescriptor
	public class SettingsDescriptionProvider : TypeDescriptionProvider
	{
		/// <summary>
		/// Passing the default object provider as parent lets base.GetTypeDescriptor return the
		/// standard reflection descriptor, which Descriptor then wraps.
		/// </summary>
		public SettingsDescriptionProvider()
			: base(TypeDescriptor.GetProvider(typeof(object)))
		{
		}

		public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
		{
			return new Descriptor(base.GetTypeDescriptor(objectType, instance));
		}

		private class Descriptor : CustomTypeDescriptor
		{
			public Descriptor(ICustomTypeDescriptor parent)
				: base(parent)
			{
			}

			/// <summary>
			/// Each property the parent descriptor returns for these attributes is wrapped, so the
			/// grid sees only CustomPropertyDescriptor instances from this descriptor.
			/// </summary>
			public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
			{
				ArrayList properties = new ArrayList();
				foreach (PropertyDescriptor property in base.GetProperties(attributes))
				{
					properties.Add(new CustomPropertyDescriptor(property));
				}
				return new PropertyDescriptorCollection((PropertyDescriptor[]) properties.ToArray(typeof(PropertyDescriptor)));
			}

			public override PropertyDescriptorCollection GetProperties()
			{
				// Routes the parameterless overload through the wrapping path so that both
				// overloads return wrapped properties.
				return this.GetProperties(null);
			}
		}
	}

	public class Program
	{
		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();

			Settings settings = new Settings();
			((ISupportInitialize) settings).BeginInit();
			settings.PlayerName = Environment.UserName;
			((ISupportInitialize) settings).EndInit();

			StringWriter log = new StringWriter();
			log.WriteLine("InitializableComponent: {0}", settings.InitializationState);

			HashTree games = new HashTree();
			games.Add("4x4", Level.Easy, 2);
			games.Add("9x9", Level.Standard, 3);
			// Add lists the value first and its keys after it, while the indexer assigns a value
			// under the keys Hard and 4.
			games[Level.Hard, 4] = "16x16";
			log.WriteLine("HashTree: {0} values, [Hard, 4] = {1}", games.GetAllValues().Count, games[Level.Hard, 4]);

			TypeConverter converter = TypeDescriptor.GetConverter(typeof(BooleanValue));
			// Round-trips the value through its string form to exercise both conversion
			// directions.
			BooleanValue showGrid = (BooleanValue) converter.ConvertFromString(converter.ConvertToString(settings.ShowGrid));
			log.WriteLine("BooleanValue: \"{0}\" = {1}", converter.ConvertToString(showGrid), converter.ConvertTo(showGrid, typeof(bool)));

			log.Write("DesignerSerializerHelper: ");
			new CSharpCodeProvider().GenerateCodeFromExpression(DesignerSerializerHelper.GetExpression(showGrid), log, null);
			log.WriteLine();
			log.Write("DisplayNameAttribute: {0}", DisplayNameAttribute.GetDisplayName(typeof(Settings).GetProperty("Level")));

			// The form and the font are added under keys to the table that this using block
			// disposes once Application.Run returns.
			using (DisposableHashtable disposables = new DisposableHashtable())
			{
				Form form = new Form();
				disposables.Add("form", form);
				form.Text = SharedUtil.GetString("Title", settings.PlayerName);
				form.Size = new Size(560, 460);

				PropertyGrid grid = new PropertyGrid();
				grid.Dock = DockStyle.Fill;
				grid.SelectedObject = settings;

				TextBox text = new TextBox();
				disposables.Add("font", text.Font = new Font(FontFamily.GenericMonospace, 8.25f));
				text.Multiline = true;
				text.ReadOnly = true;
				text.Dock = DockStyle.Bottom;
				text.Height = 100;
				text.Text = log.ToString();

				form.Controls.Add(grid);
				form.Controls.Add(text);
				Application.Run(form);
			}
			// Settings is disposed only after the form has closed and the table has been disposed.
			settings.Dispose();
		}
	}
}
