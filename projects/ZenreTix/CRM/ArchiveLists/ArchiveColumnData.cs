/*
 * Holds one cell of an archive list: the text shown to the user with optional tooltip and link
 * hints, plus an untyped raw value and a sort value kept only in memory. Constructors that take
 * only text reuse the display string as the raw value. The typed getters therefore fall back to
 * parsing the text through CultureDataFormatter when no int, double or DateTime raw value is
 * present. CheckAndSetOrderByValue fills the sort value lazily from the text, and the four public
 * integer fields carry database lookup details set by SetAlgorithmInfo or TransferDbInfo and
 * copied by Clone.
 */
using System;
using System.Runtime.Serialization;
using ZenreTix.CRM.Globalization;
using System.Globalization;
namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Only the three DataMember properties travel under the data contract; the raw value, sort
    /// value and database integers are also NonSerialized, so binary serialization drops them and a
    /// deserialized cell has a null RawValue.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    [Serializable]    
    public class ArchiveColumnData
    {
        [DataMember]
        public string DisplayValue
        {
            get { return _displayValue; }
            set { _displayValue = value; }
        }

        [DataMember]
        public string TooltipHint
        {
            get { return _tooltipHint; }
            set { _tooltipHint = value; }
        }

        [DataMember]
        public string LinkHint
        {
            get { return _linkHint; }
            set { _linkHint = value; }
        }

        /// <summary>
        /// Every constructor leaves this null; it is set only by a caller or by
        /// CheckAndSetOrderByValue.
        /// </summary>
        public object OrderByValue
        {
            get { return _orderByValue; }
            set { _orderByValue = value; }
        }

        public object RawValue
        {
            get { return _rawValue; }
            set { _rawValue = value; }
        }

        /// <summary>
        /// The only constructor that guarantees empty rather than null strings; the others store
        /// their arguments as given.
        /// </summary>
        public ArchiveColumnData()
        {
            _displayValue = string.Empty;
            _linkHint = string.Empty;
            _tooltipHint = string.Empty;
            _orderByValue = null;
            _rawValue = null;
        }

        /// <summary>
        /// The raw value becomes the display string itself, so new ArchiveColumnData("42") has a
        /// string RawValue and GetNumericValue must parse the text to return 42.
        /// </summary>
        public ArchiveColumnData(string displayValue)
        {
            _displayValue = displayValue;
            _linkHint = string.Empty;
            _tooltipHint = string.Empty;
            _orderByValue = null;
            _rawValue = displayValue;
        }

        public ArchiveColumnData(string displayValue, string tooltipHint)
        {
            _displayValue = displayValue;
            _tooltipHint = tooltipHint;
            _linkHint = string.Empty;
            _orderByValue = null;
            _rawValue = displayValue;
        }

        /// <summary>
        /// Copies every field, including the internal database integers; RawValue and OrderByValue
        /// are copied as references, so both cells share the same objects.
        /// </summary>
        public ArchiveColumnData Clone()
        {
            return new ArchiveColumnData()
            {
                _displayValue = _displayValue,
                _linkHint = _linkHint,
                _orderByValue = _orderByValue,
                _rawValue = _rawValue,
                _tooltipHint = _tooltipHint,
                __dbFieldId = __dbFieldId,
                __dbFieldPrimaryKey = __dbFieldPrimaryKey,
                __dbParentPrimaryKey = __dbParentPrimaryKey,
                __dbParentTableNumber = __dbParentTableNumber
            };
        }

        public ArchiveColumnData(string displayValue, string tooltipHint, string linkHint)
        {
            _displayValue = displayValue;
            _tooltipHint = tooltipHint;
            _linkHint = linkHint;
            _orderByValue = null;
            _rawValue = displayValue;
        }

        /// <summary>
        /// The only constructor where the raw value can differ from the text, e.g. display "1,5"
        /// with raw 1.5 lets GetNumericValue return 1.5 with isDouble true and no parsing.
        /// </summary>
        public ArchiveColumnData(string displayValue, string tooltipHint, string linkHint, object rawValue)
        {
            _displayValue = displayValue;
            _tooltipHint = tooltipHint;
            _linkHint = linkHint;
            _orderByValue = null;
            _rawValue = rawValue;
        }

        /// <summary>
        /// Empty hints add nothing, but the separating spaces stay in the middle; with all strings
        /// empty and no raw value, "   R:" trims to "R:".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} {1} {2} R:{3}",
                DisplayValue,
                string.IsNullOrEmpty(_tooltipHint) ? string.Empty : " t:" + _tooltipHint,
                string.IsNullOrEmpty(_linkHint) ? string.Empty : " l:" + _linkHint,
                _rawValue == null ? string.Empty : _rawValue.ToString()
            ).Trim();
        }

        public string ToString(string prefix)
        {
            return prefix + "\t" + ToString();
        }

        private string _displayValue;
        private string _tooltipHint;
        private string _linkHint;
        [NonSerialized]        
        private object _orderByValue;
        [NonSerialized]        
        private object _rawValue;

        /// <summary>
        /// Internal use only
        /// </summary>
        [NonSerialized]
        public int __dbFieldId;
        /// <summary>
        /// Internal use only
        /// </summary>
        [NonSerialized]
        public int __dbFieldPrimaryKey;
        /// <summary>
        /// Internal use only
        /// </summary>
        [NonSerialized]
        public int __dbParentTableNumber;
        /// <summary>
        /// Internal use only
        /// </summary>
        [NonSerialized]
        public int __dbParentPrimaryKey;

        /// <summary>
        /// Returns this so it can be chained onto a constructor call.
        /// </summary>
        public ArchiveColumnData SetRawValue(object rawValue)
        {
            _rawValue = rawValue;
            return this;
        }

        /// <summary>
        /// Helper function for query classes. This function is used by query classes to
        /// store extra data about how to pull out data from the database. 
        /// </summary>
        /// <returns>Returns itself to allow chaining.</returns>
        public ArchiveColumnData SetAlgorithmInfo(int infoConstant)
        {
            // Shares the __dbFieldId slot, so it overwrites any field id copied by TransferDbInfo
            // or Clone, and the reverse.
            __dbFieldId = infoConstant;
            return this;
        }

        /// <summary>
        /// Copies internal database fields to the current object. This function should only be used by
        /// high performance queries.
        /// </summary>
        public void TransferDbInfo(ArchiveColumnData source)
        {
            // Only the four database integers are copied; text, hints, raw and sort values stay
            // unchanged.
            __dbFieldId = source.__dbFieldId;
            __dbFieldPrimaryKey = source.__dbFieldPrimaryKey;
            __dbParentPrimaryKey = source.__dbParentPrimaryKey;
            __dbParentTableNumber = source.__dbParentTableNumber;
        }
        /// <summary>
        /// Returns a double value from the column BACKEND VALUE. If the backend value is not valid
        /// then try to parse the displayed value. If the display value is a not valid value then
        /// return zero.
        /// </summary>
        public double GetNumericValue(out bool isDouble)
        {
            isDouble = false;
            // The raw value wins only when it is exactly an int or a double; a long or decimal
            // fails both checks and falls through to text parsing.
            if (RawValue != null)
            {
                // An int comes back widened with isDouble left false, e.g. raw 7 returns 7.0.
                if (typeof(int).IsAssignableFrom(RawValue.GetType()))
                    return (int)RawValue;
                if (typeof(double).IsAssignableFrom(RawValue.GetType()))
                {
                    isDouble = true;
                    return (double)RawValue;
                }
            }
            object obj = CultureDataFormatter.ParseEncoded(DisplayValue);
            if (typeof(int).IsAssignableFrom(obj.GetType()))
                return (int)obj;
            if (typeof(double).IsAssignableFrom(obj.GetType()))
            {
                isDouble = true;
                return (double)obj;
            }
            // Reached when ParseEncoded yields neither an int nor a double; a '.' picks the double
            // parser, so "12.5" sets isDouble while "12" goes to ParseEncodedInt.
            if (DisplayValue.Contains("."))
            {
                isDouble = true;
                return CultureDataFormatter.ParseEncodedDouble(DisplayValue);
            }
            else
                return CultureDataFormatter.ParseEncodedInt(DisplayValue);
        }

        /// <summary>
        /// Returns a DateTime value from the column BACKEND VALUE or, failing that, the DISPLAY VALUE
        /// </summary>
        public DateTime GetDateTimeValue()
        {
            if (RawValue != null && typeof(DateTime).IsAssignableFrom(RawValue.GetType()))
            {
                return (DateTime)RawValue;
            }
            object obj = CultureDataFormatter.ParseEncoded(DisplayValue);
            if (typeof(DateTime).IsAssignableFrom(obj.GetType()))
                return (DateTime)obj;
            // DateTime.MinValue is the no-date result when neither the raw value nor the parsed
            // text is a DateTime.
            return DateTime.MinValue;
        }

        /// <summary>
        /// If the OrderByValue field is unset, sets it from a value parsed from the display value.
        /// </summary>
        public void CheckAndSetOrderByValue()
        {
            // An existing sort value is never replaced, which keeps any value the caller set.
            if (OrderByValue != null)
                return;

            object obj = CultureDataFormatter.ParseEncoded(DisplayValue);

            // Only these three types are accepted from ParseEncoded; any other result goes on to
            // the standard parsers below.
            if (obj is DateTime || obj is int || obj is double)
            {
                OrderByValue = obj;
                return;
            }

            DateTime result;
            // The current culture is tried before the invariant one, so text valid in both is read
            // with the local date format.
            if (DateTime.TryParse(DisplayValue, out result) ||
                DateTime.TryParse(DisplayValue, CultureInfo.InvariantCulture.DateTimeFormat, DateTimeStyles.None, out result))
            {
                OrderByValue = result;
                return;
            }

            int intResult;
            if (int.TryParse(DisplayValue, out intResult))
            {
                OrderByValue = intResult;
                return;
            }

            double doubleResult;
            // If nothing parses, OrderByValue stays null and the next call tries again.
            if (double.TryParse(DisplayValue, out doubleResult) ||
                double.TryParse(DisplayValue, NumberStyles.None, CultureInfo.InvariantCulture.NumberFormat, out doubleResult))
            {
                OrderByValue = doubleResult;
                return;
            }
        }
    }
}
