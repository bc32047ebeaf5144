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
    #region OptTypeGroupLinkTableInfo
    /// <summary>
    /// This class provides information about the fields and order of fields 
    /// in the data table labeled OptTypeGroupLink.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Each table in the soCrm database has its corresponding table info object 
    /// that provides information about the field types in the order that fields 
    /// are defined.  This class is used for all operations that perform queries
    /// over the soCrm database such as selects, inserts, and updates.
    /// </para>
    /// </remarks>
    public class OptTypeGroupLinkTableInfo : TableInfo
    {
        #region STATICS
        /// <summary>
        /// Cached once per process and shared by every instance, so it keeps the dictionary entry
        /// of the database that was current at first use.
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
                // Filled on first read without a lock; a later change of current database is not
                // seen, and a null lookup result is retried on each read.
                if (_definition == null)
                {
                    // The key must equal the table name given to the base constructor,
                    // OptTypeGroupLink.
                    _definition = QuadaDor.GetCurrent().Dictionary["OptTypeGroupLink"];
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
            // All instances return the same static definition.
            get { return RuntimeDefinition; }
        }
        #endregion
        #region PRIVATE MEMEBERS
        private FieldInfo _opttypegrouplinkId = null;
        private FieldInfo _optTypeId = null;
        private FieldInfo _groupId = null;
        private FieldInfo _registered = null;
        private FieldInfo _registeredAssociateId = null;
        private FieldInfo _updated = null;
        private FieldInfo _updatedAssociateId = null;
        private FieldInfo _updatedCount = null;
        #endregion
        #region METHODS
        // Construct a new OptTypeGroupLinkTableInfo.
        internal OptTypeGroupLinkTableInfo():
            base("OptTypeGroupLink")
        {
            // The column is spelled opttypegrouplink_id in lower case, while the property keeps
            // mixed case; the string, not the property name, is what the query layer uses.
            _opttypegrouplinkId = new FieldInfo(this, FieldDataType.Integer, "opttypegrouplink_id");
            // Here the column is opttype_id in lower case, unlike OptType_id in the OptType table
            // itself.
            _optTypeId = new FieldInfo(this, FieldDataType.Integer, "opttype_id");
            _groupId = new FieldInfo(this, FieldDataType.Integer, "group_id");
            _registered = new FieldInfo(this, FieldDataType.Date, "registered");
            _registeredAssociateId = new FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
            _updated = new FieldInfo(this, FieldDataType.Date, "updated");
            _updatedAssociateId = new FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
            // updatedCount is SmallInteger, so values bound to it have to fit that type.
            _updatedCount = new FieldInfo(this, FieldDataType.SmallInteger, "updatedCount");
        }
        #endregion
        #region PROPERTIES
        /// <summary>Returns information about the field labeled opttypegrouplink_id.</summary>
        public FieldInfo OpttypegrouplinkId { get { return _opttypegrouplinkId; } }
        /// <summary>Returns information about the field labeled opttype_id.</summary>
        public FieldInfo OptTypeId { get { return _optTypeId; } }
        /// <summary>Returns information about the field labeled group_id.</summary>
        public FieldInfo GroupId { get { return _groupId; } }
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
                // This order is the column order used for selects, inserts and updates; a new
                // column must be added here in its place as well as in the constructor.
                FieldInfo[] theFields = {
					OpttypegrouplinkId,
					OptTypeId,
					GroupId,
					Registered,
					RegisteredAssociateId,
					Updated,
					UpdatedAssociateId,
					UpdatedCount
				};
                // A fresh array is returned on every read, so callers may change it without
                // affecting others.
                return theFields;
            }
        }
        #endregion
    } // end class
    #endregion
} // end namespace
