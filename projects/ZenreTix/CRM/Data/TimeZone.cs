/*
 * Describes the columns of the TimeZone table for the data layer. The internal constructor makes
 * one FieldInfo per column, pairing this instance with a FieldDataType and the exact column name.
 * The properties expose those objects singly, and All exposes all eleven at once. The table
 * definition is taken from QuadaDor.GetCurrent()'s dictionary the first time it is needed and then
 * kept in a static field shared by all instances.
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
    // CLASS TimeZone
    public class TimeZoneTableInfo : TableInfo {

        // PROPERTY RuntimeDefinition
        public static SoTable RuntimeDefinition {
            get 
            {
                // The dictionary is consulted only while the cache is null; a null result leaves
                // it null, so the next call looks again.
                if (_definition == null)
                {
                    // This key and the base constructor's argument name the same table and must
                    // stay identical.
                    _definition = QuadaDor.GetCurrent().Dictionary["TimeZone"];
                }
                return _definition; 
            }
        }

        // PROPERTY Definition
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            // Returns the shared static table regardless of which instance is asked.
            get {return RuntimeDefinition;}
        }

        // CONSTRUCTOR
        internal TimeZoneTableInfo ()
            : base("TimeZone")
        {
            // The key column is named TimeZone_id; TimeZoneCountryTableInfo refers to a column
            // named timeZoneId instead.
            _timeZoneId = new FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "TimeZone_id");
            _name = new FieldInfo(this, ZenreTix.Data.FieldDataType.String, "name");
            // utcDiff is the only column created as Float in these table descriptions; the rest
            // use Integer, Byte, String or Date.
            _utcDiff = new FieldInfo(this, ZenreTix.Data.FieldDataType.Float, "utcDiff");
            _tzCode = new FieldInfo(this, ZenreTix.Data.FieldDataType.String, "tzCode");
            _extraInfo = new FieldInfo(this, ZenreTix.Data.FieldDataType.String, "extraInfo");
            _registered = new FieldInfo(this, ZenreTix.Data.FieldDataType.Date, "registered");
            _registeredAssociateId = new FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "registered_associate_id");
            _updated = new FieldInfo(this, ZenreTix.Data.FieldDataType.Date, "updated");
            _updatedAssociateId = new FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "updated_associate_id");
            _updatedCount = new FieldInfo(this, ZenreTix.Data.FieldDataType.Byte, "updatedCount");
            // isBuiltIn is created after updatedCount, and All lists it last to keep the same
            // order.
            _isBuiltIn = new FieldInfo(this, ZenreTix.Data.FieldDataType.Byte, "isBuiltIn");
        }
        //   TimeZoneId
        public FieldInfo TimeZoneId { get {return _timeZoneId;} }
        //   Name
        public FieldInfo Name { get {return _name;} }
        //   UtcDiff
        public FieldInfo UtcDiff { get {return _utcDiff;} }
        //   TzCode
        public FieldInfo TzCode { get {return _tzCode;} }
        //   ExtraInfo
        public FieldInfo ExtraInfo { get {return _extraInfo;} }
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
        //   IsBuiltIn
        public FieldInfo IsBuiltIn { get {return _isBuiltIn;} }

        // PROPERTY All
        public override FieldInfo[] All
        {
            // Every call returns a new eleven-element array in constructor order, from TimeZoneId
            // at index 0 to IsBuiltIn at index 10.
            get{return new FieldInfo[] {TimeZoneId, Name, UtcDiff, TzCode, ExtraInfo, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, UpdatedCount, IsBuiltIn};}
        }

        //Fields
        private static SoTable _definition = null;
        /// <summary>
        /// Initialized to null and replaced in the constructor, so no property returns null after
        /// construction.
        /// </summary>
        private FieldInfo _timeZoneId = null;
        private FieldInfo _name = null;
        private FieldInfo _utcDiff = null;
        private FieldInfo _tzCode = null;
        private FieldInfo _extraInfo = null;
        private FieldInfo _registered = null;
        private FieldInfo _registeredAssociateId = null;
        private FieldInfo _updated = null;
        private FieldInfo _updatedAssociateId = null;
        private FieldInfo _updatedCount = null;
        private FieldInfo _isBuiltIn = null;
    }
}
