/*
 * Builds filter conditions for an archive database query as three parallel lists, where position i
 * of ColumnIndexes, ComparisonTypes and ValueIndexes together form one condition.
 * AddToComparisonParameters expands a selection into one condition per selected item on a single
 * column. It hands the three lists to AddParameters, which checks their lengths before appending,
 * so the public lists stay aligned.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Gardalor.Archiving
{
    public class ComparisonParameters
    {
        public List<int> ColumnIndexes { get; }
        public List<ArchiveDbDataComparisonTypes> ComparisonTypes { get; }
        public List<object> ValueIndexes { get; }

        public ComparisonParameters()
        {
            this.ColumnIndexes = new List<int>();
            this.ComparisonTypes = new List<ArchiveDbDataComparisonTypes>();
            this.ValueIndexes = new List<object>();
        }

        public void AddToComparisonParameters<T>(
            int columnIndex,
            ArchiveDbDataComparisonTypes comparisonType,
            SelectedItems<T> selectedItems)
        {
            // A selection of everything adds no condition, so that column stays unfiltered.
            if (selectedItems.All)
            {
                return;
            }

            // Example: column 3, one comparison type and items {5, 7} append 3 twice to
            // ColumnIndexes, the type twice to ComparisonTypes, and 5 then 7 to ValueIndexes.
            var specificObjectIndexes = selectedItems.Items.Cast<object>().ToList();
            var columnList = new List<int>();
            var comparisonTypes = new List<ArchiveDbDataComparisonTypes>();
            var valueList = new List<object>();

            foreach (var index in specificObjectIndexes)
            {
                columnList.Add(columnIndex);
                comparisonTypes.Add(comparisonType);
                valueList.Add(index);
            }

            this.AddParameters(columnList, comparisonTypes, valueList);
        }

        private void AddParameters(
            List<int> columnList,
            List<ArchiveDbDataComparisonTypes> comparisonTypes,
            List<object> valueList)
        {
            // Lists of different lengths would misalign the parallel lists, so any null list or
            // length mismatch throws before anything is appended.
            if (columnList == null || comparisonTypes == null || valueList == null ||
                columnList.Count != comparisonTypes.Count || columnList.Count != valueList.Count)
            {
                throw new ArgumentException();
            }

            if (columnList.Count == 0)
            {
                return;
            }

            this.ColumnIndexes.AddRange(columnList);
            this.ComparisonTypes.AddRange(comparisonTypes);
            this.ValueIndexes.AddRange(valueList);
        }
    }
}
