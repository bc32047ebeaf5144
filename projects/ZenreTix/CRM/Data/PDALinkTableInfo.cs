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
    #region PDALinkTableInfo
    /// <summary>
    /// This class provides information about the fields and order of fields 
    /// in the data table labeled PDALink.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Each table in the soCrm database has its corresponding table info object 
    /// that provides information about the field types in the order that fields 
    /// are defined.  This class is used for all operations that perform queries
    /// over the soCrm database such as selects, inserts, and updates.
    /// </para>
    /// </remarks>
    public class PDALinkTableInfo : TableInfo
    {
        #region STATICS
        /// <summary>
        /// Cached for the whole process and shared by all instances, so it holds the entry from
        /// whichever database was current on first access.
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
                // Filled lazily without a lock; a later switch of current database is ignored, and
                // a null lookup is repeated on every read.
                if (_definition == null)
                {
                    // The key must match the base table name PDALink, including its capitals.
                    _definition = QuadaDor.GetCurrent().Dictionary["PDALink"];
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
            // Returns the shared static definition rather than a per-instance one.
            get { return RuntimeDefinition; }
        }
        #endregion
        #region PRIVATE MEMEBERS
        private FieldInfo _pDALinkId = null;
        private FieldInfo _associateId = null;
        private FieldInfo _selectionId = null;
        private FieldInfo _pdaId = null;
        private FieldInfo _registered = null;
        private FieldInfo _registeredAssociateId = null;
        private FieldInfo _updated = null;
        private FieldInfo _updatedAssociateId = null;
        private FieldInfo _updatedCount = null;
        #endregion
        #region METHODS
        // Construct a new PDALinkTableInfo.
        internal PDALinkTableInfo():
            base("PDALink")
        {
            // Column names are case-sensitive strings: PDALink_id and pdaId are mixed case while
            // the others are lower case with underscores.
            _pDALinkId = new FieldInfo(this, FieldDataType.Integer, "PDALink_id");
            _associateId = new FieldInfo(this, FieldDataType.Integer, "associate_id");
            _selectionId = new FieldInfo(this, FieldDataType.Integer, "selection_id");
            // pdaId is the only text column here, Varchar, while the other ids are Integer.
            _pdaId = new FieldInfo(this, FieldDataType.Varchar, "pdaId");
            _registered = new FieldInfo(this, FieldDataType.Date, "registered");
            _registeredAssociateId = new FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
            _updated = new FieldInfo(this, FieldDataType.Date, "updated");
            _updatedAssociateId = new FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
            // updatedCount is SmallInteger, so values bound to it have to fit that type.
            _updatedCount = new FieldInfo(this, FieldDataType.SmallInteger, "updatedCount");
        }
        #endregion
        #region PROPERTIES
        /// <summary>Returns information about the field labeled PDALink_id.</summary>
        public FieldInfo PDALinkId { get { return _pDALinkId; } }
        /// <summary>Returns information about the field labeled associate_id.</summary>
        public FieldInfo AssociateId { get { return _associateId; } }
        /// <summary>Returns information about the field labeled selection_id.</summary>
        public FieldInfo SelectionId { get { return _selectionId; } }
        /// <summary>Returns information about the field labeled pdaId.</summary>
        public FieldInfo PdaId { get { return _pdaId; } }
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
                // This is the column order for selects, inserts and updates; a column added in the
                // constructor must also be added here in its place.
                FieldInfo[] theFields = {
					PDALinkId,
					AssociateId,
					SelectionId,
					PdaId,
					Registered,
					RegisteredAssociateId,
					Updated,
					UpdatedAssociateId,
					UpdatedCount
				};
                // A new array each time, so callers can change it without affecting later reads.
                return theFields;
            }
        }
        #endregion
    } // end class
    #endregion
} // end namespace
