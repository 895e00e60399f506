/*
 * Represents a cell symbol as a number 1–9 or a letter A–Z, plus a shared Empty marker. Static
 * helpers work on square Symbol[,] grids whose side is dimensions squared: comparing grids,
 * finding one in a list, building a string key, testing fullness and dumping text.
 */
namespace tortera.Games.SuDoku.Mobile
{
	using System;
	using System.Collections;

	using tortera.Shared;

	public class Symbol
	{
		/// <summary>
		/// Built by the private constructor, the only way to get a plain Symbol; the protected one
		/// throws unless a subclass calls it.
		/// </summary>
		public static readonly Symbol Empty = new Symbol(true);

		public static bool Contains(int dimensions, ArrayList list, Symbol[,] game)
		{
			foreach (Symbol[,] other in list)
			{
				if (Equals(dimensions, game, other))
					return true;
			}

			return false;
		}

		/// <summary>
		/// Cells are compared with !=, which for Symbol is a reference comparison, so equal grids
		/// must hold the same instances.
		/// </summary>
		public static bool Equals(int dimensions, Symbol[,] one, Symbol[,] two)
		{
			for (int x = 0; x < dimensions * dimensions; x++)
				for (int y = 0; y < dimensions * dimensions; y++)
					if (one[x, y] != two[x, y])
						return false;
			return true;
		}

		/// <summary>
		/// Concatenates each cell's text column by column, e.g. "123..." for a 9x9 grid; every cell
		/// must be non-null, since ToString is called on each.
		/// </summary>
		public static string GetHashCode(int dimensions, Symbol[,] game)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			for (int x = 0; x < dimensions * dimensions; x++)
				for (int y = 0; y < dimensions * dimensions; y++)
					sb.Append(game[x, y].ToString());

			return sb.ToString();
		}

		/// <summary>
		/// Only null counts as an empty cell here; the inner break plus the outer check stop at the
		/// first null.
		/// </summary>
		public static bool IsFull(int dimensions, Symbol[,] game)
		{
			bool isFull = true;

			for (int x = 0; x < dimensions * dimensions; x++)
			{
				for (int y = 0; y < dimensions * dimensions; y++)
				{
					if (game[x, y] == null)
					{
						isFull = false;
						break;
					}
				}
				if (!isFull)
					break;
			}

			return isFull;
		}

		/// <summary>
		/// Returns the next position after index whose grid equals list[index], or index itself
		/// when none does; e.g. with equal grids at 1 and 3, index 1 gives 3.
		/// </summary>
		public static int NextIndexOf(int dimensions, ArrayList list, int index)
		{
			int max = index;
			
			while (++max < list.Count)
				if (Equals(dimensions, list[index] as Symbol[,], list[max] as Symbol[,]))
					return max;

			return index;
		}

		/// <summary>
		/// Writes row by row (y outer), marking cell (sx, sy) with '&gt;' and null cells with '_'.
		/// </summary>
		public static string ToString(int dimensions, Symbol[,] game, int sx, int sy)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			for (int y = 0; y < dimensions * dimensions; y++)
			{
				for (int x = 0; x < dimensions * dimensions; x++)
					sb.AppendFormat(null, "{0}{1}", sx == x && sy == y ? ">" : " ", game[x, y] == null ? "_" : game[x, y].ToString());

				sb.Append("\r\n");
			}

			return sb.ToString();
		}

		private Symbol(bool forEmpty)
		{
		}

		protected Symbol()
		{
			if (this.GetType() == typeof(Symbol))
				throw new System.InvalidOperationException();
		}

		public override string ToString()
		{
			return SharedUtil.GetString("NoSymbol");
		}

		public class Character : Symbol
		{
			public readonly char Value;

			public Character(char value)
			{
				// Only 'A' through 'Z' are accepted.
				if (value < 'A' || value > 'Z')
					throw new System.FormatException();

				Value = value;
			}

			public override bool Equals(object value)
			{
				if (!(value is Character))
					return false;

				return Value.Equals(((Character)value).Value);
			}

			public override int GetHashCode()
			{
				return Value.GetHashCode();
			}

			public override string ToString()
			{
				return Value.ToString();
			}
		}

		public class Number : Symbol
		{
			public readonly byte Value;

			public Number(byte value)
			{
				// Only 1 through 9 are accepted.
				if (value < 1 || value > 9)
					throw new System.FormatException();

				Value = value;
			}

			public override bool Equals(object value)
			{
				if (!(value is Number))
					return false;

				return Value.Equals(((Number)value).Value);
			}

			public override int GetHashCode()
			{
				return Value.GetHashCode();
			}

			public override string ToString()
			{
				return Value.ToString();
			}
		}
	}
}
