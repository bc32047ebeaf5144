/*
 * Maps the AreaCatLink table to typed column descriptors that query code uses to name fields. The
 * table's dictionary definition is looked up on the first read of RuntimeDefinition and cached in
 * a static field shared by every instance; Definition returns it. The constructor builds one
 * FieldInfo per column, the properties expose them, and All returns them together.
 */
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

#pragma warning disable 1591

namespace ZenreTix.CRM.Data
{
    public class AreaCatLinkTableInfo : TableInfo
    {
        /// <summary>
        /// Null until the first RuntimeDefinition read. After that the same SoTable is returned for
        /// the life of the process, even if the current QuadaDor changes.
        /// </summary>
        private static SoTable _definition = null;
        public static new SoTable RuntimeDefinition
        {
            get
            {
                if (_definition == null)
                {
                    _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["AreaCatLink"];
                }
                return _definition;
            }
        }
        public override SoTable Definition
        {
            get { return RuntimeDefinition; }
        }

        private FieldInfo _areacatlinkId = null;
        private FieldInfo _areaId = null;
        private FieldInfo _categoryId = null;
        private FieldInfo _registered = null;
        private FieldInfo _registeredAssociateId = null;
        private FieldInfo _updated = null;
        private FieldInfo _updatedAssociateId = null;
        private FieldInfo _updatedCount = null;


        /// <summary>
        /// Internal, so only this assembly creates instances. Each FieldInfo is bound to this
        /// instance and typed to its column, e.g. updatedCount is UInt16 while the id columns are
        /// Int32.
        /// </summary>
        internal AreaCatLinkTableInfo()
            : base ("AreaCatLink")
        {
                _areacatlinkId = new FieldInfo(this, FieldDataType.Int32, "areacatlink_id");
                _areaId = new FieldInfo(this, FieldDataType.Int32, "area_id");
                _categoryId = new FieldInfo(this, FieldDataType.Int32, "category_id");
                _registered = new FieldInfo(this, FieldDataType.DateTime, "registered");
                _registeredAssociateId = new FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
                _updated = new FieldInfo(this, FieldDataType.DateTime, "updated");
                _updatedAssociateId = new FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
                _updatedCount = new FieldInfo(this, FieldDataType.UInt16, "updatedCount");
        }


        public FieldInfo AreacatlinkId
        {
            get { return _areacatlinkId; }
        }
        public FieldInfo AreaId
        {
            get { return _areaId; }
        }
        public FieldInfo CategoryId
        {
            get { return _categoryId; }
        }
        public FieldInfo Registered
        {
            get { return _registered; }
        }
        public FieldInfo RegisteredAssociateId
        {
            get { return _registeredAssociateId; }
        }
        public FieldInfo Updated
        {
            get { return _updated; }
        }
        public FieldInfo UpdatedAssociateId
        {
            get { return _updatedAssociateId; }
        }
        public FieldInfo UpdatedCount
        {
            get { return _updatedCount; }
        }


        /// <summary>
        /// Builds a new array on each read, in column declaration order, so a caller changing the
        /// array doesn't affect this table info.
        /// </summary>
        public override FieldInfo[] All
        {
            get
            {
                FieldInfo[] allFields = new FieldInfo[] {
                AreacatlinkId,
                AreaId,
                CategoryId,
                Registered,
                RegisteredAssociateId,
                Updated,
                UpdatedAssociateId,
                UpdatedCount};
                return allFields;
            }
        }
    }
}
