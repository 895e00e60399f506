/*
 * Checks two collection types from the shared library. HashTree files each value under a path of
 * keys, and DisposableHashtable disposes its disposable values when it is itself disposed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using tortera.Shared.Collections;
using Xunit;

namespace tortera.Tests.Shared
{
	public class CollectionsTests
	{
		[Fact]
		public void HashTreeStoresValuesUnderPathsOfKeys()
		{
			HashTree tree = new HashTree();
			// Add takes the value first and then the key path, so "a" sits under 1 then "x" until
			// the indexer below replaces it.
			tree.Add("a", 1, "x");
			tree.Add("b", 1, "y");
			tree[2] = "c";
			tree[1, "x"] = "A";

			Assert.Equal("A", tree[1, "x"]);
			Assert.True(tree.Contains(1, "y"));
			Assert.False(tree.Contains(3, "y"));
			Assert.Null(tree[3, "y"]);
			// The values are sorted ordinally so the comparison does not depend on the order
			// GetAllValues returns them in.
			ArrayList values = new ArrayList(tree.GetAllValues());
			values.Sort(StringComparer.Ordinal);
			Assert.Equal(new object[] { "A", "b", "c" }, values.ToArray());

			tree.Remove(1, "y");
			Assert.False(tree.Contains(1, "y"));
			Assert.Equal(2, tree.GetAllValues().Count);
		}

		[Fact]
		public void HashTreeRefusesTreeValuesAndEmptyKeys()
		{
			HashTree tree = new HashTree();
			// A HashTree may not be stored as a value, and an Add with no keys fails as a null
			// argument.
			Assert.Throws<ArgumentException>(() => tree.Add(new HashTree(), 1));
			Assert.Throws<ArgumentNullException>(() => tree.Add("a"));
			Assert.Throws<ArgumentNullException>(() => tree[null] = "a");
		}

		[Fact]
		public void DisposableHashtableDisposesItsValues()
		{
			Component component = new Component();
			int disposed = 0;
			component.Disposed += delegate { disposed++; };
			DisposableHashtable table = new DisposableHashtable();
			table.Add("component", component);
			// A value that is not disposable is skipped, so the count reaches 1 only from the
			// component.
			table.Add("text", "not disposable");

			table.Dispose();

			Assert.Equal(1, disposed);
		}
	}
}
