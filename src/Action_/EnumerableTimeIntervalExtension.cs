/*
 * Merges intersecting time intervals into non-intersecting ones, repeating whole passes until a
 * pass merges nothing; the result order is not kept.
 */
using System.Collections.Generic;
using System.Linq;

namespace Gardalor.Action_
{
	public static class EnumerableTimeIntervalExtension
	{
		
		/// <summary>
		/// Схлопывает пересекающиеся интервалы в непересекающиеся.
		/// Порядок интервалов по времени не сохраняется.
		/// </summary>
		public static List<TimeInterval> SquashIntersectedIntervals(this IEnumerable<TimeInterval> timeIntervals)
		{
			var squashedIntervals = new List<TimeInterval>();
			var source = timeIntervals.ToList();

			var oldCount = source.Count;
			while (source.Any())
			{
				var pivot = source.First();
				source.Remove(pivot);

				var intersectedIntervals = source
					.Where(pivot.IsIntersected)
					.ToList();

				if (intersectedIntervals.Any())
				{
					var unitedInterval = pivot.Unite(intersectedIntervals);
					squashedIntervals.Add(unitedInterval);
					foreach (var intervalToDelete in intersectedIntervals)
					{
						source.Remove(intervalToDelete);
					}
				}
				else
					squashedIntervals.Add(pivot);
			}

			// A united interval can reach intervals emitted earlier in the pass, so passes repeat.
			// For example, with three intervals where only the first and third intersect, pass one
			// returns 2, and 2 differs from 3, so a second pass runs and returns once its count
			// matches its input; empty input returns an empty list.
			if (squashedIntervals.Count == oldCount)
				return squashedIntervals;

			return SquashIntersectedIntervals(squashedIntervals);
		}
	}
}
