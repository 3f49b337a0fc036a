/*
 * Tests the interval operations in Gardalor.Action_ on hour ranges of one fixed day: squashing,
 * intersection, union, subtraction, clipping and time-of-day matching. One helper anchors
 * intervals at a calendar day and the other at DateTime.MinValue, so the second carries only a
 * time of day. Several expectations fix boundaries to the tick.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Gardalor.Action_;
using Xunit;

namespace Gardalor.SDK.Tests
{
    public class TimeIntervalTests
    {
        private static readonly DateTime Day = new DateTime(2024, 3, 1);

        /// <summary>
        /// Hours(8, 10) runs from 08:00 to 10:00 on Day, and fractional hours such as 8.5 give
        /// half-hour starts.
        /// </summary>
        private static TimeInterval Hours(double from, double to) => new TimeInterval(Day.AddHours(from), Day.AddHours(to));

        /// <summary>
        /// TimeOfDay(18, 24) ends at midnight of the day after DateTime.MinValue.
        /// </summary>
        private static TimeInterval TimeOfDay(double from, double to) =>
            new TimeInterval(DateTime.MinValue.AddHours(from), DateTime.MinValue.AddHours(to));

        [Fact]
        public void SquashesADaysScheduleIntoDisjointIntervals()
        {
            var schedule = new[] { Hours(8, 10), Hours(9, 12), Hours(14, 16), Hours(15, 18) };

            // Sorting first means the assertion does not depend on the order in which the squashed
            // intervals come back.
            var squashed = schedule.SquashIntersectedIntervals().OrderBy(i => i.TimeFrom);

            Assert.Equal(new[] { Hours(8, 12), Hours(14, 18) }, squashed);
        }

        [Fact]
        public void SquashRunsASecondPassWhenAUnitedIntervalReachesAnEarlierOne()
        {
            // The first pass unites 8-10 with 9-15 and leaves 14-16 apart from it; the second joins them.
            var squashed = new[] { Hours(8, 10), Hours(14, 16), Hours(9, 15) }.SquashIntersectedIntervals();

            Assert.Equal(new[] { Hours(8, 16) }, squashed);
        }

        /// <summary>
        /// 10-12 touches 8-10 only at 10:00 and still counts as intersecting, while 11-12 leaves a
        /// gap of one hour.
        /// </summary>
        [Theory]
        [InlineData(10, 12, true)]
        [InlineData(8.5, 9.5, true)]
        [InlineData(11, 12, false)]
        public void IsIntersected(double from, double to, bool intersected)
        {
            Assert.Equal(intersected, Hours(8, 10).IsIntersected(Hours(from, to)));
            // Asserting both directions checks that IsIntersected gives the same answer either way
            // round.
            Assert.Equal(intersected, Hours(from, to).IsIntersected(Hours(8, 10)));
        }

        [Fact]
        public void UniteJoinsOverlappingAndAdjacentIntervalsOnly()
        {
            // Starts one tick after 10:00, yet the expected union with 8-10 is 8-11, so a gap of
            // one tick counts as adjacent.
            var adjacent = new TimeInterval(Day.AddHours(10).AddTicks(1), Day.AddHours(11));

            Assert.Equal(Hours(8, 12), Hours(8, 10).Unite(Hours(9, 12)));
            Assert.Equal(Hours(8, 11), Hours(8, 10).Unite(adjacent));
            // With a real gap, Unite returns the receiver unchanged.
            Assert.Equal(Hours(8, 10), Hours(8, 10).Unite(Hours(11, 12)));
        }

        [Fact]
        public void ExceptCutsPiecesThatEndOneTickBeforeAndStartOneTickAfter()
        {
            // Removing 10-12 from 8-14 leaves pieces that stop one tick before 10:00 and start one
            // tick after 12:00, so the removed boundaries are excluded.
            Assert.Equal(new[] { new TimeInterval(Day.AddHours(8), Day.AddHours(10).AddTicks(-1)), new TimeInterval(Day.AddHours(12).AddTicks(1), Day.AddHours(14)) },
                Hours(8, 14).Except(Hours(10, 12)));
            // A receiver lying wholly inside the removed range gives no pieces, and one disjoint
            // from it comes back whole.
            Assert.Empty(Hours(9, 10).Except(Hours(8, 14)));
            Assert.Equal(new[] { Hours(8, 10) }, Hours(8, 10).Except(Hours(11, 12)));
        }

        [Fact]
        public void ExceptOfSeveralIntervalsCutsEachPiece()
        {
            var pieces = Hours(8, 18).Except(new[] { Hours(9, 10), Hours(12, 13), Hours(20, 21) }).OrderBy(i => i.TimeFrom);

            Assert.Equal(new[] { Day.AddHours(8), Day.AddHours(10).AddTicks(1), Day.AddHours(13).AddTicks(1) }, pieces.Select(p => p.TimeFrom));

            // The removed ranges overlap each other, and the expected pieces match removing their
            // union, 9-13.
            var overlapping = Hours(8, 18).Except(new[] { Hours(10, 12), Hours(9, 13) }).OrderBy(i => i.TimeFrom);

            Assert.Equal(new[] { new TimeInterval(Day.AddHours(8), Day.AddHours(9).AddTicks(-1)), new TimeInterval(Day.AddHours(13).AddTicks(1), Day.AddHours(18)) }, overlapping);
        }

        [Fact]
        public void InnerJoinClipsAndSquashesTheOthers()
        {
            // Each interval is clipped to 8-12 and overlaps are merged: 6-9 and 8.5-10 become
            // 8-10, 11-14 becomes 11-12, and 13-15 adds nothing.
            var joined = Hours(8, 12).InnerJoin(new[] { Hours(6, 9), Hours(8.5, 10), Hours(11, 14), Hours(13, 15) }).OrderBy(i => i.TimeFrom);

            Assert.Equal(new[] { Hours(8, 10), Hours(11, 12) }, joined);
            Assert.Null(Hours(8, 12).InnerJoinOrDefault(Hours(13, 14)));
        }

        [Theory]
        [InlineData(9, true)]
        [InlineData(7, false)]
        public void IsIncludeTimeOfDayIgnoresTheDate(int hour, bool included)
        {
            // The probed instant falls on a different date from the pattern, so only its 9:30 or
            // 7:30 time is compared with 8-10.
            Assert.Equal(included, TimeOfDay(8, 10).IsIncludeTimeOfDay(new DateTime(2030, 7, 9, hour, 30, 0)));
        }

        [Fact]
        public void AMidnightEndMeansTheNextDay()
        {
            var evening = new TimeInterval(Day.AddHours(20), Day.AddDays(1));

            // Normalizing keeps the midnight end on the following day, so the end stays after the
            // 20:00 start.
            Assert.Equal(new TimeInterval(DateTime.MinValue.AddHours(20), DateTime.MinValue.AddDays(1)), evening.GetNormalizedInterval());
            Assert.Equal(evening, evening.GetIntersectedPeriod(TimeOfDay(18, 24)));
        }

        [Fact]
        public void GetIntersectedPeriodClipsToTheTimeOfDayOrGivesAnEmptyInterval()
        {
            Assert.Equal(Hours(9, 17), Hours(8, 18).GetIntersectedPeriod(TimeOfDay(9, 17)));
            // Without any overlap the result is the zero-length interval at the start of Day, not
            // null.
            Assert.Equal(Hours(0, 0), Hours(8, 10).GetIntersectedPeriod(TimeOfDay(12, 14)));
        }
    }
}
