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
    #region SelCriterionTableInfo
    /// <summary>
    /// This class provides information about the fields and order of fields 
    /// in the data table labeled SelCriterion.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Each table in the soCrm database has its corresponding table info object 
    /// that provides information about the field types in the order that fields 
    /// are defined.  This class is used for all operations that perform queries
    /// over the soCrm database such as selects, inserts, and updates.
    /// </para>
    /// </remarks>
    public class SelCriterionTableInfo : TableInfo
    {
        #region STATICS
        /// <summary>
        /// Cached per process and shared by all instances, so it reflects the database current when
        /// first read.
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
                // Filled on first read without locking; a later change of current database is not
                // picked up, and a null lookup is retried on each read.
                if (_definition == null)
                {
                    // The key must match the base table name SelCriterion, capitals included.
                    _definition = QuadaDor.GetCurrent().Dictionary["SelCriterion"];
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
            // Returns the shared static definition rather than one held per instance.
            get { return RuntimeDefinition; }
        }
        #endregion
        #region PRIVATE MEMEBERS
        private FieldInfo _selCriterionId = null;
        private FieldInfo _selectionId = null;
        private FieldInfo _tablename = null;
        private FieldInfo _fieldname = null;
        private FieldInfo _oper = null;
        private FieldInfo _fieldvalue = null;
        private FieldInfo _arrayindicator = null;
        private FieldInfo _registered = null;
        private FieldInfo _registeredAssociateId = null;
        private FieldInfo _updated = null;
        private FieldInfo _updatedAssociateId = null;
        private FieldInfo _updatedCount = null;
        #endregion
        #region METHODS
        // Construct a new SelCriterionTableInfo.
        internal SelCriterionTableInfo():
            base("SelCriterion")
        {
            // Column strings must match the dictionary exactly; SelCriterion_id is mixed case
            // while the others are lower case.
            _selCriterionId = new FieldInfo(this, FieldDataType.Integer, "SelCriterion_id");
            _selectionId = new FieldInfo(this, FieldDataType.Integer, "selection_id");
            // tablename, fieldname and fieldvalue are all held as Varchar, so any value for a
            // criterion is stored as text in fieldvalue whatever the type of the column it names.
            _tablename = new FieldInfo(this, FieldDataType.Varchar, "tablename");
            _fieldname = new FieldInfo(this, FieldDataType.Varchar, "fieldname");
            // oper and arrayindicator are SmallInteger, so values stored in them have to fit that
            // type.
            _oper = new FieldInfo(this, FieldDataType.SmallInteger, "oper");
            _fieldvalue = new FieldInfo(this, FieldDataType.Varchar, "fieldvalue");
            _arrayindicator = new FieldInfo(this, FieldDataType.SmallInteger, "arrayindicator");
            _registered = new FieldInfo(this, FieldDataType.Date, "registered");
            _registeredAssociateId = new FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
            _updated = new FieldInfo(this, FieldDataType.Date, "updated");
            _updatedAssociateId = new FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
            // updatedCount is SmallInteger, so values bound to it have to fit that type.
            _updatedCount = new FieldInfo(this, FieldDataType.SmallInteger, "updatedCount");
        }
        #endregion
        #region PROPERTIES
        /// <summary>Returns information about the field labeled SelCriterion_id.</summary>
        public FieldInfo SelCriterionId { get { return _selCriterionId; } }
        /// <summary>Returns information about the field labeled selection_id.</summary>
        public FieldInfo SelectionId { get { return _selectionId; } }
        /// <summary>Returns information about the field labeled tablename.</summary>
        public FieldInfo Tablename { get { return _tablename; } }
        /// <summary>Returns information about the field labeled fieldname.</summary>
        public FieldInfo Fieldname { get { return _fieldname; } }
        /// <summary>Returns information about the field labeled oper.</summary>
        public FieldInfo Oper { get { return _oper; } }
        /// <summary>Returns information about the field labeled fieldvalue.</summary>
        public FieldInfo Fieldvalue { get { return _fieldvalue; } }
        /// <summary>Returns information about the field labeled arrayindicator.</summary>
        public FieldInfo Arrayindicator { get { return _arrayindicator; } }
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
                // The array order is the column order the query layer relies on; when adding a
                // field keep it in step with the constructor.
                FieldInfo[] theFields = {
					SelCriterionId,
					SelectionId,
					Tablename,
					Fieldname,
					Oper,
					Fieldvalue,
					Arrayindicator,
					Registered,
					RegisteredAssociateId,
					Updated,
					UpdatedAssociateId,
					UpdatedCount
				};
                // A fresh array per read, so changes made by a caller stay with that caller.
                return theFields;
            }
        }
        #endregion
    } // end class
    #endregion
} // end namespace
