/*
 * Empty internal class in the Collections namespace, declaring only a constructor.
 */
using System.Runtime.CompilerServices;

namespace tortera.Shared.Collections
{
	internal class NamespaceDoc
	{
		public NamespaceDoc()
		{
		}
	}
}
