/*
 * Holds the immutable parameters of a unified-log search as public readonly fields. These are
 * channels, categories, event types, initiator types and initiators, a time window, paging, a
 * comment and how type and category conditions combine. Unlike FindUnifiedLogEventsOptions, it
 * carries no archive type, long-term flag or raw query options. The constructor rejects null for
 * all five selections and stores the rest as given. GetParamsCopyWithNewBeginTime rebuilds the
 * object through the same constructor with only the start time changed, so the checks run again
 * and all other values are shared with the original.
 */
using System;
using Gardalor.RealTimeFrameProviding;
using JetBrains.Annotations;

namespace Gardalor.Archiving
{
	public class UnifiedLogEventsSearchParams
	{
		public readonly SelectedItemsStrict<Guid> SelectedChannels;

		/// <summary>
		/// Выбранные категории для сортировки
		/// </summary>
		public readonly SelectedItems<EventCategories> SelectedCategories;

		/// <summary>
		/// Минимальное время
		/// </summary>
		[CanBeNull]
		public readonly DateTime? StartTime;

		/// <summary>
		/// Максимальное время
		/// </summary>
		[CanBeNull]
		public readonly DateTime? FinishTime;

		/// <summary>
		/// This and the next two selections, like the channels and categories, are never null after
		/// construction.
		/// </summary>
		public readonly SelectedItems<EventInitiatorTypes> SelectedInitiatorTypes;

		public readonly SelectedItems<Guid> SelectedInitiators;

		public readonly SelectedItemsStrict<Guid> SelectedEventTypes;

		/// <summary>
		/// Искать от самых свежих записей
		/// </summary>
		public readonly bool IsSearchFromBegin;

		/// <summary>
		/// Пропустить первых по итоговому поиску
		/// </summary>
		public readonly int Offset;
		/// <summary>
		/// Максимум по итоговому поиску
		/// </summary>
		public readonly int Limit;

		/// <summary>
		/// Stored as given and may be null.
		/// </summary>
		public readonly string Comment;
		
		/// <summary>
		/// Параметры объединения условий (И или ИЛИ) для типа и категории
		/// </summary>
		public readonly ComparisonType TypeAndCategoryComparisonType;

		/// <summary>
		/// typeAndCategoryComparisonType defaults to And when omitted.
		/// </summary>
		public UnifiedLogEventsSearchParams(
			SelectedItemsStrict<Guid> selectedChannels,
			SelectedItems<EventCategories> selectedCategories,
			SelectedItemsStrict<Guid> selectedEventTypes,
			DateTime? startTime,
			DateTime? finishTime,
			SelectedItems<EventInitiatorTypes> selectedInitiatorTypes,
			SelectedItems<Guid> selectedInitiators,
			bool isSearchFromBegin,
			int offset,
			int limit,
			string comment,
			ComparisonType typeAndCategoryComparisonType = ComparisonType.And)
		{
			// All five checks run before any field is assigned; offset and limit are stored
			// without range checks.
			_ = selectedChannels ?? throw new ArgumentNullException(nameof(selectedChannels));
			_ = selectedCategories ?? throw new ArgumentNullException(nameof(selectedCategories));
			_ = selectedInitiatorTypes ?? throw new ArgumentNullException(nameof(selectedInitiatorTypes));
			_ = selectedInitiators ?? throw new ArgumentNullException(nameof(selectedInitiators));
			_ = selectedEventTypes ?? throw new ArgumentNullException(nameof(selectedEventTypes));

			StartTime = startTime;
			FinishTime = finishTime;
			SelectedChannels = selectedChannels;
			Comment = comment;
			SelectedCategories = selectedCategories;
			SelectedInitiatorTypes = selectedInitiatorTypes;
			SelectedInitiators = selectedInitiators;
			SelectedEventTypes = selectedEventTypes;
			IsSearchFromBegin = isSearchFromBegin;
			Offset = offset;
			Limit = limit;
			TypeAndCategoryComparisonType = typeAndCategoryComparisonType;
		}

		/// <summary>
		/// The new StartTime is always non-null, while the selection instances are shared with the
		/// original rather than copied.
		/// </summary>
		public UnifiedLogEventsSearchParams GetParamsCopyWithNewBeginTime(DateTime beginDateTime)
		{
			return new UnifiedLogEventsSearchParams(SelectedChannels,
			                                        SelectedCategories,
			                                        SelectedEventTypes,
			                                        beginDateTime,
			                                        FinishTime,
			                                        SelectedInitiatorTypes,
			                                        SelectedInitiators,
			                                        IsSearchFromBegin,
			                                        Offset,
			                                        Limit,
			                                        Comment,
			                                        TypeAndCategoryComparisonType);
		}
	}
}
