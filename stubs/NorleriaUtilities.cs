// Stand-in for the maker's NorleriaUtilities library, which can't be had: only the members that
// QuantFileFormat uses.
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

namespace NorleriaUtilities
{
	/// <summary>
	/// A list that raises CollectionChanged when an entry is added, replaced or removed, or the list
	/// is cleared.
	/// </summary>
	public class ListWithEvents<T> : ObservableCollection<T>
	{
		/// <summary>
		/// 0 when the other list holds the same entries in the same order; 1 otherwise, null included.
		/// </summary>
		public int CompareTo(ListWithEvents<T> other)
		{
			return other != null && this.SequenceEqual(other) ? 0 : 1;
		}
	}

	/// <summary>
	/// Turns equation text between the current culture's separators and the English ones.
	/// </summary>
	public static class NorleriaGlobalization
	{
		public static string ConvertEquationToEnglishBeforeSave(string equation)
		{
			CultureInfo culture = CultureInfo.CurrentCulture;
			return MapSeparators(equation, culture.NumberFormat.NumberDecimalSeparator, ".", culture.TextInfo.ListSeparator, ",");
		}

		public static string ConvertEquationToLocaleAfterLoad(string equation)
		{
			CultureInfo culture = CultureInfo.CurrentCulture;
			return MapSeparators(equation, ".", culture.NumberFormat.NumberDecimalSeparator, ",", culture.TextInfo.ListSeparator);
		}

		// Each character is mapped once, so a separator that one mapping writes is not mapped again.
		private static string MapSeparators(string equation, string decimalFrom, string decimalTo, string listFrom, string listTo)
		{
			return string.Concat(equation.Select(c => c.ToString() == decimalFrom ? decimalTo : c.ToString() == listFrom ? listTo : c.ToString()));
		}
	}
}
