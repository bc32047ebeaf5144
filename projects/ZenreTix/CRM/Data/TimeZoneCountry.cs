/*
 * Describes the columns of the TimeZoneCountry table to the data layer. The internal constructor
 * creates a FieldInfo for each column, owned by this instance and carrying the column's
 * FieldDataType and exact name. Read-only properties return these objects one at a time, and All
 * returns the nine of them in constructor order. Definition reads a static SoTable that is fetched
 * from the current QuadaDor dictionary on first access and reused afterwards by every instance.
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
    // CLASS TimeZoneCountry
    public class TimeZoneCountryTableInfo : TableInfo {

        // PROPERTY RuntimeDefinition
        public static SoTable RuntimeDefinition {
            get 
            {
                // The lookup happens only while the cache is still null, so a null result is
                // retried on the next call.
                if (_definition == null)
                {
                    // The dictionary key must equal the name passed to the base constructor,
                    // because both refer to this table.
                    _definition = QuadaDor.GetCurrent().Dictionary["TimeZoneCountry"];
                }
                return _definition; 
            }
        }

        // PROPERTY Definition
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            // Forwards to the static cache, so every instance sees the same definition.
            get {return RuntimeDefinition;}
        }

        // CONSTRUCTOR
        internal TimeZoneCountryTableInfo ()
            : base("TimeZoneCountry")
        {
            _timeZoneCountryId = new FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "TimeZoneCountry_id");
            // countryId and timeZoneId are both created as Integer, and their names use no
            // underscore, unlike the key column TimeZoneCountry_id.
            _countryId = new FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "countryId");
            // The column is named timeZoneId here, while TimeZoneTableInfo names its key column
            // TimeZone_id.
            _timeZoneId = new FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "timeZoneId");
            _registered = new FieldInfo(this, ZenreTix.Data.FieldDataType.Date, "registered");
            _registeredAssociateId = new FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "registered_associate_id");
            _updated = new FieldInfo(this, ZenreTix.Data.FieldDataType.Date, "updated");
            _updatedAssociateId = new FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "updated_associate_id");
            _updatedCount = new FieldInfo(this, ZenreTix.Data.FieldDataType.Byte, "updatedCount");
            // isBuiltIn is created as Byte, the same type as in TimeZoneTableInfo.
            _isBuiltIn = new FieldInfo(this, ZenreTix.Data.FieldDataType.Byte, "isBuiltIn");
        }
        //   TimeZoneCountryId
        public FieldInfo TimeZoneCountryId { get {return _timeZoneCountryId;} }
        //   CountryId
        public FieldInfo CountryId { get {return _countryId;} }
        //   TimeZoneId
        public FieldInfo TimeZoneId { get {return _timeZoneId;} }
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
            // A new nine-element array is allocated on each call, so callers can reorder or clear
            // it without affecting later results.
            get{return new FieldInfo[] {TimeZoneCountryId, CountryId, TimeZoneId, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, UpdatedCount, IsBuiltIn};}
        }

        //Fields
        private static SoTable _definition = null;
        /// <summary>
        /// All begin as null and are assigned in the constructor, so properties are non-null after
        /// construction.
        /// </summary>
        private FieldInfo _timeZoneCountryId = null;
        private FieldInfo _countryId = null;
        private FieldInfo _timeZoneId = null;
        private FieldInfo _registered = null;
        private FieldInfo _registeredAssociateId = null;
        private FieldInfo _updated = null;
        private FieldInfo _updatedAssociateId = null;
        private FieldInfo _updatedCount = null;
        private FieldInfo _isBuiltIn = null;
    }
}
