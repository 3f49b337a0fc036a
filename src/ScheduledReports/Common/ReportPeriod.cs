/*
 * Immutable time window given by its UTC end and its length, with the start derived from both.
 * Equality and the hash code both use only those two fields, so equal periods hash alike.
 */
using System;

namespace Gardalor.ScheduledReports.Common
{
	[GardalorSerializable]
	[Serializable]
	public class ReportPeriod : IEquatable<ReportPeriod>
	{
		private readonly DateTime _endTimeUtc;
		private readonly TimeSpan _periodLength;

		public DateTime EndTimeUtc => _endTimeUtc;
		public TimeSpan PeriodLength => _periodLength;
		/// <summary>
		/// An end of 12:00 with a length of 2 hours gives a start of 10:00. A negative length is
		/// not rejected and puts the start after the end.
		/// </summary>
		public DateTime StartTimeUtc => EndTimeUtc - PeriodLength;

		public ReportPeriod(DateTime endTimeUtc, TimeSpan periodLength)
		{
			_periodLength = periodLength;
			_endTimeUtc = endTimeUtc;
		}

		public override int GetHashCode()
		{
			unchecked
			{
				return (EndTimeUtc.GetHashCode() * 397) ^ PeriodLength.GetHashCode();
			}
		}

		public static bool operator ==(ReportPeriod left, ReportPeriod right)
		{
			return Equals(left, right);
		}

		public static bool operator !=(ReportPeriod left, ReportPeriod right)
		{
			return !Equals(left, right);
		}

		/// <inheritdoc />
		public bool Equals(ReportPeriod other)
		{
			if (other is null)
				return false;

			if (ReferenceEquals(this, other))
				return true;

			// DateTime.Equals compares ticks only, so the same clock time with a different Kind
			// still counts as equal.
			return EndTimeUtc.Equals(other.EndTimeUtc) && PeriodLength.Equals(other.PeriodLength);
		}

		/// <inheritdoc />
		public override bool Equals(object obj)
		{
			if (obj is null)
				return false;

			if (ReferenceEquals(this, obj))
				return true;

			// Requires the exact same runtime type, so a subclass instance never equals a base
			// instance.
			return obj.GetType() == GetType() && Equals((ReportPeriod) obj);
		}
	}
}
