/*
 * Describes one column comparison: column index, operator, value and the CompareOrder that ties it
 * to one comparison set in RawQueryOptions.
 */
using System;

namespace Gardalor.Archiving
{
	/// <summary>
	/// Простое условие сравнения значения столбца архива
	/// </summary>
	[Serializable, GardalorSerializable]
	public class RawQueryOptionsItem
	{
		public int ColIndex;

		public ArchiveDbDataComparisonTypes DbDataComparisonTypes;

		public object Data;

		/// <summary>
		/// Items with the same value form one set, and RawQueryOptions.GetComparison finds a set by
		/// this number.
		/// </summary>
		public int CompareOrder;

		public string DbDataComparisonTypesString => GetStringByDbDataComparisonTypes(DbDataComparisonTypes);

		public RawQueryOptionsItem(int colIndex, ArchiveDbDataComparisonTypes dbDataComparisonTypes, object data, int order)
		{
			ColIndex = colIndex;
			DbDataComparisonTypes = dbDataComparisonTypes;
			Data = data;
			CompareOrder = order;
		}

		/// <summary>
		/// Maps the operator to its query text, e.g. NotEqual gives "&lt;&gt;" and BitwiseAnd gives
		/// "&amp;"; any value not listed throws ArgumentException, and so does
		/// DbDataComparisonTypesString for it.
		/// </summary>
		public static string GetStringByDbDataComparisonTypes(ArchiveDbDataComparisonTypes types)
		{
			switch (types)
			{
				case ArchiveDbDataComparisonTypes.Smaller:
					return "<";
				case ArchiveDbDataComparisonTypes.SmallerOrEqual:
					return "<=";
				case ArchiveDbDataComparisonTypes.Equal:
					return "=";
				case ArchiveDbDataComparisonTypes.BiggerOrEqual:
					return ">=";
				case ArchiveDbDataComparisonTypes.Bigger:
					return ">";
				case ArchiveDbDataComparisonTypes.NotEqual:
					return "<>";
				case ArchiveDbDataComparisonTypes.Like:
					return "LIKE";
				case ArchiveDbDataComparisonTypes.InRangeInclusive:
					return "";
				case ArchiveDbDataComparisonTypes.Containing:
					return "CONTAINING";
				case ArchiveDbDataComparisonTypes.BitwiseAnd:
					return "&";
				default:
					throw new ArgumentException();
			}
		}
	}
}
