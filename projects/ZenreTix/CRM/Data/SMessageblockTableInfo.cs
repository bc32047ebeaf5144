/*
 * Supplies column and join metadata for the s_messageblock table, which holds a VarString block
 * column, an associate id and the registered/updated audit columns. The constructor builds eight
 * column descriptors and registers them with the TableInfo base, and the accessor properties
 * return those same objects. Three inner-join helpers all target the associate table, each
 * starting from a different column of this table. Definition resolves and caches the dictionary
 * entry on first use.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    ///<summary>
    ///Handling of constant information on table/query <c>SMessageblock</c>
    ///</summary>
    [ZenreTix.Data.SQL.DatabaseTable("s_messageblock")]
    [ExcludeFromCodeCoverage]
    public class SMessageblockTableInfo: ZenreTix.Data.SQL.TableInfo
    {
        #region Metadata
        /// <summary>
        /// The key column here is named s_messageblock_id rather than id, and both the attribute
        /// and the constructor carry that name.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("s_messageblock_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _sMessageblockId;
        [ZenreTix.Data.SQL.DatabaseField("block")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _block;
        /// <summary>
        /// associateId is camelCase, as is updatedCount further down, and both spellings are
        /// repeated unchanged in the constructor.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("associateId")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _associateId;
        [ZenreTix.Data.SQL.DatabaseField("registered")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _registered;
        [ZenreTix.Data.SQL.DatabaseField("registered_associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _registeredAssociateId;
        [ZenreTix.Data.SQL.DatabaseField("updated")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _updated;
        [ZenreTix.Data.SQL.DatabaseField("updated_associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _updatedAssociateId;
        [ZenreTix.Data.SQL.DatabaseField("updatedCount")]
        private readonly ZenreTix.Data.SQL.UInt16FieldInfo _updatedCount;
        #endregion
        #region Runtime Definition
        /// <summary>
        /// This is written only by the Definition getter and stays null until the first read.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition;

        /// <summary>Dictionary name of table/query <c>SMessageblock</c> </summary>
        public const string DictionaryTableName = "s_messageblock";
        /// <summary>Dictionary number of table/query <c>SMessageblock</c> </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// The true flag makes any use of this property a compile error, and its body repeats the
        /// dictionary lookup on each call.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[ DictionaryTableName ]; } }

        /// <summary>
        /// Property <c>Definition</c> gets the database model definition for <c>SMessageblock</c> without referencing the dictionary table
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                // The null test is not locked, so after the first successful lookup no lock is
                // taken; if the lookup yields null, the next read looks up again.
                if(_definition == null) {
                    lock(_defLock) {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        #endregion

        /// <summary>
        /// This is set by a field initializer, so the lock exists before the base constructor runs.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// The constructor is internal. The base gets the dictionary name, then each descriptor is
        /// given this instance, its FieldDataType and its column name, and all eight are registered
        /// together.
        /// </summary>
        internal SMessageblockTableInfo()
            : base( DictionaryTableName )
        {
            //Initialize all fields
            _sMessageblockId = new ZenreTix.Data.SQL.Int32FieldInfo( this, ZenreTix.Data.FieldDataType.ReferenceId, "s_messageblock_id" );
            _block = new ZenreTix.Data.SQL.StringFieldInfo( this, ZenreTix.Data.FieldDataType.VarString, "block" );
            // associateId and both audit associate ids are ReferenceId, and each is the source
            // column of one of the join helpers below.
            _associateId = new ZenreTix.Data.SQL.Int32FieldInfo( this, ZenreTix.Data.FieldDataType.ReferenceId, "associateId" );
            _registered = new ZenreTix.Data.SQL.DateTimeFieldInfo( this, ZenreTix.Data.FieldDataType.SoDateTime, "registered" );
            _registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo( this, ZenreTix.Data.FieldDataType.ReferenceId, "registered_associate_id" );
            _updated = new ZenreTix.Data.SQL.DateTimeFieldInfo( this, ZenreTix.Data.FieldDataType.SoDateTime, "updated" );
            _updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo( this, ZenreTix.Data.FieldDataType.ReferenceId, "updated_associate_id" );
            // updatedCount is a UInt16FieldInfo on an Int16 column.
            _updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo( this, ZenreTix.Data.FieldDataType.Int16, "updatedCount" );

            //Register all fields
            RegisterFields( _sMessageblockId, _block, _associateId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount );
        }

        #region Static Fields
        /// <summary>A unique id for the entry</summary>
        public ZenreTix.Data.SQL.Int32FieldInfo SMessageblockId { get { return _sMessageblockId; } }
        
        /// <summary>
        /// Each accessor returns the descriptor created in the constructor, the same object on
        /// every read.
        /// </summary>
        public ZenreTix.Data.SQL.StringFieldInfo Block { get { return _block; } }
        
        ///The associate's id.
        public ZenreTix.Data.SQL.Int32FieldInfo AssociateId { get { return _associateId; } }
        
        public ZenreTix.Data.SQL.DateTimeFieldInfo Registered { get { return _registered; } }
            
        public ZenreTix.Data.SQL.Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
            
        public ZenreTix.Data.SQL.DateTimeFieldInfo Updated { get { return _updated; } }
            
        public ZenreTix.Data.SQL.Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
            
        public ZenreTix.Data.SQL.UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
      
        #endregion

        #region Table Join Convinience Methods
        /// <summary>
        /// Each helper is recomputed on every read and compares one of this table's associate
        /// columns with the associate table's AssociateId; the three helpers differ only in that
        /// source column.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate => new TargetedInnerJoin<AssociateTableInfo>(AssociateId.Equal(TablesInfo.GetAssociateTableInfo().AssociateId));
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate => new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(TablesInfo.GetAssociateTableInfo().AssociateId));
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate => new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(TablesInfo.GetAssociateTableInfo().AssociateId));
        #endregion
    }
}
