/*
 * Base component tracking an initialization lifecycle through ISupportInitialize: BeginInit
 * requires Uninitialized and moves to Initializing, EndInit requires Initializing and moves to
 * Initialized. A failing OnBeginInit or OnEndInit hook resets the state to Uninitialized before
 * rethrowing. Subclasses use the hooks and EnsureInitializationState to guard their own members,
 * and reach the explicit interface members through SupportInitialize. Dispose runs the
 * Dispose(bool) hook and then raises Disposed.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace tortera.Shared.ComponentModel
{
	public abstract class InitializableComponent : IComponent, IDisposable, ISupportInitialize
	{
		protected readonly ISupportInitialize SupportInitialize;
		
		protected InitializableComponent()
		{
			// Lets subclasses call the explicitly implemented BeginInit and EndInit without
			// casting this.
			this.SupportInitialize = this;
		}
		
		void ISupportInitialize.BeginInit()
		{
			this.EnsureInitializationState(InitializationState.Uninitialized);
			try
			{
				this.state = InitializationState.Initializing;
				this.OnBeginInit();
			}
			catch
			{
				this.state = InitializationState.Uninitialized;
				throw;
			}
		}
		
		void ISupportInitialize.EndInit()
		{
			this.EnsureInitializationState(InitializationState.Initializing);
			try
			{
				this.OnEndInit();
				// The state changes only after OnEndInit returns, so the hook still sees
				// Initializing.
				this.state = InitializationState.Initialized;
			}
			catch
			{
				this.state = InitializationState.Uninitialized;
				throw;
			}
		}
		
		[LocalizableAttribute(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), BrowsableAttribute(false)]
		ISite IComponent.Site
		{
			get
			{
				return this.site;
			}
			set
			{
				this.site = value;
			}
		}
		
		private ISite site = null;

		protected virtual void Dispose(bool disposing)
		{
		}

		protected void EnsureInitializationState(InitializationState requiredState)
		{
			if (this.state != requiredState)
			{
				// The message is formatted with the required state first and the actual state
				// second.
				throw new InvalidOperationException(SharedUtil.GetString("InitializableComponent.InitializableComponent.InvalidOperation", requiredState, this.state));
			}
		}

		protected virtual void OnBeginInit()
		{
		}
		
		protected virtual void OnEndInit()
		{
		}

		#region IDisposable Members

		public void Dispose()
		{
			Dispose(true);
			if (this.disposed != null)
				disposed(this, EventArgs.Empty);
		}

		/// <summary>
		/// Synchronized accessors lock on the instance, so concurrent subscribe and unsubscribe
		/// don't lose handlers.
		/// </summary>
		public event EventHandler Disposed
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				disposed += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				disposed -= value;
			}
		}
		private EventHandler disposed;

		[LocalizableAttribute(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), BrowsableAttribute(false)]
		public InitializationState InitializationState
		{
			get
			{
				return this.state;
			}
		}
		
		private InitializationState state = InitializationState.Uninitialized;
		#endregion
	}
}
