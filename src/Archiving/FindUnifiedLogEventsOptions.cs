/*
 * Holds the immutable, serializable options of one unified-log search. These are channels,
 * categories, event types, initiator types and initiators, a time window, paging, archive type,
 * how type and category conditions combine, and optional raw conditions. The constructor rejects
 * null for the five selection collections, stores the rest as given, and the properties only
 * return the fields. Fields are marked OptionalField, so streams lacking some of them still
 * deserialize with defaults, and the deserialization hook maps Obsolete to Main for the archive
 * type.
 */
using System;
using System.Runtime.Serialization;
using Gardalor.NewArchive;
using Gardalor.RealTimeFrameProviding;

namespace Gardalor.Archiving
{
	/// <summary>
	/// Параметры поиска для унифицированного журнала событий
	/// </summary>
	[Serializable]
	[GardalorSerializable]
	public class FindUnifiedLogEventsOptions
	{
		/// <summary>
		/// Checked non-null by the constructor, but a deserialized object whose stream lacks it may
		/// still hold null.
		/// </summary>
		[OptionalField]
		private readonly SelectedItemsStrict<Guid> _selectedChannels;

		[OptionalField]
		private readonly SelectedItems<EventCategories> _selectedCategories;

		[OptionalField]
		private readonly DateTime? _startTime;

		[OptionalField]
		private readonly DateTime? _finishTime;

		/// <summary>
		/// Set from the last, optional constructor argument and may be null.
		/// </summary>
		[OptionalField]
		private readonly RawQueryOptions _queryOptions;

		[OptionalField]
		private readonly SelectedItems<EventInitiatorTypes> _selectedInitiatorTypes;

		[OptionalField]
		private readonly SelectedItems<Guid> _selectedInitiators;

		[OptionalField]
		private readonly SelectedItemsStrict<Guid> _selectedEventTypes;

		[OptionalField]
		private readonly bool _isSearchFromBegin;

		/// <summary>
		/// Offset and limit are stored without range checks, so negative values pass through.
		/// </summary>
		[OptionalField]
		private readonly int _offset;

		[OptionalField]
		private readonly int _limit;

		[OptionalField]
		private readonly string _comment;

		/// <summary>
		/// Not readonly so OnDeserializedMethod can replace Obsolete with Main.
		/// </summary>
		[OptionalField]
		private ArchiveTypes _archiveType;

		/// <summary>
		/// Defaults to ComparisonType.And when the constructor argument is omitted.
		/// </summary>
		[OptionalField]
		private ComparisonType _typeAndCategoryComparisonType;

		/// <summary>
		/// Defaults to false when the constructor argument is omitted.
		/// </summary>
		[OptionalField]
		private readonly bool _includeLongTermEvents;

		public SelectedItemsStrict<Guid> SelectedChannels => _selectedChannels;

		public SelectedItems<EventCategories> SelectedCategories => _selectedCategories;

		public DateTime? StartTime => _startTime;

		public DateTime? FinishTime => _finishTime;

		public RawQueryOptions QueryOptions => _queryOptions;

		public SelectedItems<EventInitiatorTypes> SelectedInitiatorTypes => _selectedInitiatorTypes;

		public SelectedItems<Guid> SelectedInitiators => _selectedInitiators;

		public SelectedItemsStrict<Guid> SelectedEventTypes => _selectedEventTypes;

		public bool IsSearchFromBegin => _isSearchFromBegin;

		public int Offset => _offset;

		public int Limit => _limit;

		public string Comment => _comment;

		public ArchiveTypes ArchiveType => _archiveType;
		
		public ComparisonType TypeAndCategoryComparisonType => _typeAndCategoryComparisonType;

		public bool IncludeLongTermEvents => _includeLongTermEvents;

		public FindUnifiedLogEventsOptions(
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
			ArchiveTypes archiveType,
			ComparisonType typeAndCategoryComparisonType = ComparisonType.And,
			bool includeLongTermEvents = false,
			RawQueryOptions rawQueryOptions = null)
		{
			// All five checks run before any field is set; comment and rawQueryOptions are not
			// checked and may be null.
			_ = selectedChannels ?? throw new ArgumentNullException(nameof(selectedChannels));
			_ = selectedCategories ?? throw new ArgumentNullException(nameof(selectedCategories));
			_ = selectedInitiatorTypes ?? throw new ArgumentNullException(nameof(selectedInitiatorTypes));
			_ = selectedInitiators ?? throw new ArgumentNullException(nameof(selectedInitiators));
			_ = selectedEventTypes ?? throw new ArgumentNullException(nameof(selectedEventTypes));

			_startTime = startTime;
			_finishTime = finishTime;
			_selectedChannels = selectedChannels;
			_comment = comment;
			_selectedCategories = selectedCategories;
			_selectedInitiatorTypes = selectedInitiatorTypes;
			_selectedInitiators = selectedInitiators;
			_selectedEventTypes = selectedEventTypes;
			_isSearchFromBegin = isSearchFromBegin;
			_offset = offset;
			_limit = limit;
			_archiveType = archiveType;
			_typeAndCategoryComparisonType = typeAndCategoryComparisonType;
			_includeLongTermEvents = includeLongTermEvents;
			_queryOptions = rawQueryOptions;
		}

		/// <summary>
		/// Any archive type other than Obsolete is left unchanged.
		/// </summary>
		[OnDeserialized]
		private void OnDeserializedMethod(StreamingContext context)
		{
			// Для обратной совместимости.
			if (_archiveType == ArchiveTypes.Obsolete)
				_archiveType = ArchiveTypes.Main;
		}
	}
}
