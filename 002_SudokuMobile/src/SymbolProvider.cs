/*
 * Supplies the symbol sets a game can use. Get maps a Symbol subclass type to one shared provider
 * instance, and each provider reports its limits and hands out cached symbols by 1-based index, so
 * one index yields the same object on every call.
 */
namespace tortera.Games.SuDoku.Mobile
{
	using System;
	using System.Collections;

	using tortera.Shared;

	public abstract class SymbolProvider
	{
		private static readonly SymbolProvider character = new Character();
		private static readonly SymbolProvider number = new Number();

		/// <summary>
		/// Only Symbol.Character and Symbol.Number are accepted; any other type throws
		/// ArgumentException.
		/// </summary>
		public static SymbolProvider Get(System.Type symbolType)
		{
			if (symbolType == typeof(Symbol.Character))
				return character;
			if (symbolType == typeof(Symbol.Number))
				return number;
			throw new ArgumentException(null, "symbolType");
		}

		/// <summary>
		/// Cache of created symbols keyed by index, one table per provider instance.
		/// </summary>
		internal readonly Hashtable symbols = new Hashtable();

		protected SymbolProvider()
		{
		}

		/// <summary>
		/// Caps the symbol count at the grid side: Number with dimensions 2 gives 4, with 3 gives
		/// 9.
		/// </summary>
		public int GetMaximumCount(int dimensions)
		{
			return this.MaximumCount > dimensions * dimensions ? dimensions * dimensions : this.MaximumCount;
		}

		/// <summary>
		/// Steps the count down to the nearest perfect square and returns its root, e.g. 10 becomes
		/// 9 and returns 3; both providers override it with fixed values.
		/// </summary>
		public virtual int MaximumDimension
		{
			get
			{
				int max = this.MaximumCount;
				double sqrt;
				int sqrti;
				
				while ((sqrt = Math.Sqrt(max)) != (sqrti = (int)sqrt))
					max--;
				
				return sqrti;
			}
		}

		public abstract int MaximumCount {get;}

		public abstract Symbol this[int index] {get;}

		public abstract Type SymbolType {get;}

		public class Character : SymbolProvider
		{
			public override string ToString()
			{
				return SharedUtil.GetString("Character.Title");
			}

			public override int MaximumCount
			{
				get
				{
					return 26;
				}
			}

			public override int MaximumDimension
			{
				get
				{
					return 4;
				}
			}

			public override Type SymbolType
			{
				get
				{
					return typeof(Symbol.Character);
				}
			}

			public override Symbol this[int index]
			{
				get
				{
					// Index 1 maps to 'A' and 26 to 'Z'; other indexes make the Character
					// constructor throw FormatException.
					if (!symbols.ContainsKey(index))
						symbols[index] = new Symbol.Character((char)('A' + (index - 1)));
					return symbols[index] as Symbol;
				}
			}
		}

		public class Number : SymbolProvider
		{
			public override string ToString()
			{
				return SharedUtil.GetString("Number.Title");
			}

			public override int MaximumCount
			{
				get
				{
					return 9;
				}
			}

			public override int MaximumDimension
			{
				get
				{
					return 3;
				}
			}

			public override Type SymbolType
			{
				get
				{
					return typeof(Symbol.Number);
				}
			}

			public override Symbol this[int index]
			{
				get
				{
					// Hashtable.Contains checks keys like ContainsKey; index 1–9 maps to that
					// number, and other values fail in the Number constructor after the byte cast.
					if (!symbols.Contains(index))
						symbols[index] = new Symbol.Number((byte)index);
					return symbols[index] as Symbol;
				}
			}
		}
	}
}
