/*
 * Names the three stages of setup: not started, under way, and done.
 */
using System;

namespace tortera.Shared.ComponentModel
{
	public enum InitializationState
	{
		Uninitialized,
		Initializing,
		Initialized,
	}
}
