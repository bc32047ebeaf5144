/*
 * Describes the "user_attribute" table, where each row holds a key and value pair tied to a user
 * id. The four fields are built and registered with the base class in the constructor. The runtime
 * definition is fetched by name from the current QuadaDor dictionary on first read and then
 * cached. A join property links user_id to the Ejuser table's EjuserId field.
 */
namespace ZenreTix.CRM.Data
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
    using ZenreTix.Data;
    using ZenreTix.Data.Dictionary;
    using ZenreTix.Data.SQL;
    [DatabaseTable("user_attribute")]
    [ExcludeFromCodeCoverage]
    public class UserAttributeTableInfo : TableInfo
    {
        /// <summary>
        /// The database column is named "id" but is exposed here as UserAttributeId.
        /// </summary>
        [DatabaseField("id")]
        private readonly Int32FieldInfo _userAttributeId;
        [DatabaseField("user_id")]
        private readonly Int32FieldInfo _userId;
        [DatabaseField("att_key")]
        private readonly StringFieldInfo _attKey;
        [DatabaseField("att_value")]
        private readonly StringFieldInfo _attValue;

        private SoTable _definition = null;

        public const string DictionaryTableName = "user_attribute";

        public int DictionaryTableNumber
        {
            // Reading this goes through Definition, so the first read triggers the dictionary
            // lookup.
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Any use of this member is a compile error because the Obsolete flag is true.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        public override SoTable Definition
        {
            get
            {
                // The lookup runs only while the cached field is still null; later reads return
                // the stored definition.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }

                return _definition;
            }
        }

        object _defLock = new object();

        internal UserAttributeTableInfo() : base("user_attribute")
        {
            _userAttributeId = new Int32FieldInfo(this,FieldDataType.Int32,"id");
            _userId = new Int32FieldInfo(this,FieldDataType.Int32,"user_id");
            _attKey = new StringFieldInfo(this,FieldDataType.String,"att_key");
            // att_value is given FieldDataType.Text while att_key uses String, even though both
            // are held in StringFieldInfo objects.
            _attValue = new StringFieldInfo(this,FieldDataType.Text,"att_value");
            // Registers all four fields in declaration order.
            RegisterFields(new FieldInfo[] {
                              _userAttributeId,
                              _userId,
                              _attKey,
                              _attValue});
        }
        
        public Int32FieldInfo UserAttributeId
        {
            get { return _userAttributeId; }
        }
        
        public Int32FieldInfo UserId
        {
            get { return _userId; }
        }
        public StringFieldInfo AttKey
        {
            get { return _attKey; }
        }
        public StringFieldInfo AttValue
        {
            get { return _attValue; }
        }

        /// <summary>
        /// Each read creates a new join that matches user_id against EjuserId from
        /// TablesInfo.GetEjuserTableInfo().
        /// </summary>
        public TargetedInnerJoin<EjuserTableInfo> UserId_InnerJoin_Ejuser
        {
            get
            {
                var table = TablesInfo.GetEjuserTableInfo();
                return new TargetedInnerJoin<EjuserTableInfo>(UserId.Equal(table.EjuserId));
            }
        }
    }
}
