/*
 * Holds the immutable, serializable options of one special-event search in the archive. These are
 * channels, a single event type or a set of them, categories, a time window, paging, archive type,
 * raw query conditions and flags. The constructor rejects null channels and categories, stores
 * every other argument as given, and the getter properties only return the fields. Every field is
 * marked OptionalField, so a stream that lacks one still deserializes and leaves that field at its
 * default. After deserialization the Obsolete archive type is rewritten to Main, which is why
 * _archiveType is the one field that is not readonly.
 */
#nullable disable
using System;
using System.Runtime.Serialization;
using Gardalor.NewArchive;
using Gardalor.RealTimeFrameProviding;

namespace Gardalor.Archiving
{
	/// <summary>
	/// Represents the parameters for the FindSpecialEvents call of the IArchiveManager interface.
	/// </summary>
	[Serializable]
	[GardalorSerializable]
	public class FindSpecialEventsOptions
	{
		/// <summary>
		/// The constructor never lets this be null, but a deserialized object whose stream lacks
		/// the field keeps it null.
		/// </summary>
		[OptionalField]
		private readonly SelectedItemsStrict<Guid> _selectedChannels;

		[OptionalField]
		private readonly Guid _selectedEventTypeId;

		[OptionalField]
		private readonly SelectedItems<EventCategories> _selectedCategories;

		/// <summary>
		/// If the startTime parameter of the FindSpecialEvents call is null,
		/// then the minimum time of the archive data is used as the start time.
		/// </summary>
		[OptionalField]
		private readonly DateTime? _startTime;

		/// <summary>
		/// If the finishTime parameter of the FindSpecialEvents call is null,
		/// then the maximum time of the archive data is used as the finish time.
		/// </summary>
		[OptionalField]
		private readonly DateTime? _finishTime;

		[OptionalField]
		private readonly bool _isSearchFromBegin;

		/// <summary>
		/// This parameter is the number of records to skip in the SELECT query of the FindSpecialEvents call.
		/// </summary>
		[OptionalField]
		private readonly int _offset;

		/// <summary>
		/// This parameter is the maximum of records to output in the SELECT query of the FindSpecialEvents call.
		/// </summary>
		[OptionalField]
		private readonly int _limit;

		[OptionalField]
		private readonly string _comment;

		[OptionalField]
		private ArchiveTypes _archiveType;

		/// <summary>
		/// Not checked by the constructor, so it may be null.
		/// </summary>
		[OptionalField]
		private readonly RawQueryOptions _queryOptions;

		/// <summary>
		/// If this parameter is not null it used instead of the SelectedEventType parameter.
		/// </summary>
		[OptionalField]
		private readonly SelectedItemsStrict<Guid> _selectedEventTypeIds;

		/// <summary>
		/// The constructor defaults this to true when the argument is omitted.
		/// </summary>
		[OptionalField]
		private readonly bool _needOptionalFields;

		/// <summary>
		/// If this object is not null, then the query is executed in csv in unzipped format instead of the database.
		/// </summary>
		[OptionalField]
		private readonly CubeSearchParams _cubeSearchParams;

		/// <summary>
		/// Defaults to false when the constructor argument is omitted.
		/// </summary>
		[OptionalField]
		private readonly bool _includeLongTermEvents;

		public SelectedItemsStrict<Guid> SelectedChannels => _selectedChannels;

		public Guid SelectedEventTypeId => _selectedEventTypeId;

		public SelectedItems<EventCategories> SelectedCategories => _selectedCategories;

		public DateTime? StartTime => _startTime;

		public DateTime? FinishTime => _finishTime;

		public bool IsSearchFromBegin => _isSearchFromBegin;

		public int Offset => _offset;

		public int Limit => _limit;

		public string Comment => _comment;

		public ArchiveTypes ArchiveType => _archiveType;

		public RawQueryOptions QueryOptions => _queryOptions;

		public SelectedItemsStrict<Guid> SelectedEventTypeIds => _selectedEventTypeIds;

		public bool NeedOptionalFields => _needOptionalFields;

		public CubeSearchParams CubeSearchParams => _cubeSearchParams;

		public bool IncludeLongTermEvents => _includeLongTermEvents;

		public FindSpecialEventsOptions(
			SelectedItemsStrict<Guid> selectedChannels,
			Guid selectedEventTypeId,
			SelectedItems<EventCategories> selectedCategories,
			DateTime? startTime,
			DateTime? finishTime,
			bool isSearchFromBegin,
			int offset,
			int limit,
			string comment,
			ArchiveTypes archiveType,
			RawQueryOptions queryOptions,
			bool needOptionalFields = true,
			SelectedItemsStrict<Guid> selectedEventTypeIds = null,
			CubeSearchParams cubeSearchParams = null,
			bool includeLongTermEvents = false)
		{
			// Only these two arguments are checked, and the throw happens before any field is
			// assigned; comment, queryOptions, selectedEventTypeIds and cubeSearchParams may all
			// be null.
			_ = selectedChannels ?? throw new ArgumentNullException(nameof(selectedChannels));
			_ = selectedCategories ?? throw new ArgumentNullException(nameof(selectedCategories));

			_selectedChannels = selectedChannels;
			_selectedEventTypeId = selectedEventTypeId;
			_startTime = startTime;
			_finishTime = finishTime;
			_comment = comment;
			_selectedCategories = selectedCategories;
			_isSearchFromBegin = isSearchFromBegin;
			_offset = offset;
			_limit = limit;
			_archiveType = archiveType;
			_queryOptions = queryOptions;
			_selectedEventTypeIds = selectedEventTypeIds;
			_needOptionalFields = needOptionalFields;
			_cubeSearchParams = cubeSearchParams;
			_includeLongTermEvents = includeLongTermEvents;
		}

		/// <summary>
		/// Runs after the formatter has filled the fields, so it sees the stored value; any archive
		/// type other than Obsolete passes through unchanged.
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
