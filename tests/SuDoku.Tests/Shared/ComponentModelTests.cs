/*
 * Checks the initialization states of InitializableComponent through a small subclass that counts
 * its OnEndInit calls, and checks the localized error raised when EndInit comes before BeginInit.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using tortera.Shared.ComponentModel;
using Xunit;

namespace tortera.Tests.Shared
{
	/// <summary>
	/// Counts how often the base class calls OnEndInit, so the tests can tell whether the end step
	/// ran.
	/// </summary>
	public class Part : InitializableComponent
	{
		public int Ends;

		protected override void OnEndInit()
		{
			this.Ends++;
		}
	}

	public class ComponentModelTests
	{
		[Fact]
		public void InitializableComponentInitializesInOrderAndRaisesDisposed()
		{
			Part part = new Part();
			// BeginInit and EndInit are called through the ISupportInitialize interface, as a
			// designer would call them.
			ISupportInitialize init = part;
			init.BeginInit();
			Assert.Equal(InitializationState.Initializing, part.InitializationState);
			init.EndInit();
			Assert.Equal(InitializationState.Initialized, part.InitializationState);
			Assert.Equal(1, part.Ends);

			bool disposed = false;
			part.Disposed += delegate { disposed = true; };
			part.Dispose();
			Assert.True(disposed);
		}

		[Theory]
		[InlineData("en-US", "The component must be in the state Initializing for this operation, but it is Uninitialized.")]
		[InlineData("de-DE", "Die Komponente muss für diesen Vorgang im Zustand Initializing sein, ist aber im Zustand Uninitialized.")]
		public void EndInitBeforeBeginInitThrowsLocalizedMessage(string culture, string message)
		{
			CultureInfo old = Thread.CurrentThread.CurrentUICulture;
			// The message is localized by the UI culture, so each case sets the culture and
			// restores the old one in finally.
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
			try
			{
				Part part = new Part();
				InvalidOperationException ex = Assert.Throws<InvalidOperationException>(() => ((ISupportInitialize) part).EndInit());
				Assert.Equal(message, ex.Message);
				// A refused EndInit leaves the state Uninitialized and never reaches OnEndInit.
				Assert.Equal(InitializationState.Uninitialized, part.InitializationState);
				Assert.Equal(0, part.Ends);
			}
			finally
			{
				Thread.CurrentThread.CurrentUICulture = old;
			}
		}
	}
}
