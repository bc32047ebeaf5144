/*
 * Describes the OLEFieldText table to the query builder. The constructor binds a typed field
 * object to each of its ten columns and registers them with the base class. Callers combine these
 * objects into joins with the OLESubject and Associate tables or into the IdxOLEFieldId
 * restriction. The table's dictionary entry is looked up on the first read of Definition and
 * cached on the instance.
 */
using System;
using System.Linq.Expressions;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// The table name appears here, in the base constructor call and in DictionaryTableName, and
    /// the three spellings are identical.
    /// </summary>
    [DatabaseTable("OLEFieldText")]
    public class OLEFieldTextTableInfo : TableInfo
    {
        #region Table definition

        #region Private fields
        /// <summary>
        /// Each column name is written in the attribute and again in the constructor, and both
        /// spellings match.
        /// </summary>
        [DatabaseField("OLEFieldText_id")] private readonly Int32FieldInfo _oLEFieldTextId;
        [DatabaseField("OLEField_id")] private readonly Int32FieldInfo _oLEFieldId;
        [DatabaseField("languageId")] private readonly Int32FieldInfo _languageId;
        /// <summary>
        /// The name and description columns are the only text fields, created as
        /// FieldDataType.String.
        /// </summary>
        [DatabaseField("name")] private readonly StringFieldInfo _name;
        [DatabaseField("description")] private readonly StringFieldInfo _description;
        [DatabaseField("registered")] private readonly DateTimeFieldInfo _registered;
        [DatabaseField("registered_associate_id")] private readonly Int32FieldInfo _registeredAssociateId;
        [DatabaseField("updated")] private readonly DateTimeFieldInfo _updated;
        [DatabaseField("updated_associate_id")] private readonly Int32FieldInfo _updatedAssociateId;
        [DatabaseField("updatedCount")] private readonly UInt16FieldInfo _updatedCount;
        #endregion
        
        #region SoTable properties
        /// <summary>
        /// Key used by Definition and RuntimeDefinition to find the table in the runtime
        /// dictionary.
        /// </summary>
        public const string DictionaryTableName = @"OLEFieldText";
        
        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }
        
        /// <summary>
        /// Any reference is a compile error; unlike Definition, it repeats the lookup on every
        /// read.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }
        
        private object _defLock = new object();
        private SoTable _definition;
        

        public override SoTable Definition
        {
            get { 
                // On the first read the lookup runs under the per-instance lock; after that the
                // cached entry is returned without locking.
                if (_definition == null) { 
                    lock (_defLock) { _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } 
                } 
                return _definition; 
            }
        }
        
        #endregion
    
        /// <summary>
        /// Field objects are created with this as their owner and must exist before RegisterFields
        /// is called.
        /// </summary>
        internal OLEFieldTextTableInfo()
            : base("OLEFieldText")
        {
            _oLEFieldTextId = new Int32FieldInfo(this, FieldDataType.Int, "OLEFieldText_id");
            _oLEFieldId = new Int32FieldInfo(this, FieldDataType.Int, "OLEField_id");
            _languageId = new Int32FieldInfo(this, FieldDataType.Int, "languageId");
            _name = new StringFieldInfo(this, FieldDataType.String, "name");
            _description = new StringFieldInfo(this, FieldDataType.String, "description");
            _registered = new DateTimeFieldInfo(this, FieldDataType.SmallDateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.SmallDateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.Byte, "updatedCount");

            RegisterFields(_oLEFieldTextId, _oLEFieldId, _languageId, _name, _description, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
        }

        #region Data fields
        public Int32FieldInfo OLEFieldTextId
        {
            get { return _oLEFieldTextId; }
        }

        public Int32FieldInfo OLEFieldId
        {
            get { return _oLEFieldId; }
        }

        public Int32FieldInfo LanguageId
        {
            get { return _languageId; }
        }

        public StringFieldInfo Name
        {
            get { return _name; }
        }

        public StringFieldInfo Description
        {
            get { return _description; }
        }

        public DateTimeFieldInfo Registered
        {
            get { return _registered; }
        }

        public Int32FieldInfo RegisteredAssociateId
        {
            get { return _registeredAssociateId; }
        }

        public DateTimeFieldInfo Updated
        {
            get { return _updated; }
        }

        public Int32FieldInfo UpdatedAssociateId
        {
            get { return _updatedAssociateId; }
        }

        public UInt16FieldInfo UpdatedCount
        {
            get { return _updatedCount; }
        }
        #endregion
        #region Join methods

        /// <summary>
        /// Each read builds a new inner join pairing this table's OLEField_id with OLESubject's id
        /// column, so rows with no match are dropped.
        /// </summary>
        public TargetedInnerJoin<OLESubjectTableInfo> OLEFieldId_InnerJoin_OLESubject
        {
            get 
            { 
                // get the other table
                OLESubjectTableInfo oLESubjectTableInfo = TablesInfo.GetOLESubjectTableInfo();

                // return the join!
                return new TargetedInnerJoin<OLESubjectTableInfo>
                (
                    OLEFieldId.Equal(oLESubjectTableInfo.OLESubjectId)
                );
            }
        }

        /// <summary>
        /// Matches the associate that registered the row; the join below uses the associate that
        /// last updated it.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get 
            { 
                // get the other table
                AssociateTableInfo associateTableInfo = TablesInfo.GetAssociateTableInfo();

                // return the join!
                return new TargetedInnerJoin<AssociateTableInfo>
                (
                    RegisteredAssociateId.Equal(associateTableInfo.AssociateId)
                );
            }
        }

        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get 
            { 
                // get the other table
                AssociateTableInfo associateTableInfo = TablesInfo.GetAssociateTableInfo();

                // return the join!
                return new TargetedInnerJoin<AssociateTableInfo>
                (
                    UpdatedAssociateId.Equal(associateTableInfo.AssociateId)
                );
            }
        }
        #endregion
        #endregion
        #region Index utility methods

        /// <summary>
        /// Wraps the id in a query parameter; for example, IdxOLEFieldId(7) restricts OLEField_id
        /// to a parameter holding 7.
        /// </summary>
        public Restriction IdxOLEFieldId(int oLEFieldId)
        {
            return OLEFieldId.Equal(S.Parameter(oLEFieldId));
        }
        #endregion

    }
}
