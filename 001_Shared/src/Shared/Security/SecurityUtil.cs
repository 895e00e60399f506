/*
 * Tells whether the assembly calling IsAssemblySecure carries a given public key token, comparing
 * byte by byte; a null token always matches.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace tortera.Shared.Security
{
	public sealed class SecurityUtil
	{
		private SecurityUtil()
		{
		}

		/// <summary>
		/// NoInlining keeps GetCallingAssembly reporting this method's direct caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsAssemblySecure(byte[] token)
		{
			if (token == null)
			{
				return true;
			}
			byte[] assemblyToken = Assembly.GetCallingAssembly().GetName().GetPublicKeyToken();
			if (assemblyToken == null || assemblyToken.Length != token.Length)
			{
				return false;
			}
			for (int i = 0; i < token.Length; i++)
			{
				if (assemblyToken[i] != token[i])
				{
					return false;
				}
			}
			return true;
		}
	}
}
