/*
 * Describes the "user_candidate" table, which links a person id to a secret key and secret value
 * pair. The constructor creates the four typed fields against this instance and registers them
 * with the base class. The runtime definition comes from the current QuadaDor dictionary, looked
 * up by name on first read and then kept. A join property connects person_id to the Person table's
 * PersonId.
 */
namespace ZenreTix.CRM.Data
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
    using ZenreTix.Data;
    using ZenreTix.Data.Dictionary;
    using ZenreTix.Data.SQL;
    [DatabaseTable("user_candidate")]
    [ExcludeFromCodeCoverage]
    public class UserCandidateTableInfo : TableInfo
    {
        /// <summary>
        /// The database column is "id" but is exposed as UserCandidateId.
        /// </summary>
        [DatabaseField("id")]
        private readonly Int32FieldInfo _userCandidateId;
        [DatabaseField("person_id")]
        private readonly Int32FieldInfo _personId;
        [DatabaseField("secret_key")]
        private readonly StringFieldInfo _secretKey;
        [DatabaseField("secret_value")]
        private readonly StringFieldInfo _secretValue;

        private SoTable _definition = null;

        public const string DictionaryTableName = "user_candidate";

        public int DictionaryTableNumber
        {
            // Goes through Definition, so the first read performs the dictionary lookup.
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Marked obsolete with the error flag, so any reference fails to compile.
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
                // The lookup runs only while the cached field is still null; after that the stored
                // definition is returned.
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

        internal UserCandidateTableInfo() : base("user_candidate")
        {
            _userCandidateId = new Int32FieldInfo(this,FieldDataType.Int32,"id");
            _personId = new Int32FieldInfo(this,FieldDataType.Int32,"person_id");
            _secretKey = new StringFieldInfo(this,FieldDataType.String,"secret_key");
            // Both secret columns use the String data type, unlike the Text type used for
            // user_attribute's value column.
            _secretValue = new StringFieldInfo(this,FieldDataType.String,"secret_value");
            // Registers all four fields in declaration order.
            RegisterFields(new FieldInfo[] {
                              _userCandidateId,
                              _personId,
                              _secretKey,
                              _secretValue});
        }
        
        public Int32FieldInfo UserCandidateId
        {
            get { return _userCandidateId; }
        }
        
        public Int32FieldInfo PersonId
        {
            get { return _personId; }
        }
        public StringFieldInfo SecretKey
        {
            get { return _secretKey; }
        }
        public StringFieldInfo SecretValue
        {
            get { return _secretValue; }
        }

        /// <summary>
        /// Each read builds a new join matching person_id against PersonId from
        /// TablesInfo.GetPersonTableInfo().
        /// </summary>
        public TargetedInnerJoin<PersonTableInfo> PersonId_InnerJoin_Person
        {
            get
            {
                var table = TablesInfo.GetPersonTableInfo();
                return new TargetedInnerJoin<PersonTableInfo>(PersonId.Equal(table.PersonId));
            }
        }
    }
}
