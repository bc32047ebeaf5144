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
    #region OptTypeTableInfo
    /// <summary>
    /// This class provides information about the fields and order of fields 
    /// in the data table labeled OptType.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Each table in the soCrm database has its corresponding table info object 
    /// that provides information about the field types in the order that fields 
    /// are defined.  This class is used for all operations that perform queries
    /// over the soCrm database such as selects, inserts, and updates.
    /// </para>
    /// </remarks>
    public class OptTypeTableInfo : TableInfo
    {
        #region STATICS
        /// <summary>
        /// Cached once per process and shared by every instance of this class, so it holds the
        /// dictionary entry of whichever database was current at first use.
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
                // The first read fills the cache; later reads never consult QuadaDor again, even
                // if the current database changes. The check and assignment are not locked, so
                // concurrent first reads may each do the lookup and the last one written wins.
                if (_definition == null)
                {
                    // The key must match the table name passed to the base constructor; if the
                    // dictionary has no OptType entry the result depends on the dictionary
                    // indexer, and a null result would be looked up again on every read.
                    _definition = QuadaDor.GetCurrent().Dictionary["OptType"];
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
            // Instances share the static cache rather than holding their own definition.
            get { return RuntimeDefinition; }
        }
        #endregion
        #region PRIVATE MEMEBERS
        /// <summary>
        /// Each field is built in the constructor; the null initialisers are overwritten before any
        /// property can be read.
        /// </summary>
        private FieldInfo _optTypeId = null;
        private FieldInfo _name = null;
        private FieldInfo _rank = null;
        private FieldInfo _tooltip = null;
        private FieldInfo _deleted = null;
        private FieldInfo _registered = null;
        private FieldInfo _registeredAssociateId = null;
        private FieldInfo _updated = null;
        private FieldInfo _updatedAssociateId = null;
        private FieldInfo _updatedCount = null;
        #endregion
        #region METHODS
        // Construct a new OptTypeTableInfo.
        internal OptTypeTableInfo():
            base("OptType")
        {
            // The column name strings must match the dictionary spelling exactly, including the
            // mixed-case OptType_id and updatedCount.
            _optTypeId = new FieldInfo(this, FieldDataType.Integer, "OptType_id");
            _name = new FieldInfo(this, FieldDataType.Varchar, "name");
            // Rank, deleted and updatedCount are declared SmallInteger, so values bound to them
            // have to fit that type.
            _rank = new FieldInfo(this, FieldDataType.SmallInteger, "rank");
            _tooltip = new FieldInfo(this, FieldDataType.Varchar, "tooltip");
            _deleted = new FieldInfo(this, FieldDataType.SmallInteger, "deleted");
            // The registered and updated stamps use Date rather than Datetime, unlike
            // recordlink.generatedtime.
            _registered = new FieldInfo(this, FieldDataType.Date, "registered");
            _registeredAssociateId = new FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
            _updated = new FieldInfo(this, FieldDataType.Date, "updated");
            _updatedAssociateId = new FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
            _updatedCount = new FieldInfo(this, FieldDataType.SmallInteger, "updatedCount");
        }
        #endregion
        #region PROPERTIES
        /// <summary>Returns information about the field labeled OptType_id.</summary>
        public FieldInfo OptTypeId { get { return _optTypeId; } }
        /// <summary>Returns information about the field labeled name.</summary>
        public FieldInfo Name { get { return _name; } }
        /// <summary>Returns information about the field labeled rank.</summary>
        public FieldInfo Rank { get { return _rank; } }
        /// <summary>Returns information about the field labeled tooltip.</summary>
        public FieldInfo Tooltip { get { return _tooltip; } }
        /// <summary>Returns information about the field labeled deleted.</summary>
        public FieldInfo Deleted { get { return _deleted; } }
        /// <summary>Returns information about the field labeled registered.</summary>
        public FieldInfo Registered { get { return _registered; } }
        /// <summary>Returns information about the field labeled registered_associate_id.</summary>
        public FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        /// <summary>Returns information about the field labeled updated.</summary>
        public FieldInfo Updated { get { return _updated; } }
        /// <summary>Returns information about the field labeled updated_associate_id.</summary>
        public FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        /// <summary>Returns information about the field labeled updatedCount.</summary>
        public FieldInfo UpdatedCount { get { return _updatedCount; } }
        /// <summary>Returns an array of all the fields defined in the current table.</summary>
        override public FieldInfo[] All
        {
            get
            {
                // The order here is the column order the query layer relies on for selects,
                // inserts and updates; adding a field means adding it here in its table position
                // as well as in the constructor.
                FieldInfo[] theFields = {
					OptTypeId,
					Name,
					Rank,
					Tooltip,
					Deleted,
					Registered,
					RegisteredAssociateId,
					Updated,
					UpdatedAssociateId,
					UpdatedCount
				};
                // A new array is built on every read, so a caller that reorders or overwrites
                // entries does not affect later calls.
                return theFields;
            }
        }
        #endregion
    } // end class
    #endregion
} // end namespace
