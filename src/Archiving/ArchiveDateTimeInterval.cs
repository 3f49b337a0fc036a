using System;
using System.Runtime.Serialization;

namespace Gardalor.Archiving
{
    /// <summary>
    /// Class Archive DateTime Interval
    /// </summary>
    [Serializable]
    [GardalorSerializable]
    public class ArchiveDateTimeInterval : IEquatable<ArchiveDateTimeInterval>, IComparable<ArchiveDateTimeInterval>
    {
        [OptionalField] private readonly DateTime _startArchiveDateTime;
        [OptionalField] private readonly DateTime _endArchiveDateTime;
        [OptionalField] private readonly Guid _channelId;

        /// <summary>
        /// Returns a start Date Time of interval
        /// </summary>
        public DateTime StartArchiveDateTime => _startArchiveDateTime;

        /// <summary>
        /// Returns a end Date Time of interval
        /// </summary>
        public DateTime EndArchiveDateTime => _endArchiveDateTime;

        /// <summary>
        /// Returns a channel Id, which this interval belongs to
        /// </summary>
        public Guid ChannelId => _channelId;

        public ArchiveDateTimeInterval(DateTime startArchiveDateTime, DateTime endArchiveDateTime, Guid channelId)
        {
            _startArchiveDateTime = startArchiveDateTime;
            _endArchiveDateTime = endArchiveDateTime;
            _channelId = channelId;
        }

        /// <summary>
        ///  Compares to ArchiveDateTimeInterval objects
        /// </summary>
        /// <param name="other"></param>
        /// <returns>true if compared objects are equal by date</returns>
        public bool Equals(ArchiveDateTimeInterval other)
        {
            if (other == null)
            {
                return false;
            }

            if (_startArchiveDateTime.Date.Equals(other.StartArchiveDateTime.Date))
            {
                if (_endArchiveDateTime.Date.Equals(other.EndArchiveDateTime.Date))
                {
                    return _channelId.Equals(other.ChannelId);
                }
            }

            return false;
        }

        /// <summary>
        /// Compares dates of ArchiveDateTimeInterval objects 
        /// </summary>
        /// <param name="other"></param>
        /// <returns>-1 if this ArchiveDateTimeInterval object less than the specified object or 
        /// 1 if this ArchiveDateTimeInterval object greater than the specified object or 
        /// 0 if this ArchiveDateTimeInterval object equal to the specified object</returns>
        public int CompareTo(ArchiveDateTimeInterval other)
        {
            var startDateTimeComparisonResult = _startArchiveDateTime.CompareTo(other.StartArchiveDateTime);
            if (startDateTimeComparisonResult != 0)
            {
                return startDateTimeComparisonResult;
            }

            return _endArchiveDateTime.CompareTo(other.EndArchiveDateTime);
        }

        public bool IsOverlapping(ArchiveDateTimeInterval other)
        {
            if (other == null)
            {
                return false;
            }

            var daysDiffrence1 = (StartArchiveDateTime.Date - other.EndArchiveDateTime.Date).Days;
            var daysDiffrence2 = (other.StartArchiveDateTime.Date - EndArchiveDateTime.Date).Days;
            return daysDiffrence1 <= 1 && daysDiffrence2 <= 1;
        }

        /// <summary>
        /// Converts dates to local time
        /// </summary>
        /// <returns>returns new instanse of ArchiveDateTimeInterval converted to LocalTime</returns>
        public ArchiveDateTimeInterval ToLocalDateTime()
        {
            var startTime = _startArchiveDateTime.ToLocalTime();
            var endTime = _endArchiveDateTime.ToLocalTime();
            return new ArchiveDateTimeInterval(startTime, endTime, _channelId);
        }
    }
}
