/*
 * Describes one occurrence date of a recurrence as a data contract, along with a conflict flag and
 * display text. Equality, hashing and ordering use only the calendar day of Date. Two instances at
 * different times on the same day are therefore equal, hash alike and compare as zero, and the
 * text fields and conflict flag play no part.
 */
using BraviVan.Shared.CRM.Services;
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    [Serializable()]
    [DataContract(Namespace = ServiceDefinitions.WebServiceNameSpace)]
    public class RecurrenceDate : IEquatable<RecurrenceDate>, IComparable<RecurrenceDate>
    {
        private DateTime _date;
        private bool _isConflict;
        private string _description;
        private string _descriptionStyleHint;
        private string _tooltip;

        public RecurrenceDate() { }

        [DataMember]
        [TimeZoneHint(TimeZoneInterpretation.SalesBaseTime,
            TimeZoneDiaryAdjustment.DiaryTimezone)]
        public DateTime Date { get => _date; set => _date = value; }

        [DataMember]
        public bool IsConflict { get => _isConflict; set => _isConflict = value; }

        [DataMember]
        public string Description { get => _description; set => _description = value; }

        [DataMember]
        public string DescriptionStyleHint { get => _descriptionStyleHint; set => _descriptionStyleHint = value; }

        [DataMember]
        public string Tooltip { get => _tooltip; set => _tooltip = value; }

        /// <summary>
        /// The format follows the current culture.
        /// </summary>
        public override string ToString() =>
            _date.ToShortDateString();

        /// <summary>
        /// Two nulls are equal, and a null against a non-null instance is not equal.
        /// </summary>
        public static bool operator ==(RecurrenceDate a, RecurrenceDate b)
        {
            if (a is not null && b is not null)
                return (a.Date.Date == b.Date.Date);
            else
                return object.ReferenceEquals(a, b);
        }

        public static bool operator !=(RecurrenceDate a, RecurrenceDate b) =>
            !(a == b);

        public override bool Equals(object obj) =>
            this == (obj as RecurrenceDate);

        /// <summary>
        /// This matches the operator because both use Date.Date, so same-day instances fall into
        /// one hash bucket.
        /// </summary>
        public override int GetHashCode() => Date.Date.GetHashCode();

        public bool Equals(RecurrenceDate other) =>
            (this == other);

        /// <summary>
        /// The other value must not be null, because its Date is read directly.
        /// </summary>
        public int CompareTo(RecurrenceDate other) =>
            this.Date.Date.CompareTo(other.Date.Date);
    }
}
