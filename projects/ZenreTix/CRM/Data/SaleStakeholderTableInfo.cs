#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{	
	/// <summary>
    /// Table wrapper for table SaleStakeholder
	/// </summary>
    [DatabaseTable("SaleStakeholder")]
    [ExcludeFromCodeCoverage]
    public class SaleStakeholderTableInfo : TableInfo
    {		
		/// <summary>Default constructor</summary>
        internal SaleStakeholderTableInfo() : base("SaleStakeholder")
		{
			// Each field is bound to its table and carries the exact column name from the schema.
			// Column names differ in case and style across tables, so copy them verbatim rather
			// than normalising them.
			_saleStakeholderId = new Int32FieldInfo(this, FieldDataType.typeId, "salestakeholder_id");
			_saleId = new Int32FieldInfo(this, FieldDataType.typeId, "sale_id");
			_contactId = new Int32FieldInfo(this, FieldDataType.typeId, "contact_id");
			_personId = new Int32FieldInfo(this, FieldDataType.typeId, "person_id");
			// Rank is stored as an unsigned 16-bit value, so it can never be negative and stays
			// within 0 to 65535.
			_rank = new UInt16FieldInfo(this, FieldDataType.typeUShort, "rank");
			_stakeholderRoleId = new Int32FieldInfo(this, FieldDataType.typeId, "stakeholderrole_id");
			_comment = new StringFieldInfo(this, FieldDataType.typeString, "comment");
			_registered = new DateTimeFieldInfo(this, FieldDataType.typeDateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.typeId, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.typeDateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.typeId, "updated_associate_id");
			// UpdatedCount is also unsigned 16-bit. It is declared with the same type as Rank, not
			// as an id.
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.typeUShort, "updatedCount");
			// Registration order here matches the order in which the fields are declared. Any
			// field that is created but left out of this array will not be part of the registered
			// set, even though its property still returns it.
			RegisterFields(new FieldInfo[] { _saleStakeholderId, _saleId, _contactId, _personId, _rank, _stakeholderRoleId, _comment, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
		}

        #region Internal Table info and Field definitions

		/// <summary>
		/// The column name in each attribute must stay identical to the name passed to the matching
		/// field constructor, since both describe the same column.
		/// </summary>
		[DatabaseField("salestakeholder_id")]
        private readonly Int32FieldInfo _saleStakeholderId;
		[DatabaseField("sale_id")]
        private readonly Int32FieldInfo _saleId;
		[DatabaseField("contact_id")]
        private readonly Int32FieldInfo _contactId;
		[DatabaseField("person_id")]
        private readonly Int32FieldInfo _personId;
		[DatabaseField("rank")]
        private readonly UInt16FieldInfo _rank;
		[DatabaseField("stakeholderrole_id")]
        private readonly Int32FieldInfo _stakeholderRoleId;
		[DatabaseField("comment")]
        private readonly StringFieldInfo _comment;
		[DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;
		[DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;
        /// <summary>
        /// This stays null until Definition is first read. It is never filled in by the
        /// constructor.
        /// </summary>
        private SoTable _definition;

        /// <summary>
        /// Table name in dictionary
        /// </summary>
        public const string DictionaryTableName = "SaleStakeholder";
        /// <summary>
        /// Table number in dictionary
        /// </summary>
        public Int32 DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// Runtime definition for this table. This is obsolete, use <see cref="Definition"/>
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition { get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

        /// <summary>
        /// Runtime definition for this table. Use this to lookup table and field numbers.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // This check is outside the lock, so two threads can both see null and both enter.
                // The assignment inside is a plain overwrite from the same dictionary lookup, so
                // whichever thread runs last sets the value that is kept.
                if (_definition == null)
                {
                    // The lock is per instance, so it serialises only threads that are reading
                    // this particular object's Definition.
                    lock (_defLock)
                    {
                        // This needs to be done late, because sometimes a TableInfo object is created
                        // before the database is available.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                // Once set, this returns the cached value and never repeats the lookup, even if
                // the current database changes later.
                return _definition; }
        }
        /// <summary>
        /// This is initialised with the field declarations, which run before the constructor body,
        /// so it exists before Definition can be read.
        /// </summary>
        private object _defLock = new object();
        #endregion

        /// <summary>
        /// Field for SaleStakeholderId column
        /// </summary>
        public Int32FieldInfo SaleStakeholderId { get { return _saleStakeholderId; } }
        /// <summary>
        /// Field for SaleId column
        /// </summary>
        public Int32FieldInfo SaleId { get { return _saleId; } }
        /// <summary>
        /// Field for ContactId column
        /// </summary>
        /// <remarks>Link to the Contact table</remarks>
        public Int32FieldInfo ContactId { get { return _contactId; } }
        /// <summary>
        /// Field for PersonId column
        /// </summary>
        /// <remarks>Link to the Person table</remarks>
        public Int32FieldInfo PersonId { get { return _personId; } }
        /// <summary>
        /// Field for Rank column
        /// </summary>
        public UInt16FieldInfo Rank { get { return _rank; } }
        /// <summary>
        /// Field for StakeholderRoleId column
        /// </summary>
        /// <remarks>Link to the StakeholderRole table</remarks>
        public Int32FieldInfo StakeholderRoleId { get { return _stakeholderRoleId; } }
        /// <summary>
        /// Field for Comment column
        /// </summary>
        public StringFieldInfo Comment { get { return _comment; } }
        /// <summary>
        /// Field for Registered column
        /// </summary>
        public DateTimeFieldInfo Registered { get { return _registered; } }
        /// <summary>
        /// Field for RegisteredAssociateId column
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        /// <summary>
        /// Field for Updated column
        /// </summary>
        public DateTimeFieldInfo Updated { get { return _updated; } }
        /// <summary>
        /// Field for UpdatedAssociateId column
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        /// <summary>
        /// Field for UpdatedCount column
        /// </summary>
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

		/// <summary>
		/// Returns an inner join configured to join the Sale table on <see cref="SaleId"/> column.
		/// </summary>
        public TargetedInnerJoin<SaleTableInfo> SaleId_InnerJoin_Sale
        {
            get
            {
				// A new join object is built on every read of this property, so no state is shared
				// between queries that use it.
				SaleTableInfo info = TablesInfo.GetSaleTableInfo();
				// The condition is an equality on the sale id, and as an inner join it keeps only
				// stakeholder rows whose sale exists.
				return new TargetedInnerJoin<SaleTableInfo>(this.SaleId.Equal(info.SaleId));
            }            
        }
		/// <summary>
		/// Returns an inner join configured to join the Contact table on <see cref="ContactId"/> column.
		/// </summary>
        public TargetedInnerJoin<ContactTableInfo> ContactId_InnerJoin_Contact
        {
            get
            {
				ContactTableInfo info = TablesInfo.GetContactTableInfo();
				// As an inner join, stakeholder rows with no matching contact are dropped from the
				// result.
				return new TargetedInnerJoin<ContactTableInfo>(this.ContactId.Equal(info.ContactId));
            }            
        }
		/// <summary>
		/// Returns an inner join configured to join the Person table on <see cref="PersonId"/> column.
		/// </summary>
        public TargetedInnerJoin<PersonTableInfo> PersonId_InnerJoin_Person
        {
            get
            {
				PersonTableInfo info = TablesInfo.GetPersonTableInfo();
				// As an inner join, stakeholder rows with no matching person are dropped from the
				// result.
				return new TargetedInnerJoin<PersonTableInfo>(this.PersonId.Equal(info.PersonId));
            }            
        }
		/// <summary>
		/// Returns an inner join configured to join the StakeholderRole table on <see cref="StakeholderRoleId"/> column.
		/// </summary>
        public TargetedInnerJoin<StakeholderRoleTableInfo> StakeholderRoleId_InnerJoin_StakeholderRole
        {
            get
            {
				StakeholderRoleTableInfo info = TablesInfo.GetStakeholderRoleTableInfo();
				// Rows whose role id has no match in the role table are excluded by this inner
				// join.
				return new TargetedInnerJoin<StakeholderRoleTableInfo>(this.StakeholderRoleId.Equal(info.StakeholderRoleId));
            }            
        }
		/// <summary>
		/// Returns an inner join configured to join the Associate table on <see cref="RegisteredAssociateId"/> column.
		/// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
				AssociateTableInfo info = TablesInfo.GetAssociateTableInfo();
				// This join and the updated-by join below both target the Associate table. Using
				// both in one query joins that table twice.
				return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(info.AssociateId));
            }            
        }
		/// <summary>
		/// Returns an inner join configured to join the Associate table on <see cref="UpdatedAssociateId"/> column.
		/// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
				AssociateTableInfo info = TablesInfo.GetAssociateTableInfo();
				// This is the same target table as the registered-by join, but the match is made
				// on the column that records who last updated the row.
				return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(info.AssociateId));
            }            
        }
    }	
}
#pragma warning restore 1591
