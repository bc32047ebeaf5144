using System.Reflection;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using FieldInfo = ZenreTix.Data.SQL.FieldInfo;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Data;
using ZenreTix.CRM;
using ZenreTix.Static;

namespace ZenreTix.CRM.Data
{
    #region RecordLinkTableInfo
    /// <summary>
    /// This class provides information about the fields and order of fields 
    /// in the data table labeled recordlink.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Each table in the soCrm database has its corresponding table info object 
    /// that provides information about the field types in the order that fields 
    /// are defined.  This class is used for all operations that perform queries
    /// over the soCrm database such as selects, inserts, and updates.
    /// </para>
    /// </remarks>
    public class RecordLinkTableInfo : TableInfo
    {
        #region STATICS
        /// <summary>
        /// Cached once per process and shared, so it keeps the definition from the database current
        /// at first use.
        /// </summary>
        private static SoTable _definition = null;
        /// <summary>
        /// Return the runtime definition of the current table
        /// as defined in the current database dictionary.
        /// </summary>
        public static SoTable RuntimeDefinition
        {
            get
            {
                // Lazily filled with no lock; concurrent first calls may each look it up, and a
                // null result is not remembered.
                if (_definition == null)
                {
                    // The key is the lower-case recordlink, the same string given to the base
                    // constructor; it must match the dictionary spelling.
                    _definition = QuadaDor.GetCurrent().Dictionary["recordlink"];
                }
                return _definition;
            }
        }
        #endregion
        #region TABLEINFO
        /// <summary>
        /// Return the runtime definition of the current table
        /// as defined in the current database dictionary.
        /// </summary>
        override public SoTable Definition
        {
            // All instances share the static definition.
            get { return RuntimeDefinition; }
        }
        #endregion
        #region PRIVATE MEMEBERS
        private FieldInfo _recordlinkId = null;
        private FieldInfo _tablenumber = null;
        private FieldInfo _recordId = null;
        private FieldInfo _associateId = null;
        private FieldInfo _externalId = null;
        private FieldInfo _generatedtime = null;
        private FieldInfo _flag = null;
        private FieldInfo _updatedCount = null;
        #endregion
        #region METHODS
        // Construct a new RecordLinkTableInfo.
        internal RecordLinkTableInfo():
            base("recordlink")
        {
            // Column strings are used as written, so their case must match the dictionary.
            _recordlinkId = new FieldInfo(this, FieldDataType.Integer, "recordlink_id");
            // tablenumber is SmallInteger, so any table number stored here has to fit that type.
            _tablenumber = new FieldInfo(this, FieldDataType.SmallInteger, "tablenumber");
            _recordId = new FieldInfo(this, FieldDataType.Integer, "record_id");
            _associateId = new FieldInfo(this, FieldDataType.Integer, "associate_id");
            _externalId = new FieldInfo(this, FieldDataType.Integer, "external_id");
            // generatedtime is the only Datetime column in these tables; the others use Date.
            _generatedtime = new FieldInfo(this, FieldDataType.Datetime, "generatedtime");
            _flag = new FieldInfo(this, FieldDataType.SmallInteger, "flag");
            _updatedCount = new FieldInfo(this, FieldDataType.SmallInteger, "updatedCount");
        }
        #endregion
        #region PROPERTIES
        /// <summary>Returns information about the field labeled recordlink_id.</summary>
        public FieldInfo RecordlinkId { get { return _recordlinkId; } }
        /// <summary>Returns information about the field labeled tablenumber.</summary>
        public FieldInfo Tablenumber { get { return _tablenumber; } }
        /// <summary>Returns information about the field labeled record_id.</summary>
        public FieldInfo RecordId { get { return _recordId; } }
        /// <summary>Returns information about the field labeled associate_id.</summary>
        public FieldInfo AssociateId { get { return _associateId; } }
        /// <summary>Returns information about the field labeled external_id.</summary>
        public FieldInfo ExternalId { get { return _externalId; } }
        /// <summary>Returns information about the field labeled generatedtime.</summary>
        public FieldInfo Generatedtime { get { return _generatedtime; } }
        /// <summary>Returns information about the field labeled flag.</summary>
        public FieldInfo Flag { get { return _flag; } }
        /// <summary>Returns information about the field labeled updatedCount.</summary>
        public FieldInfo UpdatedCount { get { return _updatedCount; } }
        /// <summary>Returns an array of all the fields defined in the current table.</summary>
        override public FieldInfo[] All
        {
            get
            {
                // The table has no registered or updated stamps, so only these eight columns
                // appear, in the order the query layer uses.
                FieldInfo[] theFields = {
					RecordlinkId,
					Tablenumber,
					RecordId,
					AssociateId,
					ExternalId,
					Generatedtime,
					Flag,
					UpdatedCount
				};
                // Built anew on each read, so callers can change the array freely.
                return theFields;
            }
        }
        #endregion
    } // end class
    #endregion
} // end namespace
