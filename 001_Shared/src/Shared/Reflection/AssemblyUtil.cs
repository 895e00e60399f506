/*
 * Reads the version recorded in an assembly's name.
 */
using System;
using System.Reflection;

namespace tortera.Shared.Reflection
{
	public sealed class AssemblyUtil
	{
		private AssemblyUtil()
		{
		}

		public static Version GetVersion(Assembly assembly)
		{
			return assembly.GetName().Version;
		}
	}
}
