#pragma warning disable CS0618

using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Generics;
using ZenreTix.Data.Schema.Interface;

namespace ZenreTix.CRM.Data
{
    #region TableInfo class FreeTextIndexTableInfo

    /// <summary>
    /// Automatically generated class that represents the freetextindex table.
    /// </summary>
    [ZenreTix.Data.SQL.DatabaseTable("freetextindex")]
	[ExcludeFromCodeCoverage]
    public class FreeTextIndexTableInfo : TableInfo
    {
        #region FieldName array

        /// <summary>
        /// Column order used by index in the constructor, from freetextindex_id at 0 to contact_id
        /// at 7.
        /// </summary>
        internal static readonly string[] __FieldNames =
        {
            "freetextindex_id",
            "freetextwords_id",
            "table_id",
            "record_id",
            "ownertable_id",
            "ownerrecord_id",
            "infile",
            "contact_id"
        };
        #endregion 

        [ZenreTix.Data.SQL.DatabaseFieldAttribute("freetextindex_id")] 
        readonly ZenreTix.Data.SQL.Int32FieldInfo _freetextindexId;

        [ZenreTix.Data.SQL.DatabaseFieldAttribute("freetextwords_id")] 
        readonly ZenreTix.Data.SQL.Int32FieldInfo _freetextwordsId;

        /// <summary>
        /// table_id and ownertable_id are declared Byte but exposed through UInt16FieldInfo.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseFieldAttribute("table_id")] 
        readonly ZenreTix.Data.SQL.UInt16FieldInfo _tableId;

        [ZenreTix.Data.SQL.DatabaseFieldAttribute("record_id")] 
        readonly ZenreTix.Data.SQL.Int32FieldInfo _recordId;

        [ZenreTix.Data.SQL.DatabaseFieldAttribute("ownertable_id")] 
        readonly ZenreTix.Data.SQL.UInt16FieldInfo _ownertableId;

        [ZenreTix.Data.SQL.DatabaseFieldAttribute("ownerrecord_id")] 
        readonly ZenreTix.Data.SQL.Int32FieldInfo _ownerrecordId;

        [ZenreTix.Data.SQL.DatabaseFieldAttribute("infile")] 
        readonly ZenreTix.Data.SQL.UInt16FieldInfo _infile;

        [ZenreTix.Data.SQL.DatabaseFieldAttribute("contact_id")] 
        readonly ZenreTix.Data.SQL.Int32FieldInfo _contactId;

        /// <summary>
        /// The dictionary table name
        /// </summary>
        public const string DictionaryTableName = "freetextindex";
        
        /// <summary>
        /// Dictionary table number
        /// </summary>
        public int DictionaryTableNumber
        {
            get
            {
                return (Definition.TableNumber);
            }
        }
        
        /// <summary>
        /// Dictionary table
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            get
            {
                return (ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]);
            }
        }

        /// <summary>
        /// Filled lazily by Definition and then kept for this instance.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition;
        private object _defLock = new Object();

        /// <summary>
        /// Dictionary table
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                // Checked outside the lock; a race only repeats the same lookup.
                if (_definition == null)
                {
                    lock(_defLock)
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                }
                return (_definition);
            }
        }
        
        #region Constructors

        internal FreeTextIndexTableInfo()
            : base("freetextindex")
		{
            this._freetextindexId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, __FieldNames[0]);
            this._freetextwordsId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, __FieldNames[1]);
            // table_id and ownertable_id are stored as Byte, while infile is a Word.
            this._tableId = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.Byte, __FieldNames[2]);
            this._recordId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, __FieldNames[3]);
            this._ownertableId = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.Byte, __FieldNames[4]);
            this._ownerrecordId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, __FieldNames[5]);
            this._infile = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.Word, __FieldNames[6]);
            this._contactId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, __FieldNames[7]);

            // All eight fields are passed in, in __FieldNames order.
            this.RegisterFields(new FieldInfo[]{this._freetextindexId, this._freetextwordsId, this._tableId, this._recordId, this._ownertableId, this._ownerrecordId, this._infile, this._contactId});
		}
 
        #endregion 

        #region Field access

        /// <summary>
		/// freetextindex_id field info
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo FreetextindexId 
        {
            get 
            { 
                return _freetextindexId; 
            }
        }

        /// <summary>
		/// freetextwords_id field info
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo FreetextwordsId 
        {
            get 
            { 
                return _freetextwordsId; 
            }
        }

        /// <summary>
		/// table_id field info
		/// </summary>
		public ZenreTix.Data.SQL.UInt16FieldInfo TableId 
        {
            get 
            { 
                return _tableId; 
            }
        }

        /// <summary>
		/// record_id field info
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo RecordId 
        {
            get 
            { 
                return _recordId; 
            }
        }

        /// <summary>
		/// ownertable_id field info
		/// </summary>
		public ZenreTix.Data.SQL.UInt16FieldInfo OwnertableId 
        {
            get 
            { 
                return _ownertableId; 
            }
        }

        /// <summary>
		/// ownerrecord_id field info
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo OwnerrecordId 
        {
            get 
            { 
                return _ownerrecordId; 
            }
        }

        /// <summary>
		/// infile field info
		/// </summary>
		public ZenreTix.Data.SQL.UInt16FieldInfo Infile 
        {
            get 
            { 
                return _infile; 
            }
        }

        /// <summary>
		/// contact_id field info
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo ContactId 
        {
            get 
            { 
                return _contactId; 
            }
        }

        #endregion 

        #region Join

        /// <summary>
        /// [user defined join in CRMSchema.config]{{freetextwords}}
        ///  FK_freetextindex_freetextwords 
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<FreeTextWordsTableInfo> FreetextwordsId_InnerJoin_FreeTextWords
        {
            get
            {
                FreeTextWordsTableInfo targetTable = ZenreTix.Data.TablesInfo.GetFreeTextWordsTableInfo();

                return (new ZenreTix.Data.SQL.TargetedInnerJoin<FreeTextWordsTableInfo>(this.FreetextwordsId.Equal(targetTable.FreetextwordsId)));
            }
        }

        /// <summary>
        /// [user defined join in CRMSchema.config]{{contact}}
        ///  FK_freetextindex_contact 
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<ContactTableInfo> ContactId_InnerJoin_Contact
        {
            get
            {
                ContactTableInfo targetTable = ZenreTix.Data.TablesInfo.GetContactTableInfo();

                // An inner join, so index rows with no matching contact are dropped.
                return (new ZenreTix.Data.SQL.TargetedInnerJoin<ContactTableInfo>(this.ContactId.Equal(targetTable.ContactId)));
            }
        }
        #endregion 

        #region Index

        #region Queries

        /// <summary>
        /// This is automatically generated code to access queries in table freetextindex related to freetextindex_idx_table_id.
        /// </summary>
        /// <returns>Restriction (boolean expression) that can be used in a where clause</returns>
        public ZenreTix.Data.SQL.Restriction IdxTableId(System.Int16 tableId)
        {
            // The value is given as Int16 against a field declared Byte, and the parameter is
            // built with a second argument of true, which the other single-key lookups here do not
            // pass.
            return (TableId.Equal(ZenreTix.Data.S.Parameter(tableId, true)));
        }

        /// <summary>
        /// This is automatically generated code to access queries in table freetextindex related to freetextindex_idx_freetextwords_id.
        /// </summary>
        /// <returns>Restriction (boolean expression) that can be used in a where clause</returns>
        public ZenreTix.Data.SQL.Restriction IdxFreetextwordsId(System.Int32 freetextwordsId)
        {
            // Builds a bound parameter for the word id rather than placing the value in the SQL
            // text.
            return (FreetextwordsId.Equal(ZenreTix.Data.S.Parameter(freetextwordsId)));
        }

        /// <summary>
        /// This is automatically generated code to access queries in table freetextindex related to freetextindex_ownerrecord_id.
        /// </summary>
        /// <returns>Restriction (boolean expression) that can be used in a where clause</returns>
        public ZenreTix.Data.SQL.Restriction IdxOwnerrecordId(System.Int32 ownerrecordId)
        {
            return (OwnerrecordId.Equal(ZenreTix.Data.S.Parameter(ownerrecordId)));
        }

        /// <summary>
        /// This is automatically generated code to access queries in table freetextindex related to freetextindex_ownerrecord_ownertable_id.
        /// </summary>
        /// <returns>Restriction (boolean expression) that can be used in a where clause</returns>
        public ZenreTix.Data.SQL.Restriction IdxOwnerrecordIdOwnertableId(System.Int32 ownerrecordId, System.Int16 ownertableId)
        {
            // Both conditions are joined with And, so a row matches only when both the owner
            // record and the owner table match; the table id is passed the same way as in
            // IdxTableId.
            return (OwnerrecordId.Equal(ZenreTix.Data.S.Parameter(ownerrecordId)).And(OwnertableId.Equal(ZenreTix.Data.S.Parameter(ownertableId, true))));
        }

        #endregion 
        #endregion 
    }
    #endregion 
}
#pragma warning restore CS0618
