/*
 * Describes the columns of the selectionTask table to the data layer. The internal constructor
 * creates one FieldInfo per column, each owned by this instance and tagged with a FieldDataType
 * and the exact column name. Single columns are reached through the read-only properties and all
 * fifteen through All. The SoTable returned by Definition comes from the static RuntimeDefinition
 * cache, which is filled from the current QuadaDor dictionary on first use.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Persistence;
using ZenreTix.Diagnostics;
using ZenreTix.Data.Dictionary;
using SCore = ZenreTix.Threading.Core;

namespace ZenreTix.CRM.Data {
    // CLASS SelectionTask
    public class SelectionTaskTableInfo : TableInfo {

        // PROPERTY RuntimeDefinition
        public static SoTable RuntimeDefinition {
            // The table is looked up once and cached in a static field shared by every instance.
            // Later calls return that same object even if QuadaDor.GetCurrent() would by then
            // name another database.
            get 
            {
                // The lookup is repeated while the cached value is null, including after a lookup
                // that itself returned null.
                if (_definition == null)
                {
                    // The key matches the name passed to the base constructor, so both must change
                    // together if the table is renamed.
                    _definition = QuadaDor.GetCurrent().Dictionary["selectionTask"];
                }
                return _definition; 
            }
        }

        // PROPERTY Definition
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            // Forwards to the static cache, so all instances report the same SoTable.
            get {return RuntimeDefinition;}
        }

        // CONSTRUCTOR
        internal SelectionTaskTableInfo ()
            : base("selectionTask")
        {
            // Each column name must match the stored column exactly; the FieldDataType chosen here
            // is the type each field is created with.
            _selectionTaskId = new FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "selectionTask_id");
            // associate_id is a separate column from registered_associate_id and
            // updated_associate_id further down.
            _associateId = new FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "associate_id");
            // selection_id is also a column name in SelOpChainTableInfo.
            _selectionId = new FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "selection_id");
            // taskType and tempFlag are Byte columns, while currentPosition is Integer.
            _taskType = new FieldInfo(this, ZenreTix.Data.FieldDataType.Byte, "taskType");
            _tempFlag = new FieldInfo(this, ZenreTix.Data.FieldDataType.Byte, "tempFlag");
            _currentPosition = new FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "currentPosition");
            // The four param columns are all created as String and appear consecutively in All,
            // from position 7 to position 10, counting from 1.
            _param1 = new FieldInfo(this, ZenreTix.Data.FieldDataType.String, "param1");
            _param2 = new FieldInfo(this, ZenreTix.Data.FieldDataType.String, "param2");
            _param3 = new FieldInfo(this, ZenreTix.Data.FieldDataType.String, "param3");
            _param4 = new FieldInfo(this, ZenreTix.Data.FieldDataType.String, "param4");
            _registered = new FieldInfo(this, ZenreTix.Data.FieldDataType.Date, "registered");
            _registeredAssociateId = new FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "registered_associate_id");
            _updated = new FieldInfo(this, ZenreTix.Data.FieldDataType.Date, "updated");
            _updatedAssociateId = new FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "updated_associate_id");
            _updatedCount = new FieldInfo(this, ZenreTix.Data.FieldDataType.Byte, "updatedCount");
        }
        //   SelectionTaskId
        public FieldInfo SelectionTaskId { get {return _selectionTaskId;} }
        //   AssociateId
        public FieldInfo AssociateId { get {return _associateId;} }
        //   SelectionId
        public FieldInfo SelectionId { get {return _selectionId;} }
        //   TaskType
        public FieldInfo TaskType { get {return _taskType;} }
        //   TempFlag
        public FieldInfo TempFlag { get {return _tempFlag;} }
        //   CurrentPosition
        public FieldInfo CurrentPosition { get {return _currentPosition;} }
        //   Param1
        public FieldInfo Param1 { get {return _param1;} }
        //   Param2
        public FieldInfo Param2 { get {return _param2;} }
        //   Param3
        public FieldInfo Param3 { get {return _param3;} }
        //   Param4
        public FieldInfo Param4 { get {return _param4;} }
        //   Registered
        public FieldInfo Registered { get {return _registered;} }
        //   RegisteredAssociateId
        public FieldInfo RegisteredAssociateId { get {return _registeredAssociateId;} }
        //   Updated
        public FieldInfo Updated { get {return _updated;} }
        //   UpdatedAssociateId
        public FieldInfo UpdatedAssociateId { get {return _updatedAssociateId;} }
        //   UpdatedCount
        public FieldInfo UpdatedCount { get {return _updatedCount;} }

        // PROPERTY All
        public override FieldInfo[] All
        {
            // A new fifteen-element array is built on every call in constructor order, so index 0
            // is SelectionTaskId and index 14 is UpdatedCount; changing the array does not affect
            // later calls.
            get{return new FieldInfo[] {SelectionTaskId, AssociateId, SelectionId, TaskType, TempFlag, CurrentPosition, Param1, Param2, Param3, Param4, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, UpdatedCount};}
        }

        //Fields
        private static SoTable _definition = null;
        /// <summary>
        /// Each starts as null and is assigned in the constructor, so properties return non-null
        /// values after construction.
        /// </summary>
        private FieldInfo _selectionTaskId = null;
        private FieldInfo _associateId = null;
        private FieldInfo _selectionId = null;
        private FieldInfo _taskType = null;
        private FieldInfo _tempFlag = null;
        private FieldInfo _currentPosition = null;
        private FieldInfo _param1 = null;
        private FieldInfo _param2 = null;
        private FieldInfo _param3 = null;
        private FieldInfo _param4 = null;
        private FieldInfo _registered = null;
        private FieldInfo _registeredAssociateId = null;
        private FieldInfo _updated = null;
        private FieldInfo _updatedAssociateId = null;
        private FieldInfo _updatedCount = null;
    }
}
