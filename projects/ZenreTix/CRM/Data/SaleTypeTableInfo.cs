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
    /// Table wrapper for table SaleType
	/// </summary>
    [DatabaseTable("SaleType")]
    [ExcludeFromCodeCoverage]
    public class SaleTypeTableInfo : TableInfo
    {		
		/// <summary>Default constructor</summary>
        internal SaleTypeTableInfo() : base("SaleType")
		{
			// The id column here is spelled SaleType_Id, with mixed case. That differs from the
			// lower-case style of the other id columns, so it must stay exactly as written.
			_saleTypeId = new Int32FieldInfo(this, FieldDataType.typeId, "SaleType_Id");
			_name = new StringFieldInfo(this, FieldDataType.typeString, "name");
			_rank = new UInt16FieldInfo(this, FieldDataType.typeUShort, "rank");
			_tooltip = new StringFieldInfo(this, FieldDataType.typeString, "tooltip");
			// Deleted is an unsigned 16-bit column, not a boolean field type. The same applies to
			// the other yes/no style columns in this table.
			_deleted = new UInt16FieldInfo(this, FieldDataType.typeUShort, "deleted");
			// Sale duration is declared as a plain integer, not an id. Its unit is held separately
			// in durationUnit.
			_saleDuration = new Int32FieldInfo(this, FieldDataType.typeInt, "saleDuration");
			// This column uses its own field type, DurationUnitFieldInfo, while keeping the
			// unsigned 16-bit storage type.
			_durationUnit = new DurationUnitFieldInfo(this, FieldDataType.typeUShort, "durationUnit");
			_hasGuide = new UInt16FieldInfo(this, FieldDataType.typeUShort, "hasGuide");
			_isAutoAdvance = new UInt16FieldInfo(this, FieldDataType.typeUShort, "isAutoAdvance");
			// The category link uses mixed case, saleTypeCat_id, which differs from both
			// SaleType_Id and the lower-case id columns.
			_saleTypeCatId = new Int32FieldInfo(this, FieldDataType.typeId, "saleTypeCat_id");
			_registered = new DateTimeFieldInfo(this, FieldDataType.typeDateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.typeId, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.typeDateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.typeId, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.typeUShort, "updatedCount");
			_hasStakeholders = new UInt16FieldInfo(this, FieldDataType.typeUShort, "hasStakeholders");
			_allowQuoteAlternatives = new UInt16FieldInfo(this, FieldDataType.typeUShort, "allowQuoteAlternatives");
			// Quote validity is a plain integer, not an id. No unit is declared here.
			_defaultQuoteValidity = new Int32FieldInfo(this, FieldDataType.typeInt, "defaultQuoteValidity");
			// The template columns are typed as ids even though their names do not end in _id. The
			// joins further down rely on this to match them against DocTmplId.
			_quoteLinesTemplate = new Int32FieldInfo(this, FieldDataType.typeId, "quoteLinesTemplate");
			// Each limit comes as a pair. The Set column is unsigned 16-bit, and the percent
			// column beside it is a signed integer, so the percent value can be negative.
			_maxDiscountPercentSet = new UInt16FieldInfo(this, FieldDataType.typeUShort, "maxDiscountPercentSet");
			_minEarningPercentSet = new UInt16FieldInfo(this, FieldDataType.typeUShort, "minEarningPercentSet");
			_maxDiscountPercent = new Int32FieldInfo(this, FieldDataType.typeInt, "maxDiscountPercent");
			_minEarningPercent = new Int32FieldInfo(this, FieldDataType.typeInt, "minEarningPercent");
			_confirmationLinesTemplate = new Int32FieldInfo(this, FieldDataType.typeId, "confirmationLinesTemplate");
			// The grouping columns are plain strings. Nothing in this class parses them or checks
			// their contents.
			_documentGroupingFields = new StringFieldInfo(this, FieldDataType.typeString, "documentGroupingFields");
			_archiveGroupingFields = new StringFieldInfo(this, FieldDataType.typeString, "archiveGroupingFields");
			// There are 26 fields here, in declaration order. A column added to the table needs
			// its own field, attribute, property and an entry in this array.
			RegisterFields(new FieldInfo[] { _saleTypeId, _name, _rank, _tooltip, _deleted, _saleDuration, _durationUnit, _hasGuide, _isAutoAdvance, _saleTypeCatId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _hasStakeholders, _allowQuoteAlternatives, _defaultQuoteValidity, _quoteLinesTemplate, _maxDiscountPercentSet, _minEarningPercentSet, _maxDiscountPercent, _minEarningPercent, _confirmationLinesTemplate, _documentGroupingFields, _archiveGroupingFields });
		}

        #region Internal Table info and Field definitions

		/// <summary>
		/// The attribute text must match the SaleType_Id spelling used in the constructor.
		/// </summary>
		[DatabaseField("SaleType_Id")]
        private readonly Int32FieldInfo _saleTypeId;
		[DatabaseField("name")]
        private readonly StringFieldInfo _name;
		[DatabaseField("rank")]
        private readonly UInt16FieldInfo _rank;
		[DatabaseField("tooltip")]
        private readonly StringFieldInfo _tooltip;
		[DatabaseField("deleted")]
        private readonly UInt16FieldInfo _deleted;
		[DatabaseField("saleDuration")]
        private readonly Int32FieldInfo _saleDuration;
		[DatabaseField("durationUnit")]
        private readonly DurationUnitFieldInfo _durationUnit;
		[DatabaseField("hasGuide")]
        private readonly UInt16FieldInfo _hasGuide;
		[DatabaseField("isAutoAdvance")]
        private readonly UInt16FieldInfo _isAutoAdvance;
		[DatabaseField("saleTypeCat_id")]
        private readonly Int32FieldInfo _saleTypeCatId;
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
		[DatabaseField("hasStakeholders")]
        private readonly UInt16FieldInfo _hasStakeholders;
		[DatabaseField("allowQuoteAlternatives")]
        private readonly UInt16FieldInfo _allowQuoteAlternatives;
		[DatabaseField("defaultQuoteValidity")]
        private readonly Int32FieldInfo _defaultQuoteValidity;
		[DatabaseField("quoteLinesTemplate")]
        private readonly Int32FieldInfo _quoteLinesTemplate;
		[DatabaseField("maxDiscountPercentSet")]
        private readonly UInt16FieldInfo _maxDiscountPercentSet;
		[DatabaseField("minEarningPercentSet")]
        private readonly UInt16FieldInfo _minEarningPercentSet;
		[DatabaseField("maxDiscountPercent")]
        private readonly Int32FieldInfo _maxDiscountPercent;
		[DatabaseField("minEarningPercent")]
        private readonly Int32FieldInfo _minEarningPercent;
		[DatabaseField("confirmationLinesTemplate")]
        private readonly Int32FieldInfo _confirmationLinesTemplate;
		[DatabaseField("documentGroupingFields")]
        private readonly StringFieldInfo _documentGroupingFields;
		[DatabaseField("archiveGroupingFields")]
        private readonly StringFieldInfo _archiveGroupingFields;
        /// <summary>
        /// As in the stakeholder table, this is filled lazily on the first read of Definition.
        /// </summary>
        private SoTable _definition;

        /// <summary>
        /// Table name in dictionary
        /// </summary>
        public const string DictionaryTableName = "SaleType";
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
                // Concurrent first reads may each perform the lookup. Each one assigns the result
                // from the same dictionary lookup.
                if (_definition == null)
                {
                    // The lock object is private to this instance, so separate instances do not
                    // block each other.
                    lock (_defLock)
                    {
                        // This needs to be done late, because sometimes a TableInfo object is created
                        // before the database is available.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                // After the first successful lookup, the cached value is returned on every later
                // read.
                return _definition; }
        }
        private object _defLock = new object();
        #endregion

        /// <summary>
        /// Field for SaleTypeId column
        /// </summary>
        public Int32FieldInfo SaleTypeId { get { return _saleTypeId; } }
        /// <summary>
        /// Field for Name column
        /// </summary>
        public StringFieldInfo Name { get { return _name; } }
        /// <summary>
        /// Field for Rank column
        /// </summary>
        public UInt16FieldInfo Rank { get { return _rank; } }
        /// <summary>
        /// Field for Tooltip column
        /// </summary>
        public StringFieldInfo Tooltip { get { return _tooltip; } }
        /// <summary>
        /// Field for Deleted column
        /// </summary>
        public UInt16FieldInfo Deleted { get { return _deleted; } }
        /// <summary>
        /// Field for SaleDuration column
        /// </summary>
        public Int32FieldInfo SaleDuration { get { return _saleDuration; } }
        /// <summary>
        /// Field for DurationUnit column
        /// </summary>
        public DurationUnitFieldInfo DurationUnit { get { return _durationUnit; } }
        /// <summary>
        /// Field for HasGuide column
        /// </summary>
        public UInt16FieldInfo HasGuide { get { return _hasGuide; } }
        /// <summary>
        /// Field for IsAutoAdvance column
        /// </summary>
        public UInt16FieldInfo IsAutoAdvance { get { return _isAutoAdvance; } }
        /// <summary>
        /// Field for SaleTypeCatId column
        /// </summary>
        /// <remarks>Link to the SaleTypeCat table</remarks>
        public Int32FieldInfo SaleTypeCatId { get { return _saleTypeCatId; } }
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
        /// Field for HasStakeholders column
        /// </summary>
        public UInt16FieldInfo HasStakeholders { get { return _hasStakeholders; } }
        /// <summary>
        /// Field for AllowQuoteAlternatives column
        /// </summary>
        public UInt16FieldInfo AllowQuoteAlternatives { get { return _allowQuoteAlternatives; } }
        /// <summary>
        /// Field for DefaultQuoteValidity column
        /// </summary>
        public Int32FieldInfo DefaultQuoteValidity { get { return _defaultQuoteValidity; } }
        /// <summary>
        /// Field for QuoteLinesTemplate column
        /// </summary>
        /// <remarks>Link to the DocTmpl table</remarks>
        public Int32FieldInfo QuoteLinesTemplate { get { return _quoteLinesTemplate; } }
        /// <summary>
        /// Field for MaxDiscountPercentSet column
        /// </summary>
        public UInt16FieldInfo MaxDiscountPercentSet { get { return _maxDiscountPercentSet; } }
        /// <summary>
        /// Field for MinEarningPercentSet column
        /// </summary>
        public UInt16FieldInfo MinEarningPercentSet { get { return _minEarningPercentSet; } }
        /// <summary>
        /// Field for MaxDiscountPercent column
        /// </summary>
        public Int32FieldInfo MaxDiscountPercent { get { return _maxDiscountPercent; } }
        /// <summary>
        /// Field for MinEarningPercent column
        /// </summary>
        public Int32FieldInfo MinEarningPercent { get { return _minEarningPercent; } }
        /// <summary>
        /// Field for ConfirmationLinesTemplate column
        /// </summary>
        /// <remarks>Link to the DocTmpl table</remarks>
        public Int32FieldInfo ConfirmationLinesTemplate { get { return _confirmationLinesTemplate; } }
        /// <summary>
        /// Field for DocumentGroupingFields column
        /// </summary>
        public StringFieldInfo DocumentGroupingFields { get { return _documentGroupingFields; } }
        /// <summary>
        /// Field for ArchiveGroupingFields column
        /// </summary>
        public StringFieldInfo ArchiveGroupingFields { get { return _archiveGroupingFields; } }

		/// <summary>
		/// Returns an inner join configured to join the SaleTypeCat table on <see cref="SaleTypeCatId"/> column.
		/// </summary>
        public TargetedInnerJoin<SaleTypeCatTableInfo> SaleTypeCatId_InnerJoin_SaleTypeCat
        {
            get
            {
				SaleTypeCatTableInfo info = TablesInfo.GetSaleTypeCatTableInfo();
				// This is an inner join, so sale types without a matching category row disappear
				// from the result.
				return new TargetedInnerJoin<SaleTypeCatTableInfo>(this.SaleTypeCatId.Equal(info.SaleTypeCatId));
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
				// This join and the next both go to the Associate table. Using both in one query
				// joins that table twice, once for the registering associate and once for the
				// updating one.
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
				// This joins on the column recording who last updated the row, so its results
				// differ from the registered-by join even though the target table is the same.
				return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(info.AssociateId));
            }            
        }
		/// <summary>
		/// Returns an inner join configured to join the DocTmpl table on <see cref="QuoteLinesTemplate"/> column.
		/// </summary>
        public TargetedInnerJoin<DocTmplTableInfo> QuoteLinesTemplate_InnerJoin_DocTmpl
        {
            get
            {
				DocTmplTableInfo info = TablesInfo.GetDocTmplTableInfo();
				// The quote template column is matched against the DocTmpl id. Rows whose template
				// value has no matching DocTmpl row are excluded.
				return new TargetedInnerJoin<DocTmplTableInfo>(this.QuoteLinesTemplate.Equal(info.DocTmplId));
            }            
        }
		/// <summary>
		/// Returns an inner join configured to join the DocTmpl table on <see cref="ConfirmationLinesTemplate"/> column.
		/// </summary>
        public TargetedInnerJoin<DocTmplTableInfo> ConfirmationLinesTemplate_InnerJoin_DocTmpl
        {
            get
            {
				DocTmplTableInfo info = TablesInfo.GetDocTmplTableInfo();
				// This join targets the same DocTmpl table as the quote template join, so
				// combining the two in one query joins DocTmpl twice.
				return new TargetedInnerJoin<DocTmplTableInfo>(this.ConfirmationLinesTemplate.Equal(info.DocTmplId));
            }            
        }

		/// <summary>
		/// Returns a left outer join configured to join to the Sale table on <see cref="SaleTypeId"/> column.
		/// </summary>
        public TargetedLeftOuterJoin<SaleTableInfo> LeftOuterJoin_Sale_SaleTypeId
        {
            get
            {
                // These joins point the other way: the related table holds the sale type id. A
                // left outer join keeps sale types that have no related rows.
                SaleTableInfo info = TablesInfo.GetSaleTableInfo();
                // A sale type with several sales yields one result row per sale. If it has none,
                // it yields a single row with the Sale columns empty.
                return new TargetedLeftOuterJoin<SaleTableInfo>(this.SaleTypeId.Equal(info.SaleTypeId));
            }
        }
		/// <summary>
		/// Returns a left outer join configured to join to the SaleTypeGroupLink table on <see cref="SaleTypeId"/> column.
		/// </summary>
        public TargetedLeftOuterJoin<SaleTypeGroupLinkTableInfo> LeftOuterJoin_SaleTypeGroupLink_SaleTypeId
        {
            get
            {
                SaleTypeGroupLinkTableInfo info = TablesInfo.GetSaleTypeGroupLinkTableInfo();
                // This keeps sale types with no group links. A type linked to several groups is
                // repeated once per link.
                return new TargetedLeftOuterJoin<SaleTypeGroupLinkTableInfo>(this.SaleTypeId.Equal(info.SaleTypeId));
            }
        }
		/// <summary>
		/// Returns a left outer join configured to join to the SaleTypeHeadingLink table on <see cref="SaleTypeId"/> column.
		/// </summary>
        public TargetedLeftOuterJoin<SaleTypeHeadingLinkTableInfo> LeftOuterJoin_SaleTypeHeadingLink_SaleTypeId
        {
            get
            {
                SaleTypeHeadingLinkTableInfo info = TablesInfo.GetSaleTypeHeadingLinkTableInfo();
                // This keeps sale types with no heading links. Multiple links produce multiple
                // rows.
                return new TargetedLeftOuterJoin<SaleTypeHeadingLinkTableInfo>(this.SaleTypeId.Equal(info.SaleTypeId));
            }
        }
		/// <summary>
		/// Returns a left outer join configured to join to the SaleHist table on <see cref="SaleTypeId"/> column.
		/// </summary>
        public TargetedLeftOuterJoin<SaleHistTableInfo> LeftOuterJoin_SaleHist_SaleTypeId
        {
            get
            {
                SaleHistTableInfo info = TablesInfo.GetSaleHistTableInfo();
                // This keeps every sale type whether or not it has history rows. Each history row
                // adds a row to the result.
                return new TargetedLeftOuterJoin<SaleHistTableInfo>(this.SaleTypeId.Equal(info.SaleTypeId));
            }
        }
		/// <summary>
		/// Returns a left outer join configured to join to the SaleTypeStageLink table on <see cref="SaleTypeId"/> column.
		/// </summary>
        public TargetedLeftOuterJoin<SaleTypeStageLinkTableInfo> LeftOuterJoin_SaleTypeStageLink_SaleTypeId
        {
            get
            {
                SaleTypeStageLinkTableInfo info = TablesInfo.GetSaleTypeStageLinkTableInfo();
                // This keeps every sale type whether or not it has stage links. Each stage link
                // adds a row to the result.
                return new TargetedLeftOuterJoin<SaleTypeStageLinkTableInfo>(this.SaleTypeId.Equal(info.SaleTypeId));
            }
        }
		/// <summary>
		/// Returns a left outer join configured to join to the SaleTypeQuoteAttachment table on <see cref="SaleTypeId"/> column.
		/// </summary>
        public TargetedLeftOuterJoin<SaleTypeQuoteAttachmentTableInfo> LeftOuterJoin_SaleTypeQuoteAttachment_SaleTypeId
        {
            get
            {
                SaleTypeQuoteAttachmentTableInfo info = TablesInfo.GetSaleTypeQuoteAttachmentTableInfo();
                // This keeps every sale type whether or not it has quote attachments. Each
                // attachment adds a row to the result.
                return new TargetedLeftOuterJoin<SaleTypeQuoteAttachmentTableInfo>(this.SaleTypeId.Equal(info.SaleTypeId));
            }
        }
    }	
}
#pragma warning restore 1591
