/*
 * Describes the columns of the selTaskChain table for the data layer. The internal constructor
 * creates one FieldInfo for each column, with this instance as owner, and the matching
 * FieldDataType and column name. Each property returns one of those objects, and All returns all
 * of them in a single array. The table definition is looked up once in QuadaDor.GetCurrent()'s
 * dictionary and held in a static field shared by every instance.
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
    // CLASS SelTaskChain
    public class SelTaskChainTableInfo : TableInfo {

        // PROPERTY RuntimeDefinition
        public static SoTable RuntimeDefinition {
            get 
            {
                // The cache is filled only when it holds null, so a lookup that returns null is
                // repeated on the next call.
                if (_definition == null)
                {
                    // The key is spelled with a lower-case first letter, exactly as in the base
                    // constructor call; both must name the same table.
                    _definition = QuadaDor.GetCurrent().Dictionary["selTaskChain"];
                }
                return _definition; 
            }
        }

        // PROPERTY Definition
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            // Returns the static cached table, so the result is the same for every instance.
            get {return RuntimeDefinition;}
        }

        // CONSTRUCTOR
        internal SelTaskChainTableInfo ()
            : base("selTaskChain")
        {
            // Column names here must match the stored columns character for character, including
            // the lower-case selTaskChain_id.
            _selTaskChainId = new FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "selTaskChain_id");
            // parentTask and itemTask are both created as Integer columns; infoText is the only
            // String column in this table.
            _parentTask = new FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "parentTask");
            _itemTask = new FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "itemTask");
            _infoText = new FieldInfo(this, ZenreTix.Data.FieldDataType.String, "infoText");
            _registered = new FieldInfo(this, ZenreTix.Data.FieldDataType.Date, "registered");
            _registeredAssociateId = new FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "registered_associate_id");
            _updated = new FieldInfo(this, ZenreTix.Data.FieldDataType.Date, "updated");
            _updatedAssociateId = new FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "updated_associate_id");
            _updatedCount = new FieldInfo(this, ZenreTix.Data.FieldDataType.Byte, "updatedCount");
        }
        //   SelTaskChainId
        public FieldInfo SelTaskChainId { get {return _selTaskChainId;} }
        //   ParentTask
        public FieldInfo ParentTask { get {return _parentTask;} }
        //   ItemTask
        public FieldInfo ItemTask { get {return _itemTask;} }
        //   InfoText
        public FieldInfo InfoText { get {return _infoText;} }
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
            // Each call allocates a new nine-element array in constructor order, so callers may
            // modify it without side effects on later calls.
            get{return new FieldInfo[] {SelTaskChainId, ParentTask, ItemTask, InfoText, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, UpdatedCount};}
        }

        //Fields
        private static SoTable _definition = null;
        /// <summary>
        /// Declared as null and assigned in the constructor, so every property is non-null after
        /// construction.
        /// </summary>
        private FieldInfo _selTaskChainId = null;
        private FieldInfo _parentTask = null;
        private FieldInfo _itemTask = null;
        private FieldInfo _infoText = null;
        private FieldInfo _registered = null;
        private FieldInfo _registeredAssociateId = null;
        private FieldInfo _updated = null;
        private FieldInfo _updatedAssociateId = null;
        private FieldInfo _updatedCount = null;
    }
}
