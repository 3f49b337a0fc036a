/*
 * Turns a selection, or prepared parameter lists, into one comparison set in RawQueryOptions.
 */
using System.Collections.Generic;
using System.Linq;

namespace Gardalor.Archiving
{
	public static class RawQueryOptionsHelper
	{
		/// <summary>
		/// Adds nothing when All is set; otherwise it adds one item per selected value, all on the
		/// same column and operator. An empty Items list adds nothing, because AddComparison
		/// returns on a zero count.
		/// </summary>
		public static void AddComparison<T>(RawQueryOptions queryOptions, int columnIndex, ArchiveDbDataComparisonTypes comparisonType, SelectedItems<T> selectedItems)
		{
			if (selectedItems.All)
				return;
			List<object> items = selectedItems.Items.Cast<object>().ToList();
			List<int> columnIndexes = new List<int>();
			List<ArchiveDbDataComparisonTypes> comparisonTypes = new List<ArchiveDbDataComparisonTypes>();
			List<object> valueIndexes = new List<object>();
			foreach (object item in items)
			{
				columnIndexes.Add(columnIndex);
				comparisonTypes.Add(comparisonType);
				valueIndexes.Add(item);
			}
			queryOptions.AddComparison(columnIndexes, comparisonTypes, valueIndexes);
		}

		/// <summary>
		/// Null or mismatched lists throw ArgumentException from RawQueryOptions.AddComparison.
		/// </summary>
		public static void AddComparison(RawQueryOptions queryOptions, ComparisonParameters comparisonParameters)
		{
			queryOptions.AddComparison(comparisonParameters.ColumnIndexes, comparisonParameters.ComparisonTypes, comparisonParameters.ValueIndexes);
		}
	}
}
