/*
 * Checks ArchiveDateTimeInterval equality, ordering, overlap and conversion to local time. Each
 * case uses intervals built by Days within one month and a shared random channel.
 */
using System;
using Gardalor.Archiving;
using Xunit;

namespace Gardalor.SDK.Tests
{
    public class ArchiveDateTimeIntervalTests
    {
        private static readonly Guid Channel = Guid.NewGuid();

        /// <summary>
        /// Starts at 10:00 on day from and ends at 12:00 on day to, so intervals built here differ
        /// only in their days and channel.
        /// </summary>
        private static ArchiveDateTimeInterval Days(int from, int to, Guid channel) =>
            new ArchiveDateTimeInterval(new DateTime(2024, 3, from, 10, 0, 0), new DateTime(2024, 3, to, 12, 0, 0), channel);

        [Fact]
        public void IntervalsAreEqualByTheirDatesAndChannel()
        {
            // Same days as Days(1, 2) but 23:00 to 01:00, so equality is expected to ignore the
            // time of day and compare dates and channel.
            var sameDays = new ArchiveDateTimeInterval(new DateTime(2024, 3, 1, 23, 0, 0), new DateTime(2024, 3, 2, 1, 0, 0), Channel);

            Assert.True(Days(1, 2, Channel).Equals(sameDays));
            Assert.False(Days(1, 2, Channel).Equals(Days(1, 2, Guid.NewGuid())));
            Assert.False(Days(1, 2, Channel).Equals(Days(1, 3, Channel)));
            Assert.False(Days(1, 2, Channel).Equals(null));
        }

        [Fact]
        public void CompareToOrdersByStartThenEnd()
        {
            // Start wins over end: (1, 5) sorts before (2, 3) though it ends later, and with equal
            // starts the later end sorts after.
            Assert.True(Days(1, 5, Channel).CompareTo(Days(2, 3, Channel)) < 0);
            Assert.True(Days(1, 5, Channel).CompareTo(Days(1, 3, Channel)) > 0);
            Assert.Equal(0, Days(1, 3, Channel).CompareTo(Days(1, 3, Channel)));
        }

        [Theory]
        [InlineData(3, 4, true)]
        [InlineData(4, 6, false)]
        public void IntervalsOverlapWhenAtMostOneDayApart(int from, int to, bool overlapping)
        {
            // Against days 1 to 2, a start one day later (3 to 4) still overlaps and a start two
            // days later (4 to 6) does not. Both directions are checked.
            Assert.Equal(overlapping, Days(1, 2, Channel).IsOverlapping(Days(from, to, Channel)));
            Assert.Equal(overlapping, Days(from, to, Channel).IsOverlapping(Days(1, 2, Channel)));
        }

        [Fact]
        public void ToLocalDateTimeConvertsBothEnds()
        {
            var utc = new ArchiveDateTimeInterval(new DateTime(2024, 3, 1, 10, 0, 0, DateTimeKind.Utc), new DateTime(2024, 3, 2, 10, 0, 0, DateTimeKind.Utc), Channel);

            var local = utc.ToLocalDateTime();

            Assert.Equal((utc.StartArchiveDateTime.ToLocalTime(), utc.EndArchiveDateTime.ToLocalTime(), Channel),
                (local.StartArchiveDateTime, local.EndArchiveDateTime, local.ChannelId));
            Assert.Equal(DateTimeKind.Local, local.StartArchiveDateTime.Kind);
        }
    }
}
