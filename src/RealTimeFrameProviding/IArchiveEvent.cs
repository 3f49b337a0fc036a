using System;
using System.Collections;

namespace Gardalor.RealTimeFrameProviding
{
    /// <summary>
    /// Represents a single event stored in archive.
    /// </summary>
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, ApplyToMembers = true)]
    public interface IArchiveEvent : IComparer, IComparable {
        /// <summary>
        /// ID of the channel on which the event was receiving
        /// and archieved.
        /// </summary>
        Guid ChannelId
        {
            get;
        }

        /// <summary>
        ///  The category of the event.
        /// </summary>
        /// <remarks>
        /// This field is used to emphasize theimportance of certain events
        /// when diplaying events on GUI.
        /// </remarks>
        EventCategories EventCategory
        {
            get;
        }

        ///<summary>
        /// Detailed inforamation of the event.
        ///</summary>
        RawEvent RawEvent
        {
            get;
        }

        /// <summary>
        /// Признак того, что событие попадает в разряд долгосрочных
        /// </summary>
        bool IsLongTermEvent
        {
            get;
            set;
        }
    }
}
