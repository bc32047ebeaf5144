/*
 * Describes the OLEField table to the query builder. Each column gets a typed field object bound
 * to this table, and the constructor registers all fourteen with the base class in declaration
 * order. Callers take these objects from the properties and combine them into restrictions such as
 * IdxOLEViewId, or into joins with the OLEView, Associate and ReporterListDef table descriptions
 * fetched from TablesInfo. The dictionary entry for the table is looked up on the first read of
 * Definition from the current QuadaDor dictionary and then cached on the instance.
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
    [DatabaseTable("OLEField")]
    public class OLEFieldTableInfo : TableInfo
    {
        #region Table definition

        #region Private fields
        /// <summary>
        /// Each column name is written twice, in the attribute and in the constructor call below,
        /// and both spellings match.
        /// </summary>
        [DatabaseField("OLEField_id")] private readonly Int32FieldInfo _oLEFieldId;
        [DatabaseField("OLEView_id")] private readonly Int32FieldInfo _oLEViewId;
        [DatabaseField("fieldId")] private readonly Int32FieldInfo _fieldId;
        /// <summary>
        /// Byte-sized columns are held as UInt16FieldInfo objects, and the constructor gives them
        /// FieldDataType.Byte.
        /// </summary>
        [DatabaseField("predefined")] private readonly UInt16FieldInfo _predefined;
        [DatabaseField("datatype")] private readonly UInt16FieldInfo _datatype;
        [DatabaseField("length")] private readonly UInt16FieldInfo _length;
        [DatabaseField("algoType")] private readonly UInt16FieldInfo _algoType;
        /// <summary>
        /// algoData is the only column held as a plain FieldInfo, typed Binary in the constructor.
        /// </summary>
        [DatabaseField("algoData")] private readonly FieldInfo _algoData;
        [DatabaseField("searchable")] private readonly UInt16FieldInfo _searchable;
        /// <summary>
        /// Both date columns are created as SmallDateTime.
        /// </summary>
        [DatabaseField("registered")] private readonly DateTimeFieldInfo _registered;
        [DatabaseField("registered_associate_id")] private readonly Int32FieldInfo _registeredAssociateId;
        [DatabaseField("updated")] private readonly DateTimeFieldInfo _updated;
        [DatabaseField("updated_associate_id")] private readonly Int32FieldInfo _updatedAssociateId;
        [DatabaseField("updatedCount")] private readonly UInt16FieldInfo _updatedCount;
        #endregion
        
        #region SoTable properties
        /// <summary>
        /// Used as the key into the runtime dictionary by both Definition and RuntimeDefinition.
        /// </summary>
        public const string DictionaryTableName = @"OLEField";
        
        /// <summary>
        /// Reads through Definition, so the first access triggers the dictionary lookup.
        /// </summary>
        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }
        
        /// <summary>
        /// Marked obsolete with error set to true, so any reference fails to compile; unlike
        /// Definition, it does a fresh dictionary lookup on every read.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }
        
        /// <summary>
        /// One lock object per instance, guarding the assignment of the cached definition below.
        /// </summary>
        private object _defLock = new object();
        private SoTable _definition;
        

        public override SoTable Definition
        {
            get { 
                // A null cache leads to the lookup under the lock; later reads return the cached
                // entry without locking. Threads that see null at the same time each do the lookup
                // in turn, and the last assignment stays.
                if (_definition == null) { 
                    lock (_defLock) { _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } 
                } 
                return _definition; 
            }
        }
        
        #endregion
    
        /// <summary>
        /// Internal, so only code in this assembly can create instances. Passing this ties each
        /// field object to this table before registration.
        /// </summary>
        internal OLEFieldTableInfo()
            : base("OLEField")
        {
            _oLEFieldId = new Int32FieldInfo(this, FieldDataType.Int, "OLEField_id");
            _oLEViewId = new Int32FieldInfo(this, FieldDataType.Int, "OLEView_id");
            _fieldId = new Int32FieldInfo(this, FieldDataType.Int, "fieldId");
            _predefined = new UInt16FieldInfo(this, FieldDataType.Byte, "predefined");
            _datatype = new UInt16FieldInfo(this, FieldDataType.Byte, "datatype");
            _length = new UInt16FieldInfo(this, FieldDataType.Byte, "length");
            _algoType = new UInt16FieldInfo(this, FieldDataType.Byte, "algoType");
            _algoData = new FieldInfo(this, FieldDataType.Binary, "algoData");
            _searchable = new UInt16FieldInfo(this, FieldDataType.Byte, "searchable");
            _registered = new DateTimeFieldInfo(this, FieldDataType.SmallDateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.SmallDateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.Byte, "updatedCount");

            // Registers all fourteen field objects with the base class.
            RegisterFields(_oLEFieldId, _oLEViewId, _fieldId, _predefined, _datatype, _length, _algoType, _algoData, _searchable, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
        }

        #region Data fields
        /// <summary>
        /// The properties return field objects for building SQL, not row values.
        /// </summary>
        public Int32FieldInfo OLEFieldId
        {
            get { return _oLEFieldId; }
        }

        public Int32FieldInfo OLEViewId
        {
            get { return _oLEViewId; }
        }

        public Int32FieldInfo FieldId
        {
            get { return _fieldId; }
        }

        /// <summary>0 - unspecified, 1 - entire line, 2 - name part, 3 - value part</summary>
        public UInt16FieldInfo Predefined
        {
            get { return _predefined; }
        }

        /// <summary>0 - combo, 1 - edit, 2 - date, 3 - number, 4 - individual, 5 - custom</summary>
        public UInt16FieldInfo Datatype
        {
            get { return _datatype; }
        }

        /// <summary>If string, then this is the length of the string</summary>
        public UInt16FieldInfo Length
        {
            get { return _length; }
        }

        /// <summary>0 - unspecified, 1 - file_to_read, 2 - custom_specified</summary>
        public UInt16FieldInfo AlgoType
        {
            get { return _algoType; }
        }

        /// <summary>The filename or the location of the DLL of the function</summary>
        public FieldInfo AlgoData
        {
            get { return _algoData; }
        }

        /// <summary>If 0 - not searchable, else searchable -- this affects whether this field will be indexed for searches</summary>
        public UInt16FieldInfo Searchable
        {
            get { return _searchable; }
        }

        /// <summary>The registered date</summary>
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
        /// Every read fetches the OLEView description and builds a new join on OLEView_id; being
        /// inner, it drops OLEField rows that have no matching view.
        /// </summary>
        public TargetedInnerJoin<OLEViewTableInfo> OLEViewId_InnerJoin_OLEView
        {
            get 
            { 
                // get the other table
                OLEViewTableInfo oLEViewTableInfo = TablesInfo.GetOLEViewTableInfo();

                // return the join!
                return new TargetedInnerJoin<OLEViewTableInfo>
                (
                    OLEViewId.Equal(oLEViewTableInfo.OLEViewId)
                );
            }
        }

        /// <summary>
        /// Joins the associate table on the associate that registered the row.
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

        /// <summary>
        /// Same associate table, this time matched on the associate that last updated the row.
        /// </summary>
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

        /// <summary>
        /// Left outer join, so OLEField rows with no ReporterListDef match are kept; the condition
        /// pairs OLEField_id with OleFieldKey.
        /// </summary>
        public TargetedLeftOuterJoin<ReporterListDefTableInfo> LeftOuterJoin_ReporterListDef_OleFieldKey
        {
            get 
            { 
                // get the other table
                ReporterListDefTableInfo reporterListDefTableInfo = TablesInfo.GetReporterListDefTableInfo();

                // return the join!
                return new TargetedLeftOuterJoin<ReporterListDefTableInfo>
                (
                    OLEFieldId.Equal(reporterListDefTableInfo.OleFieldKey)
                );
            }
        }

        /// <summary>
        /// Same shape as the join above, but it pairs OLEField_id with the OleFieldName column.
        /// </summary>
        public TargetedLeftOuterJoin<ReporterListDefTableInfo> LeftOuterJoin_ReporterListDef_OleFieldName
        {
            get 
            { 
                // get the other table
                ReporterListDefTableInfo reporterListDefTableInfo = TablesInfo.GetReporterListDefTableInfo();

                // return the join!
                return new TargetedLeftOuterJoin<ReporterListDefTableInfo>
                (
                    OLEFieldId.Equal(reporterListDefTableInfo.OleFieldName)
                );
            }
        }
        #endregion
        #endregion
        #region Index utility methods

        /// <summary>
        /// Passes the value as a query parameter rather than inlining it; for example,
        /// IdxOLEViewId(5) yields a restriction comparing OLEView_id to a parameter holding 5.
        /// </summary>
        public Restriction IdxOLEViewId(int oLEViewId)
        {
            return OLEViewId.Equal(S.Parameter(oLEViewId));
        }
        #endregion

    }
}
