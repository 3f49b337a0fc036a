/*
 * Tests the search option and parameter classes for archived events. It covers a BinaryFormatter
 * round trip through the Serialization helper, how the obsolete archive type is read back, which
 * selections the constructors reject when null, and copies that change only the start time. The
 * shared static selections and times give every test the same inputs, so results can be compared
 * field by field.
 */
using System;
using Gardalor.Archiving;
using Gardalor.NewArchive;
using Gardalor.RealTimeFrameProviding;
using Xunit;

namespace Gardalor.SDK.Tests
{
    public class SearchOptionsTests
    {
        /// <summary>
        /// One strict channel selection and an alarm-only category selection, reused across tests
        /// so that copied fields can be checked against the same instances.
        /// </summary>
        private static readonly SelectedItemsStrict<Guid> Channels = SelectedItemsStrict<Guid>.CreateStrictSelective(new[] { Guid.NewGuid() });
        private static readonly SelectedItems<EventCategories> Alarms = SelectedItems<EventCategories>.CreateSelective(EventCategories.Alarm);
        private static readonly DateTime Start = new DateTime(2024, 3, 1, 8, 0, 0);
        private static readonly DateTime Finish = new DateTime(2024, 3, 1, 18, 0, 0);

        /// <summary>
        /// nullSelection names a constructor parameter, and only that argument becomes null. This
        /// lets a test match the thrown ParamName against the same string, so each string has to
        /// equal the parameter name exactly.
        /// </summary>
        private static FindUnifiedLogEventsOptions UnifiedLogOptions(ArchiveTypes archiveType, string nullSelection = null) =>
            new FindUnifiedLogEventsOptions(
                nullSelection == "selectedChannels" ? null : Channels,
                nullSelection == "selectedCategories" ? null : Alarms,
                nullSelection == "selectedEventTypes" ? null : SelectedItemsStrict<Guid>.CreateStrictNothing(),
                Start, Finish,
                nullSelection == "selectedInitiatorTypes" ? null : SelectedItems<EventInitiatorTypes>.CreateAll(),
                nullSelection == "selectedInitiators" ? null : SelectedItems<Guid>.CreateAll(),
                true, 10, 100, "door", archiveType);

        [Fact]
        public void SpecialEventsOptionsSurviveABinaryRoundTripWithTheObsoleteArchiveAsMain()
        {
            var options = new FindSpecialEventsOptions(Channels, Guid.NewGuid(), Alarms, Start, Finish, true, 10, 100,
                "door", ArchiveTypes.Obsolete, new RawQueryOptions());

            var copy = Serialization.RoundTrip(options);

            // The options were built with Obsolete, but reading them back yields Main.
            Assert.Equal(ArchiveTypes.Main, copy.ArchiveType);
            Assert.Equal(options.SelectedChannels, copy.SelectedChannels);
            Assert.Equal(options.SelectedEventTypeId, copy.SelectedEventTypeId);
            Assert.Equal((Start, Finish, 10, 100, "door"), (copy.StartTime.Value, copy.FinishTime.Value, copy.Offset, copy.Limit, copy.Comment));
        }

        [Theory]
        [InlineData(ArchiveTypes.Obsolete, ArchiveTypes.Main)]
        [InlineData(ArchiveTypes.Reserved, ArchiveTypes.Reserved)]
        public void UnifiedLogOptionsMapOnlyTheObsoleteArchiveToMain(ArchiveTypes written, ArchiveTypes read)
        {
            // Only Obsolete is remapped on reading: Reserved comes back as written, and the
            // category selection survives unchanged.
            var copy = Serialization.RoundTrip(UnifiedLogOptions(written));

            Assert.Equal(read, copy.ArchiveType);
            Assert.Equal(Alarms, copy.SelectedCategories);
        }

        [Theory]
        [InlineData("selectedChannels")]
        [InlineData("selectedCategories")]
        [InlineData("selectedEventTypes")]
        [InlineData("selectedInitiatorTypes")]
        [InlineData("selectedInitiators")]
        public void UnifiedLogOptionsRejectANullSelection(string selection)
        {
            var error = Assert.Throws<ArgumentNullException>(() => UnifiedLogOptions(ArchiveTypes.Main, selection));

            // The exception names the exact parameter that was null, for example
            // selectedInitiators in the last case.
            Assert.Equal(selection, error.ParamName);
        }

        [Fact]
        public void SpecialEventsOptionsAndParamsRejectNullChannelsAndCategories()
        {
            // Both the options and the search params refuse a null channel selection and a null
            // category selection with ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => new FindSpecialEventsOptions(null, Guid.Empty, Alarms, null, null, true, 0, 0, null, ArchiveTypes.Main, null));
            Assert.Throws<ArgumentNullException>(() => new FindSpecialEventsOptions(Channels, Guid.Empty, null, null, null, true, 0, 0, null, ArchiveTypes.Main, null));
            Assert.Throws<ArgumentNullException>(() => new SpecialEventsSearchParams(null, Guid.Empty, Alarms, null, null, true, 0, 0, null, null));
            Assert.Throws<ArgumentNullException>(() => new SpecialEventsSearchParams(Channels, Guid.Empty, null, null, null, true, 0, 0, null, null));
        }

        [Fact]
        public void SpecialEventsParamsCopyChangesOnlyTheStart()
        {
            var eventTypes = SelectedItemsStrict<Guid>.CreateStrictSelective(new[] { Guid.NewGuid() });
            var query = new RawQueryOptions();
            // Every argument is set, including the query options and the event type ids, so each
            // field compared below carries a value from the source.
            var source = new SpecialEventsSearchParams(Channels, Guid.NewGuid(), Alarms, Start, Finish, true, 10, 100, "door", query, false, eventTypes);
            var newStart = Start.AddHours(2);

            // The copy is a new object; the source keeps its own start time.
            var copy = source.GetParamsCopyWithNewBeginTime(newStart);

            Assert.Equal(newStart, copy.StartTime);
            Assert.Equal(Start, source.StartTime);
            // Tuples compare element by element with Equals, so selections and query options are
            // checked with their own equality.
            Assert.Equal((source.SelectedChannels, source.SelectedEventTypeId, source.SelectedCategories, source.FinishTime, source.IsSearchFromBegin),
                (copy.SelectedChannels, copy.SelectedEventTypeId, copy.SelectedCategories, copy.FinishTime, copy.IsSearchFromBegin));
            Assert.Equal((source.Offset, source.Limit, source.Comment, source.QueryOptions, source.NeedOptionalFields, source.SelectedEventTypeIds),
                (copy.Offset, copy.Limit, copy.Comment, copy.QueryOptions, copy.NeedOptionalFields, copy.SelectedEventTypeIds));
        }

        [Fact]
        public void UnifiedLogParamsCopyChangesOnlyTheStart()
        {
            var source = new UnifiedLogEventsSearchParams(Channels, Alarms, SelectedItemsStrict<Guid>.CreateStrictNothing(), Start, Finish,
                SelectedItems<EventInitiatorTypes>.CreateSelective(EventInitiatorTypes.User), SelectedItems<Guid>.CreateAll(),
                true, 10, 100, "door", ComparisonType.Or);
            var newStart = Start.AddHours(2);

            // The same start-only change applies to unified log params: every other field,
            // including the comparison type for types and categories, must match the source.
            var copy = source.GetParamsCopyWithNewBeginTime(newStart);

            Assert.Equal(newStart, copy.StartTime);
            Assert.Equal(Start, source.StartTime);
            Assert.Equal((source.SelectedChannels, source.SelectedCategories, source.SelectedEventTypes, source.FinishTime, source.SelectedInitiatorTypes, source.SelectedInitiators),
                (copy.SelectedChannels, copy.SelectedCategories, copy.SelectedEventTypes, copy.FinishTime, copy.SelectedInitiatorTypes, copy.SelectedInitiators));
            Assert.Equal((source.IsSearchFromBegin, source.Offset, source.Limit, source.Comment, source.TypeAndCategoryComparisonType),
                (copy.IsSearchFromBegin, copy.Offset, copy.Limit, copy.Comment, copy.TypeAndCategoryComparisonType));
        }
    }
}
