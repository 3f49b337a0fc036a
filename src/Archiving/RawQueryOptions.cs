/*
 * Collects the conditions for reading archive data: simple comparison sets, nested option groups,
 * order-by and update maps, and an optional limit and offset. Every AddComparison call appends one
 * list and gives all its items the same CompareOrder from _maxCompareOrder before advancing it. As
 * a result, ComparisonsCount equals the number of sets added, and GetComparison can find a set by
 * that number.
 */
using System;
using System.Collections.Generic;
using Gardalor.NewArchive;

namespace Gardalor.Archiving
{
	/// <summary>
	/// Класс-коллекция условий чтения данных архива
	/// Позволяет задать любые отношения между данными
	/// Представляет собой DTO объект (DataTransferObject) - объект для передачи данных между процессами
	/// Содержит только данные (без функционала). Функциональность работы с этими данными находится в сборке Gardalor.Archiving.Server
	/// </summary>
	[Serializable, GardalorSerializable]
	public class RawQueryOptions
	{
		/// <summary>
		/// Совокупности комплексных сравнений
		/// </summary>
		public List<List<RawQueryOptions>> ComplexComparisons = new List<List<RawQueryOptions>>();

		/// <summary>
		/// Совокупности простых сравнений
		/// </summary>
		public List<List<RawQueryOptionsItem>> Comparisons = new List<List<RawQueryOptionsItem>>();

		/// <summary>
		/// Maps a column index to a direction, true for ascending; AddOrderBy overwrites the
		/// direction of a column already present.
		/// </summary>
		public Dictionary<int, bool> OrderByMap = new Dictionary<int, bool>();

		/// <summary>
		/// Maps a column index to a new value; AddUpdate replaces the value for a repeated column.
		/// </summary>
		public Dictionary<int, object> UpdateMap = new Dictionary<int, object>();

		public int? Limit = null;

		public int? Offset = null;

		/// <summary>
		/// Next CompareOrder to hand out, and also the value ComparisonsCount returns.
		/// </summary>
		private int _maxCompareOrder = 0;

		/// <summary>
		/// Для случая прогона заранее подготовленного объекта с условиями поиска по нескольким каналам
		/// </summary>
		public void Clear()
		{
			// ComplexComparisons, UpdateMap and Offset are not reset here and keep their contents.
			_maxCompareOrder = 0;
			Limit = null;
			Comparisons.Clear();
			OrderByMap.Clear();
		}

		public void AddRawQueryOptions(List<RawQueryOptions> rawQueryOptions)
		{
			ComplexComparisons.Add(rawQueryOptions);
		}

		public void AddComparison(int colIndex, ArchiveDbDataComparisonTypes dbDataComparisonTypes, object data)
		{
			// Postfix increment: the item gets the current counter and the counter moves up, e.g.
			// the first call stores 0 and leaves 1.
			List<RawQueryOptionsItem> list = new List<RawQueryOptionsItem>()
			{
				new RawQueryOptionsItem(colIndex, dbDataComparisonTypes, data, _maxCompareOrder++),
			};
			Comparisons.Add(list);
		}

		public void AddComparison(List<int> colsList, List<ArchiveDbDataComparisonTypes> comparisonTypesList, List<object> dataList)
		{
			// Null or unequal-length lists throw; lists that are all empty return without adding a
			// set or using a CompareOrder.
			if (colsList == null ||
			    comparisonTypesList == null ||
			    dataList == null ||
			    colsList.Count != comparisonTypesList.Count ||
			    colsList.Count != dataList.Count)
				throw new ArgumentException();

			if (colsList.Count == 0)
				return;

			List<RawQueryOptionsItem> list = new List<RawQueryOptionsItem>();
			for (int i = 0; i < colsList.Count; i++)
			{
				// All items share one CompareOrder: after one single comparison, a three-item call
				// stores 1 on all three and leaves the counter at 2.
				list.Add(new RawQueryOptionsItem(colsList[i], comparisonTypesList[i], dataList[i], _maxCompareOrder));
			}
			Comparisons.Add(list);

			_maxCompareOrder++;
		}

		public void AddOrderBy(int colIndex, bool isAscending)
		{
			if (!OrderByMap.ContainsKey(colIndex))
				OrderByMap.Add(colIndex, isAscending);
			else
				OrderByMap[colIndex] = isAscending;
		}

		public void AddUpdate(int colIndex, object value)
		{
			if (!UpdateMap.ContainsKey(colIndex))
				UpdateMap.Add(colIndex, value);
			else
				UpdateMap[colIndex] = value;
		}

		/// <summary>
		/// Количество совокупностей простых сравнений
		/// </summary>
		public int ComparisonsCount => _maxCompareOrder;

		public int OrderCount => OrderByMap.Count;

		/// <summary>
		/// Matches on the first item's CompareOrder and skips empty sets; an unknown index gives a
		/// new empty list, never null.
		/// </summary>
		public List<RawQueryOptionsItem> GetComparison(int comparisonIndex)
		{
			for (int i = 0; i < Comparisons.Count; i++)
			{
				if (Comparisons[i].Count > 0)
				{
					if (Comparisons[i][0].CompareOrder == comparisonIndex)
						return Comparisons[i];
				}
			}
			return new List<RawQueryOptionsItem>();
		}
	}
}
