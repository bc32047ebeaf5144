/*
 * Describes the columns of the SelOpChain table for the data layer. One FieldInfo is created per
 * column in the internal constructor, pairing the column name with its FieldDataType and with this
 * instance as owner. These objects are exposed one by one through read-only properties and
 * together through All. The SoTable definition comes from the current QuadaDor's dictionary on
 * first access and is cached in a static field, so later calls on any instance return that same
 * object.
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
    // CLASS SelOpChain
    public class SelOpChainTableInfo : TableInfo {

        // PROPERTY RuntimeDefinition
        public static SoTable RuntimeDefinition {
            get 
            {
                // Only the first call that finds the cache empty does the dictionary lookup; a
                // null result leaves the cache empty, and the lookup is retried.
                if (_definition == null)
                {
                    // The dictionary key is the same string the base constructor receives, and the
                    // two must stay in step.
                    _definition = QuadaDor.GetCurrent().Dictionary["SelOpChain"];
                }
                return _definition; 
            }
        }

        // PROPERTY Definition
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            // The instance property ignores instance state and forwards to the static cache, so
            // every instance returns the same definition.
            get {return RuntimeDefinition;}
        }

        // CONSTRUCTOR
        internal SelOpChainTableInfo ()
            : base("SelOpChain")
        {
            // SelOpChain_id is the first column created and also the first entry in All;
            // SelOpTableInfo has a column with this same name.
            _selOpChainId = new FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "SelOpChain_id");
            _name = new FieldInfo(this, ZenreTix.Data.FieldDataType.String, "name");
            // selection_id is also a column name in SelectionTaskTableInfo.
            _selectionId = new FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "selection_id");
            _textId = new FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "text_id");
            _visibility = new FieldInfo(this, ZenreTix.Data.FieldDataType.Byte, "visibility");
            _registered = new FieldInfo(this, ZenreTix.Data.FieldDataType.Date, "registered");
            _registeredAssociateId = new FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "registered_associate_id");
            _updated = new FieldInfo(this, ZenreTix.Data.FieldDataType.Date, "updated");
            _updatedAssociateId = new FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "updated_associate_id");
            _updatedCount = new FieldInfo(this, ZenreTix.Data.FieldDataType.Byte, "updatedCount");
        }
        //   SelOpChainId
        public FieldInfo SelOpChainId { get {return _selOpChainId;} }
        //   Name
        public FieldInfo Name { get {return _name;} }
        //   SelectionId
        public FieldInfo SelectionId { get {return _selectionId;} }
        //   TextId
        public FieldInfo TextId { get {return _textId;} }
        //   Visibility
        public FieldInfo Visibility { get {return _visibility;} }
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
            // A new ten-element array is returned each time, in the same order as the constructor,
            // holding the very FieldInfo objects the properties return.
            get{return new FieldInfo[] {SelOpChainId, Name, SelectionId, TextId, Visibility, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, UpdatedCount};}
        }

        //Fields
        private static SoTable _definition = null;
        /// <summary>
        /// All start null and are set in the constructor before any property can be read.
        /// </summary>
        private FieldInfo _selOpChainId = null;
        private FieldInfo _name = null;
        private FieldInfo _selectionId = null;
        private FieldInfo _textId = null;
        private FieldInfo _visibility = null;
        private FieldInfo _registered = null;
        private FieldInfo _registeredAssociateId = null;
        private FieldInfo _updated = null;
        private FieldInfo _updatedAssociateId = null;
        private FieldInfo _updatedCount = null;
    }
}
