/*
 * Describes the columns of the SelOp table to the data layer. The internal constructor builds one
 * FieldInfo per column, giving each this instance as owner, a FieldDataType and the exact column
 * name. The properties and All then hand out those same objects. The table's dictionary definition
 * is fetched from QuadaDor.GetCurrent() on first use and kept in a static field, so every instance
 * reports one shared SoTable.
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
    // CLASS SelOp
    public class SelOpTableInfo : TableInfo {

        // PROPERTY RuntimeDefinition
        public static SoTable RuntimeDefinition {
            get 
            {
                // The lookup runs only while the cached value is still null; if the dictionary
                // returns null, the next call looks it up again.
                if (_definition == null)
                {
                    // This key and the name passed to the base constructor refer to the same
                    // table, so renaming one means renaming both.
                    _definition = QuadaDor.GetCurrent().Dictionary["SelOp"];
                }
                return _definition; 
            }
        }

        // PROPERTY Definition
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get {return RuntimeDefinition;}
        }

        // CONSTRUCTOR
        internal SelOpTableInfo ()
            : base("SelOp")
        {
            // Column names must match the stored columns exactly, for example SelOp_id as Integer
            // and addRemove as Byte.
            _selOpId = new FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "SelOp_id");
            // SelOpChain_id is also the key column name used in SelOpChainTableInfo.
            _selOpChainId = new FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "SelOpChain_id");
            _addRemove = new FieldInfo(this, ZenreTix.Data.FieldDataType.Byte, "addRemove");
            _opDesc = new FieldInfo(this, ZenreTix.Data.FieldDataType.String, "opDesc");
            _registered = new FieldInfo(this, ZenreTix.Data.FieldDataType.Date, "registered");
            _registeredAssociateId = new FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "registered_associate_id");
            _updated = new FieldInfo(this, ZenreTix.Data.FieldDataType.Date, "updated");
            _updatedAssociateId = new FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "updated_associate_id");
            _updatedCount = new FieldInfo(this, ZenreTix.Data.FieldDataType.Byte, "updatedCount");
        }
        //   SelOpId
        public FieldInfo SelOpId { get {return _selOpId;} }
        //   SelOpChainId
        public FieldInfo SelOpChainId { get {return _selOpChainId;} }
        //   AddRemove
        public FieldInfo AddRemove { get {return _addRemove;} }
        //   OpDesc
        public FieldInfo OpDesc { get {return _opDesc;} }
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
            // Every call builds a new nine-element array in constructor order, so a caller that
            // edits it cannot change what later callers see.
            get{return new FieldInfo[] {SelOpId, SelOpChainId, AddRemove, OpDesc, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, UpdatedCount};}
        }

        //Fields
        private static SoTable _definition = null;
        /// <summary>
        /// Each of these starts as null and is replaced in the constructor, so no property returns
        /// null once construction has finished.
        /// </summary>
        private FieldInfo _selOpId = null;
        private FieldInfo _selOpChainId = null;
        private FieldInfo _addRemove = null;
        private FieldInfo _opDesc = null;
        private FieldInfo _registered = null;
        private FieldInfo _registeredAssociateId = null;
        private FieldInfo _updated = null;
        private FieldInfo _updatedAssociateId = null;
        private FieldInfo _updatedCount = null;
    }
}
