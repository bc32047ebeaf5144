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
    #region OptTypeHeadingLinkTableInfo
    /// <summary>
    /// This class provides information about the fields and order of fields 
    /// in the data table labeled OptTypeHeadingLink.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Each table in the soCrm database has its corresponding table info object 
    /// that provides information about the field types in the order that fields 
    /// are defined.  This class is used for all operations that perform queries
    /// over the soCrm database such as selects, inserts, and updates.
    /// </para>
    /// </remarks>
    public class OptTypeHeadingLinkTableInfo : TableInfo
    {
        #region STATICS
        /// <summary>
        /// Shared by every instance and cached for the process, so it reflects the database current
        /// at first use only.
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
                // Filled on first read without locking; concurrent first reads may repeat the
                // lookup, and a null result is looked up again each time.
                if (_definition == null)
                {
                    // The key must match the base table name OptTypeHeadingLink.
                    _definition = QuadaDor.GetCurrent().Dictionary["OptTypeHeadingLink"];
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
            // Instances do not hold their own definition; they return the shared static one.
            get { return RuntimeDefinition; }
        }
        #endregion
        #region PRIVATE MEMEBERS
        private FieldInfo _opttypeheadinglinkId = null;
        private FieldInfo _optTypeId = null;
        private FieldInfo _headingId = null;
        private FieldInfo _registered = null;
        private FieldInfo _registeredAssociateId = null;
        private FieldInfo _updated = null;
        private FieldInfo _updatedAssociateId = null;
        private FieldInfo _updatedCount = null;
        #endregion
        #region METHODS
        // Construct a new OptTypeHeadingLinkTableInfo.
        internal OptTypeHeadingLinkTableInfo():
            base("OptTypeHeadingLink")
        {
            // Column strings must match the dictionary spelling; the key column is all lower case
            // even though the property name is mixed case.
            _opttypeheadinglinkId = new FieldInfo(this, FieldDataType.Integer, "opttypeheadinglink_id");
            // Refers to the OptType key under the lower-case name opttype_id.
            _optTypeId = new FieldInfo(this, FieldDataType.Integer, "opttype_id");
            _headingId = new FieldInfo(this, FieldDataType.Integer, "heading_id");
            _registered = new FieldInfo(this, FieldDataType.Date, "registered");
            _registeredAssociateId = new FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
            _updated = new FieldInfo(this, FieldDataType.Date, "updated");
            _updatedAssociateId = new FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
            // updatedCount is SmallInteger, so values written to it have to fit that type.
            _updatedCount = new FieldInfo(this, FieldDataType.SmallInteger, "updatedCount");
        }
        #endregion
        #region PROPERTIES
        /// <summary>Returns information about the field labeled opttypeheadinglink_id.</summary>
        public FieldInfo OpttypeheadinglinkId { get { return _opttypeheadinglinkId; } }
        /// <summary>Returns information about the field labeled opttype_id.</summary>
        public FieldInfo OptTypeId { get { return _optTypeId; } }
        /// <summary>Returns information about the field labeled heading_id.</summary>
        public FieldInfo HeadingId { get { return _headingId; } }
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
                // The array order is the table's column order that the query layer depends on;
                // keep it in step with the constructor when columns are added.
                FieldInfo[] theFields = {
					OpttypeheadinglinkId,
					OptTypeId,
					HeadingId,
					Registered,
					RegisteredAssociateId,
					Updated,
					UpdatedAssociateId,
					UpdatedCount
				};
                // Each read builds a new array, so changes by one caller are not seen by another.
                return theFields;
            }
        }
        #endregion
    } // end class
    #endregion
} // end namespace
