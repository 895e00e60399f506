/*
 * Defines the symbols that fill a puzzle board, and the per-kind providers that hand them out. A
 * board is a Symbol[,] of dimensions² by dimensions² cells, where null means empty, and a parallel
 * dimensions³-square grid holds marks. The static Symbol helpers parse, print, compare and search
 * these grids. There are three value kinds with value equality: letters A–Z, digits 1–9, and a mix
 * of both. One SymbolProvider per kind lazily builds and caches an instance per index, and
 * deserializing a symbol writes it back into that cache so later lookups return the restored
 * object.
 */
using System;
using System.Collections;

using System.Globalization;
using System.Runtime.Serialization;

namespace tortera.Games.SuDokuPro
{
	/// <summary>
	/// Serialization stores only the subclass's "Value". Each subclass's (SerializationInfo,
	/// StreamingContext) constructor rebuilds it and re-registers it with the matching provider.
	/// </summary>
	[Serializable]
	public class Symbol : ISerializable
	{
		/// <summary>
		/// Reached only from Empty; unlike the protected constructor it skips the exact-type check,
		/// so Empty is a plain Symbol instance.
		/// </summary>
		private Symbol(bool forEmpty)
		{
		}

		public static readonly Symbol Empty = new Symbol(true);

		/// <summary>
		/// Throws when the runtime type is exactly Symbol, so instances come only through derived
		/// types.
		/// </summary>
		protected Symbol()
		{
			if (this.GetType() == typeof(Symbol))
				throw new InvalidOperationException();
		}

		/// <summary>
		/// Returns true as soon as any grid in list matches game through Equals below; an empty
		/// list gives false.
		/// </summary>
		public static bool Contains(int dimensions, ArrayList list, Symbol[,] game)
		{
			foreach (Symbol[,] line in list)
			{
				if (Symbol.Equals(dimensions, game, line))
					return true;
			}

			return false;
		}

		/// <summary>
		/// Two null cells match, and null against non-null fails. Two non-null cells use the
		/// subclasses' value Equals, so separate instances with the same value match.
		/// </summary>
		public static bool Equals(int dimensions, Symbol[,] one, Symbol[,] two)
		{
			for (int y = 0; y < (dimensions * dimensions); y++)
			{
				for (int x = 0; x < (dimensions * dimensions); x++)
				{
					if ((one[y, x] == null || two[y, x] == null) && one[y, x] != two[y, x] ||
						one[y, x] != null && two[y, x] != null && !one[y, x].Equals(two[y, x])) return false;
				}
			}

			return true;
		}

		public static Symbol[,] FromString(SymbolProvider symbolProvider, int dimensions, string value)
		{
			Symbol[,] result = new Symbol[dimensions * dimensions, dimensions * dimensions];

			int index;
			int line;

			for (int i = 0; i < value.Length; i++)
			{
				line = i / (dimensions * dimensions);
				index = i - ((dimensions * dimensions) * line);

				if (symbolProvider.SymbolType == typeof(Character))
				{
					result[index, line] = value[i] == '_' ? null : new Character(value[i]);
				}
				else if (symbolProvider.SymbolType == typeof(Hybrid))
				{
					result[index, line] = value[i] == '_' ? null : new Hybrid(value[i]);
				}
				else if (symbolProvider.SymbolType == typeof(Number))
				{
					// Each digit is parsed on its own; '0' passes byte.Parse but Number's setter
					// rejects it with FormatException.
					result[index, line] = value[i] == '_' ? null : new Number(byte.Parse(value[i].ToString(), CultureInfo.InvariantCulture));
				}
			}

			return result;
		}

		/// <summary>
		/// Returns a string key, not an int: the text of every cell concatenated, first array index
		/// outer. Every cell must hold a symbol, since ToString is called on each, which a board
		/// passing IsFull satisfies.
		/// </summary>
		public static string GetHashCode(int dimensions, Symbol[,] game)
		{
			System.Text.StringBuilder hash = new System.Text.StringBuilder();

			for (int y = 0; y < (dimensions * dimensions); y++)
			{
				for (int x = 0; x < (dimensions * dimensions); x++)
				{
					hash.Append(game[y, x].ToString());
				}
			}

			return hash.ToString();
		}

		/// <summary>
		/// The inner break ends only the current row; the check after the row also ends the outer
		/// loop at the first null.
		/// </summary>
		public static bool IsFull(int dimensions, Symbol[,] game)
		{
			bool result = true;

			for (int y = 0; y < (dimensions * dimensions); y++)
			{
				for (int x = 0; x < (dimensions * dimensions); x++)
				{
					if (game[y, x] == null)
					{
						result = false;
						break;
					}
				}

				if (!result) break;
			}

			return result;
		}

		/// <summary>
		/// Same parsing as FromString over dimensions³ by dimensions³ slots; for dimensions 3 that
		/// is 27 by 27, so line is i / 27 and up to 729 characters are read.
		/// </summary>
		public static Symbol[,] MarksFromString(SymbolProvider symbolProvider, int dimensions, string value)
		{
			Symbol[,] result = new Symbol[dimensions * dimensions * dimensions, dimensions * dimensions * dimensions];

			int index;
			int line;

			for (int i = 0; i < value.Length; i++)
			{
				line = i / (dimensions * dimensions * dimensions);
				index = i - ((dimensions * dimensions * dimensions) * line);

				if (symbolProvider.SymbolType == typeof(Character))
				{
					result[index, line] = value[i] == '_' ? null : new Character(value[i]);
				}
				else if (symbolProvider.SymbolType == typeof(Hybrid))
				{
					result[index, line] = value[i] == '_' ? null : new Hybrid(value[i]);
				}
				else if (symbolProvider.SymbolType == typeof(Number))
				{
					result[index, line] = value[i] == '_' ? null : new Number(byte.Parse(value[i].ToString(), CultureInfo.InvariantCulture));
				}
			}

			return result;
		}

		/// <summary>
		/// Same output rules as the five-argument ToString, applied to the dimensions³ mark grid.
		/// </summary>
		public static string MarksToString(int dimensions, Symbol[,] game, int sx, int sy, bool compact)
		{
			System.Text.StringBuilder result = new System.Text.StringBuilder();

			for (int y = 0; y < (dimensions * dimensions * dimensions); y++)
			{
				for (int x = 0; x < (dimensions * dimensions * dimensions); x++)
				{
					result.AppendFormat("{0}{1}", compact ? string.Empty : (sx == x && sy == y ? ">" : " "), game[x, y] == null ? "_" : game[x, y].ToString());
				}

				if (!compact) result.Append("\r\n");
			}

			return result.ToString();
		}

		/// <summary>
		/// Finds the next grid after position index that equals list[index], or returns index
		/// itself when none follows. For a list A, B, A, index 0 gives 2 and index 2 gives 2.
		/// </summary>
		public static int NextIndexOf(int dimensions, ArrayList list, int index)
		{
			int result = index;

			while ((result = result + 1) < list.Count)
			{
				if (Symbol.Equals(dimensions, list[index] as Symbol[,], list[result] as Symbol[,])) return result;
			}

			return index;
		}

		/// <summary>
		/// Compact form: no marker and no line breaks, laid out in the order FromString reads.
		/// </summary>
		public static string ToString(int dimensions, Symbol[,] game)
		{
			return ToString(dimensions, game, -1, -1, true);
		}

		public static string ToString(int dimensions, Symbol[,] game, int sx, int sy)
		{
			return ToString(dimensions, game, sx, sy, false);
		}

		/// <summary>
		/// Row y lists game[x, y] for each x, with null printed as "_". In non-compact form each
		/// cell gets a one-character prefix, "&gt;" at (sx, sy) and a space elsewhere, and each row
		/// ends with "\r\n"; -1, -1 marks no cell.
		/// </summary>
		public static string ToString(int dimensions, Symbol[,] game, int sx, int sy, bool compact)
		{
			System.Text.StringBuilder result = new System.Text.StringBuilder();

			for (int y = 0; y < (dimensions * dimensions); y++)
			{
				for (int x = 0; x < (dimensions * dimensions); x++)
				{
					result.AppendFormat("{0}{1}", compact ? string.Empty : (sx == x && sy == y ? ">" : " "), game[x, y] == null ? "_" : game[x, y].ToString());
				}

				if (!compact) result.Append("\r\n");
			}

			return result.ToString();
		}

		/// <summary>
		/// The base writes nothing; each subclass overrides it to store "Value".
		/// </summary>
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
		}

		/// <summary>
		/// Subclasses override this; the base text comes from MainForm.GetString with the key
		/// "NoSymbol".
		/// </summary>
		public override string ToString()
		{
			return MainForm.GetString("NoSymbol");
		}

		[Serializable]
		public class Character : Symbol
		{
			/// <summary>
			/// Stays '\0' after the parameterless constructor, which never passes through the Value
			/// setter.
			/// </summary>
			private char value = '\0';

			public Character()
			{
			}

			/// <summary>
			/// After the chained constructor validates the letter, the instance replaces the
			/// provider's cache entry at the key its indexer uses ('A' → 1 … 'Z' → 26), so later
			/// lookups return this restored object.
			/// </summary>
			public Character(SerializationInfo info, StreamingContext context)
				: this(info.GetChar("Value"))
			{
				SymbolProvider.Get(typeof(Character)).symbols[this.Value - 'A' + 1] = this;
			}

			public Character(char value)
			{
				this.Value = value;
			}

			public char Value
			{
				get
				{
					return this.value;
				}
				set
				{
					// Any char outside 'A' to 'Z', lowercase included, throws FormatException.
					if (value < 'A' || value > 'Z')
					{
						throw new FormatException();
					}

					this.value = value;
				}
			}

			public override bool Equals(object value)
			{
				if (value is Symbol.Character) return this.Value.Equals(((Symbol.Character)value).Value);
				else return false;
			}

			public override int GetHashCode()
			{
				return this.Value.GetHashCode();
			}

			public override void GetObjectData(SerializationInfo info, StreamingContext context)
			{
				info.AddValue("Value", this.Value);
			}

			public override string ToString()
			{
				return this.Value.ToString(CultureInfo.InvariantCulture);
			}
		}

		[Serializable]
		public class Hybrid : Symbol
		{
			private char value = '\0';

			public Hybrid()
			{
			}

			/// <summary>
			/// Keys mirror the provider indexer: '1'–'9' go to 1–9 and letters to 10–35, e.g. 'C' →
			/// 'C' - 'A' + 10 = 12.
			/// </summary>
			public Hybrid(SerializationInfo info, StreamingContext context)
				: this(info.GetChar("Value"))
			{
				if (this.Value >= 'A' && this.Value <= 'Z') SymbolProvider.Get(typeof(Hybrid)).symbols[this.Value - 'A' + 10] = this;

				else if (this.Value >= '1' && this.Value <= '9') SymbolProvider.Get(typeof(Hybrid)).symbols[int.Parse(this.Value.ToString())] = this;
			}

			public Hybrid(char value)
			{
				this.Value = value;
			}

			public char Value
			{
				get
				{
					return this.value;
				}
				set
				{
					// Accepts '1'–'9' or 'A'–'Z'; '0', lowercase and everything else throw
					// FormatException.
					if ((value < 'A' || value > 'Z') && (value < '1' || value > '9'))
					{
						throw new FormatException();
					}

					this.value = value;
				}
			}

			public override bool Equals(object value)
			{
				if (value is Symbol.Hybrid) return this.Value.Equals(((Symbol.Hybrid)value).Value);
				else return false;
			}

			public override int GetHashCode()
			{
				return this.Value.GetHashCode();
			}

			public override void GetObjectData(SerializationInfo info, StreamingContext context)
			{
				info.AddValue("Value", this.Value);
			}

			public override string ToString()
			{
				return this.Value.ToString(CultureInfo.InvariantCulture);
			}
		}

		[Serializable]
		public class Number : Symbol
		{
			/// <summary>
			/// 255 remains when the parameterless constructor skips the range-checked setter.
			/// </summary>
			private byte value = 255;

			public Number()
			{
			}

			public Number(SerializationInfo info, StreamingContext context)
				: this(info.GetByte("Value"))
			{
				// Registers the restored instance under its own value, the key Number's provider
				// indexer uses.
				SymbolProvider.Get(typeof(Number)).symbols[(int)this.Value] = this;
			}

			public Number(byte value)
			{
				this.Value = value;
			}

			public override bool Equals(object value)
			{
				if (value is Symbol.Number) return this.Value.Equals(((Symbol.Number)value).Value);
				else return false;
			}

			public override int GetHashCode()
			{
				return this.Value.GetHashCode();
			}

			public override void GetObjectData(SerializationInfo info, StreamingContext context)
			{
				info.AddValue("Value", this.Value);
			}

			public override string ToString()
			{
				return this.Value.ToString(CultureInfo.InvariantCulture);
			}

			public byte Value
			{
				get
				{
					return this.value;
				}
				set
				{
					// Zero and anything above 9 throw FormatException.
					if (value < 1 || value > 9)
					{
						throw new FormatException();
					}

					this.value = value;
				}
			}
		}
	}

	public abstract class SymbolProvider
	{
		/// <summary>
		/// One provider per kind, created once and returned by Get, so all callers share the same
		/// caches.
		/// </summary>
		private static readonly SymbolProvider character = new Character();
		private static readonly SymbolProvider hybrid = new Hybrid();
		private static readonly SymbolProvider number = new Number();

		/// <summary>
		/// Maps int index to cached Symbol; internal so the Symbol subclasses' deserialization
		/// constructors can overwrite entries. Boxed ints with the same value are the same
		/// Hashtable key.
		/// </summary>
		internal readonly Hashtable symbols = new Hashtable();

		protected SymbolProvider()
		{
		}

		public abstract int MaximumCount
		{
			get;
		}

		/// <summary>
		/// Symbols usable on a board: the smaller of MaximumCount and dimensions². Letters give 9
		/// at dimensions 3 and 25 at dimensions 5.
		/// </summary>
		public int GetMaximumCount(int dimensions)
		{
			if (this.MaximumCount <= dimensions * dimensions) return this.MaximumCount;
			
			return dimensions * dimensions;
		}

		/// <summary>
		/// Largest whole number whose square does not exceed MaximumCount, found by lowering count
		/// until its square root is whole: 26, then 25, gives 5. The three providers below override
		/// it with fixed values.
		/// </summary>
		public virtual int MaximumDimension
		{
			get
			{
				int count = this.MaximumCount;
				double temp;
				int result;

				temp = Math.Sqrt(count);
				result = (int)temp;

				while (temp != result)
				{
					temp = Math.Sqrt(--count);
					result = (int)temp;
				}

				return result;
			}
		}

		/// <summary>
		/// Searches only symbols already cached, comparing text, so a symbol not yet made by the
		/// int indexer or deserialization gives null.
		/// </summary>
		public Symbol this[char symbol]
		{
			get
			{
				foreach (Symbol s in this.symbols.Values) if (s.ToString() == symbol.ToString()) return s;

				return null;
			}
		}

		/// <summary>
		/// Expects Symbol subclass types, not provider types; anything else throws
		/// ArgumentException.
		/// </summary>
		public static SymbolProvider Get(Type symbolType)
		{
			if (symbolType == typeof(Symbol.Character)) return character;
			
			if (symbolType == typeof(Symbol.Number)) return number;
			
			if (symbolType == typeof(Symbol.Hybrid)) return hybrid;

			throw new ArgumentException(null, "symbolType");
		}

		public abstract Type SymbolType
		{
			get;
		}

		public abstract Symbol this[int index]
		{
			get;
		}

		/// <summary>
		/// Uses the key of the class name plus ".Title", e.g. "Number.Title", lowercased under UI
		/// cultures whose name starts with "en".
		/// </summary>
		public override string ToString()
		{
			string result = MainForm.GetString(this.GetType().Name + ".Title");

			if (CultureInfo.CurrentUICulture.Name.StartsWith("en")) result = result.ToLower();

			return result;
		}

		public class Character : SymbolProvider
		{
			public override int MaximumCount
			{
				get
				{
					return 'Z' - 'A' + 1;
				}
			}

			public override int MaximumDimension
			{
				get
				{
					return 'E' - 'A' + 1;
				}
			}

			public override Type SymbolType
			{
				get
				{
					return typeof(Symbol.Character);
				}
			}

			/// <summary>
			/// Lazily creates and caches the letter for a 1-based index, 1 → 'A' and 26 → 'Z'; an
			/// index outside 1 to 26 makes the setter throw before anything is cached.
			/// </summary>
			public override Symbol this[int index]
			{
				get
				{
					if (!this.symbols.ContainsKey(index)) this.symbols[index] = new Symbol.Character((char)('A' + (index - 1)));
					
					return this.symbols[index] as Symbol;
				}
			}
		}

		public class Hybrid : SymbolProvider
		{
			public override int MaximumCount
			{
				get
				{
					return 36;
				}
			}

			public override int MaximumDimension
			{
				get
				{
					return 'E' - 'A' + 1;
				}
			}

			public override Type SymbolType
			{
				get
				{
					return typeof(Symbol.Hybrid);
				}
			}

			public override Symbol this[int index]
			{
				get
				{
					if (!this.symbols.Contains(index))
					{
						// Indexes 1 to 9 become their digit character; 10 to 35 become 'A' +
						// (index - 10), so 10 → 'A' and 35 → 'Z'.
						if (index >= 1 && index < 10) this.symbols[index] = new Symbol.Hybrid(index.ToString()[0]);
						
						else this.symbols[index] = new Symbol.Hybrid((char)('A' + (index - 10)));
					}
					
					return this.symbols[index] as Symbol;
				}
			}
		}

		public class Number : SymbolProvider
		{
			public override int MaximumCount
			{
				get
				{
					return '9' - '1' + 1;
				}
			}

			public override int MaximumDimension
			{
				get
				{
					return '3' - '1' + 1;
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
					// The byte is checked by Number's setter, so 1 to 9 are accepted while 0 and
					// 10 throw FormatException.
					if (!this.symbols.Contains(index)) this.symbols[index] = new Symbol.Number((byte)index);
					
					return this.symbols[index] as Symbol;
				}
			}
		}
	}
}
