#pragma warning disable 108

using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.Persistent;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;


namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Describes the udappntlarge table: an id plus nine user-defined text columns, string41
    /// through string49, that extend appointments.
    /// </summary>
    [DatabaseTable ("udappntlarge")]
    [ExcludeFromCodeCoverage]
    public class UDAppntLargeTableInfo : TableInfo
    {
        /// <summary>
        /// The dictionary table name. For use in SoDictionary-based programming. Equal to the database layer table name.
        /// </summary>
        public const string DictionaryTableName = "udappntlarge";

        /// <summary>
        /// The dictionary table number. For use in SoDictionary-based programming. Not equal to the database layer table number.
        /// </summary>
        /// <seealso cref="FieldInfo.DictionaryFieldNumber" />
        public int DictionaryTableNumber
        {
            get
            {
                // Resolved through the cached Definition, so the first access goes to the
                // dictionary of the current QuadaDor instance.
                return Definition.TableNumber;
            }
        }


        /// <summary>
        /// Use instance property Definition or static member DictionaryTableNumber
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get
            {
                // Obsolete with error set to true, so any reference to it fails compilation;
                // callers use Definition instead.
                return (SoTable)QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }


        // Cached reference to this table in the dictionary.
        private SoTable _definition;

        // Lock object for the Definition property.
        private object _defLock = new object();

        /// <summary>
        /// The SoDictionary table object defined by the SoDictionary class, to hold this database layer table's corresponding dictionary info in a form that SoDictionary-based programs and functions can reference and use
        /// using the same API across database vendors and dictionary structure variations.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // Unguarded first check: concurrent first calls may each assign, which is harmless
                // because they store the same dictionary entry.
                if (_definition == null)
                    lock (_defLock)
                        _definition = (SoTable)QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

                // Null if the current dictionary does not define udappntlarge.
                return _definition;
            }
        }


        // Constructor
        internal UDAppntLargeTableInfo()
            : base(DictionaryTableName)
        {
            // Column names here must equal the DatabaseField names on the backing fields below.
            // The string columns start at 41, and the names are used exactly as given.
            _udappntlargeId = new Int32FieldInfo(this, FieldDataType.Integer, "udappntlarge_id");
            _string41 = new StringFieldInfo(this, FieldDataType.String, "string41");
            _string42 = new StringFieldInfo(this, FieldDataType.String, "string42");
            _string43 = new StringFieldInfo(this, FieldDataType.String, "string43");
            _string44 = new StringFieldInfo(this, FieldDataType.String, "string44");
            _string45 = new StringFieldInfo(this, FieldDataType.String, "string45");
            _string46 = new StringFieldInfo(this, FieldDataType.String, "string46");
            _string47 = new StringFieldInfo(this, FieldDataType.String, "string47");
            _string48 = new StringFieldInfo(this, FieldDataType.String, "string48");
            _string49 = new StringFieldInfo(this, FieldDataType.String, "string49");
            // Registration order follows construction order, with the id first. A new column needs
            // a field, an accessor and an entry in this list.
            RegisterFields(
                _udappntlargeId
                , _string41
                , _string42
                , _string43
                , _string44
                , _string45
                , _string46
                , _string47
                , _string48
                , _string49
            );
        }


        // Accessor for field 'UdappntlargeId'
        public Int32FieldInfo UdappntlargeId
        {
            get
            {
                return _udappntlargeId;
            }
        }
        [DatabaseField ("udappntlarge_id")]
        private readonly Int32FieldInfo _udappntlargeId;


        // Accessor for field 'String41'
        public StringFieldInfo String41
        {
            get
            {
                return _string41;
            }
        }
        [DatabaseField ("string41")]
        private readonly StringFieldInfo _string41;


        // Accessor for field 'String42'
        public StringFieldInfo String42
        {
            get
            {
                return _string42;
            }
        }
        [DatabaseField ("string42")]
        private readonly StringFieldInfo _string42;


        // Accessor for field 'String43'
        public StringFieldInfo String43
        {
            get
            {
                return _string43;
            }
        }
        [DatabaseField ("string43")]
        private readonly StringFieldInfo _string43;


        // Accessor for field 'String44'
        public StringFieldInfo String44
        {
            get
            {
                return _string44;
            }
        }
        [DatabaseField ("string44")]
        private readonly StringFieldInfo _string44;


        // Accessor for field 'String45'
        public StringFieldInfo String45
        {
            get
            {
                return _string45;
            }
        }
        [DatabaseField ("string45")]
        private readonly StringFieldInfo _string45;


        // Accessor for field 'String46'
        public StringFieldInfo String46
        {
            get
            {
                return _string46;
            }
        }
        [DatabaseField ("string46")]
        private readonly StringFieldInfo _string46;


        // Accessor for field 'String47'
        public StringFieldInfo String47
        {
            get
            {
                return _string47;
            }
        }
        [DatabaseField ("string47")]
        private readonly StringFieldInfo _string47;


        // Accessor for field 'String48'
        public StringFieldInfo String48
        {
            get
            {
                return _string48;
            }
        }
        [DatabaseField ("string48")]
        private readonly StringFieldInfo _string48;


        // Accessor for field 'String49'
        public StringFieldInfo String49
        {
            get
            {
                return _string49;
            }
        }
        [DatabaseField ("string49")]
        private readonly StringFieldInfo _string49;


        // Accessor for Targeted Join to/from 'Appointment'
        public TargetedLeftOuterJoin<AppointmentTableInfo> LeftOuterJoin_Appointment_Userdef2Id
        {
            get
            {
                var table = TablesInfo.GetAppointmentTableInfo();
                // A left outer join from this table's id to Appointment.Userdef2Id. Every
                // udappntlarge row is kept, with Appointment columns null where no appointment
                // refers to it, so a row can exist without an owning appointment.
                return new TargetedLeftOuterJoin<AppointmentTableInfo>(UdappntlargeId.Equal(table.Userdef2Id));
            }
        }
    }
}
