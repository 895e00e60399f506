/*
 * Checks the general helpers of the shared library: string and resource lookups, error and culture
 * descriptions, and the resource manager cache. It also checks registry settings kept as strings,
 * the assembly key-token check and version, and image scaling and JPEG saving. The registry test
 * writes under its own names and clears each one in finally, and the image test removes its temp
 * files the same way.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using tortera.Shared;
using tortera.Shared.Drawing;
using tortera.Shared.Reflection;
using tortera.Shared.Security;
using tortera.Shared.Win32;
using Xunit;

namespace tortera.Tests.Shared
{
	public class SharedUtilTests
	{
		[Fact]
		public void StringHelpersWorkOnTheCallersResources()
		{
			// GetString reads Greeting from this test assembly's resources and formats the
			// arguments into it; a name that is not found gives null.
			Assert.Equal("Hello you, 3", SharedUtil.GetString("Greeting", "you", 3));
			Assert.Null(SharedUtil.GetString("Absent"));
			Assert.Null(SharedUtil.GetString(SharedUtil.GetResourceManager(typeof(SharedUtilTests).Assembly), "Absent"));

			string text = "  x ";
			// IsEmpty takes the string by ref and trims it in place, so x comes back without
			// spaces. Null counts as empty, and so does an empty array.
			Assert.False(SharedUtil.IsEmpty(ref text));
			Assert.Equal("x", text);
			text = null;
			Assert.True(SharedUtil.IsEmpty(ref text));
			Assert.True(SharedUtil.IsEmpty(new object[0]));
			// Join writes a null item as empty text between its separators.
			Assert.Equal("1, , b", SharedUtil.Join(", ", new object[] { 1, null, "b" }));
			Assert.Throws<ArgumentException>(() => SharedUtil.ThrowIfEmpty(string.Empty, "name"));

			Stack stack = new Stack(new int[] { 1, 2 });
			// Clear empties a Stack passed in as a general collection.
			SharedUtil.Clear(stack);
			Assert.Empty(stack);
		}

		[Fact]
		public void ErrorsAndCulturesAreDescribed()
		{
			// The type name is split into words before each capital that starts a word, so a run
			// of capitals such as IO stays together.
			Assert.Equal("Invalid Operation Exception", SharedUtil.GetTypeTitle(typeof(InvalidOperationException)));
			Assert.Equal("IO Exception", SharedUtil.GetTypeTitle(typeof(IOException)));
			// Each inner exception's message follows the outer one on its own line.
			Assert.Equal("outer" + Environment.NewLine + "inner", SharedUtil.GetExceptionMessages(new Exception("outer", new Exception("inner"))));
			Assert.Equal("de", SharedUtil.GetCultureInfo(true, "de").Name);
			// An unknown culture name gives null instead of throwing.
			Assert.Null(SharedUtil.GetCultureInfo("no-such-culture"));
		}

		[Fact]
		public void ReleaseAllResourcesDropsTheCachedManagers()
		{
			System.Resources.ResourceManager rm = SharedUtil.GetResourceManager(typeof(SharedUtil).Assembly);
			// Managers are cached per assembly, so a second call returns the same object until
			// ReleaseAllResources drops the cache.
			Assert.Same(rm, SharedUtil.GetResourceManager(typeof(SharedUtil).Assembly));
			SharedUtil.ReleaseAllResources();
			Assert.NotSame(rm, SharedUtil.GetResourceManager(typeof(SharedUtil).Assembly));
		}

		[Fact]
		public void RegistrySettingsAreStoredAsStrings()
		{
			try
			{
				// Each type is stored as text: bool and int by their ToString, an enum by name,
				// and Point, Color and Font in forms that their converters read back with the
				// invariant culture.
				RegistryUtil.SetValue("Test.Bool", true);
				RegistryUtil.SetValue("Test.Int", 42);
				RegistryUtil.SetValue("Test.Enum", DayOfWeek.Friday);
				RegistryUtil.SetValue("Test.Point", new Point(3, -4));
				RegistryUtil.SetValue("Test.Color", Color.Red);
				RegistryUtil.SetValue("Test.Font", new Font(FontFamily.GenericSansSerif, 12f, FontStyle.Bold));
				Assert.Equal("True", RegistryUtil.GetString("Test.Bool", null));
				Assert.Equal("42", RegistryUtil.GetString("Test.Int", null));
				Assert.Equal("Friday", RegistryUtil.GetString("Test.Enum", null));
				Assert.Equal(new Point(3, -4), new PointConverter().ConvertFromInvariantString(RegistryUtil.GetString("Test.Point", null)));
				Assert.Equal(Color.Red, new ColorConverter().ConvertFromInvariantString(RegistryUtil.GetString("Test.Color", null)));
				Font font = (Font) new FontConverter().ConvertFromInvariantString(RegistryUtil.GetString("Test.Font", null));
				Assert.Equal(12f, font.Size);
				Assert.True(font.Bold);
			}
			finally
			{
				foreach (string name in new string[] { "Test.Bool", "Test.Int", "Test.Enum", "Test.Point", "Test.Color", "Test.Font" })
				{
					// Writing null removes a value, which the default returned after the finally
					// block shows.
					RegistryUtil.SetValue(name, (string) null);
				}
			}
			Assert.Equal("default", RegistryUtil.GetString("Test.Bool", "default"));
		}

		[Fact]
		public void AssemblyCheckComparesTheCallersKeyToken()
		{
			Assert.True(SecurityUtil.IsAssemblySecure(null));
			Assert.False(SecurityUtil.IsAssemblySecure(new byte[] { 0xb7, 0x7a, 0x5c, 0x56, 0x19, 0x34, 0xe0, 0x89 }));
			Assert.Equal(new Version(1, 0, 0, 0), AssemblyUtil.GetVersion(typeof(SharedUtil).Assembly));
		}

		[Fact]
		public void DrawingUtilScalesIntoBoundsAndSavesJpegWithQuality()
		{
			// The aspect ratio is kept while fitting the bounds. 200×100 into 50×50 scales by 1/4
			// to 50×25. 10×20 into 100×120 grows by 6, the smaller of 10 and 6, to 60×120.
			Assert.Equal(new Size(50, 25), DrawingUtil.GetScaledSize(new Size(200, 100), new Size(50, 50)));
			Assert.Equal(new Size(60, 120), DrawingUtil.GetScaledSize(new Size(10, 20), new Size(100, 120)));

			string low = Path.GetTempFileName(), high = Path.GetTempFileName();
			try
			{
				using (Bitmap bitmap = new Bitmap(64, 64))
				{
					for (int i = 0; i < 64; i++)
					{
						// One pixel per column with varied colours gives the encoder detail, so
						// the chosen quality changes the file size.
						bitmap.SetPixel(i, (i * 7) % 64, Color.FromArgb(i * 4, 255 - i * 4, i));
					}
					// The last argument is the JPEG quality; the results for 5 and 100 are
					// compared by file size below.
					DrawingUtil.SaveImage(bitmap, low, ImageFormat.Jpeg, 5);
					DrawingUtil.SaveImage(bitmap, high, ImageFormat.Jpeg, 100);
				}
				using (Image image = Image.FromFile(high))
				{
					// Reading the file back confirms SaveImage wrote the format it was asked for.
					Assert.Equal(ImageFormat.Jpeg.Guid, image.RawFormat.Guid);
				}
				Assert.True(new FileInfo(low).Length < new FileInfo(high).Length);
			}
			finally
			{
				File.Delete(low);
				File.Delete(high);
			}
		}
	}
}
