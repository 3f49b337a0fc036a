/*
 * Holds the immutable parameters of a special-event search as public readonly fields. It has the
 * same values as FindSpecialEventsOptions, without archive type, cube parameters or long-term
 * flag. The constructor rejects null channels and categories and stores every other argument as
 * given. GetParamsCopyWithNewBeginTime rebuilds the object through the same constructor with only
 * the start time replaced, so the checks run again and every other value, reference types
 * included, is shared with the original.
 */
using System;
using Gardalor.RealTimeFrameProviding;
using JetBrains.Annotations;

namespace Gardalor.Archiving
{
	public class SpecialEventsSearchParams
	{
		/// <summary>
		/// Never null once constructed, because the constructor throws ArgumentNullException for
		/// it.
		/// </summary>
		public readonly SelectedItemsStrict<Guid> SelectedChannels;

		/// <summary>
		/// В случае задания SelectedEventTypeIds - не используется
		/// Если необходимо обрабатывать все типы событий - Guid.Empty
		/// </summary>
		public readonly Guid SelectedEventTypeId;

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
		/// Выбор условий для особенных параметров. Для события - JsonSpecialInfo.
		/// </summary>
		public readonly RawQueryOptions QueryOptions;

		/// <summary>
		/// Инициализирован в случае, если SelectedEventType == Guid.Empty
		/// И тогда игнорируется SelectedEventType
		/// Поэтому не нужно ставить Guid.Empty в него (это запрещенно код-проверками).
		/// </summary>
		public readonly SelectedItemsStrict<Guid> SelectedEventTypeIds;

		/// <summary>
		/// Defaults to true when the constructor argument is omitted.
		/// </summary>
		public readonly bool NeedOptionalFields;

		public SpecialEventsSearchParams(
			SelectedItemsStrict<Guid> selectedChannels,
			Guid selectedEventTypeId,
			SelectedItems<EventCategories> selectedCategories,
			DateTime? startTime,
			DateTime? finishTime,
			bool isSearchFromBegin,
			int offset,
			int limit,
			string comment,
			RawQueryOptions queryOptions,
			bool needOptionalFields = true,
			SelectedItemsStrict<Guid> selectedEventTypeIds = null)
		{
			// Only these two references are checked; queryOptions, selectedEventTypeIds and
			// comment may be null.
			_ = selectedChannels ?? throw new ArgumentNullException(nameof(selectedChannels));
			_ = selectedCategories ?? throw new ArgumentNullException(nameof(selectedCategories));

			SelectedChannels = selectedChannels;
			SelectedEventTypeId = selectedEventTypeId;
			StartTime = startTime;
			FinishTime = finishTime;
			Comment = comment;
			SelectedCategories = selectedCategories;
			IsSearchFromBegin = isSearchFromBegin;
			Offset = offset;
			Limit = limit;
			QueryOptions = queryOptions;
			SelectedEventTypeIds = selectedEventTypeIds;
			NeedOptionalFields = needOptionalFields;
		}

		/// <summary>
		/// The new StartTime is always non-null. QueryOptions and the selections are the same
		/// instances, so changing the RawQueryOptions through the copy also changes the original's
		/// conditions.
		/// </summary>
		public SpecialEventsSearchParams GetParamsCopyWithNewBeginTime(DateTime beginDateTime)
		{
			return new SpecialEventsSearchParams(SelectedChannels,
			                                     SelectedEventTypeId,
			                                     SelectedCategories,
			                                     beginDateTime,
			                                     FinishTime,
			                                     IsSearchFromBegin,
			                                     Offset,
			                                     Limit,
			                                     Comment,
			                                     QueryOptions,
			                                     NeedOptionalFields,
			                                     SelectedEventTypeIds);
		}
	}
}
