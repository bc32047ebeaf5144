using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Schema.DBMaps;
using System.Data.Common;

// This is a generated file. Do NOT edit.

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Table description for table QuoteVersion.
    /// </summary>
	[DatabaseTable("QuoteVersion")]
    [ExcludeFromCodeCoverage]
    public class QuoteVersionTableInfo : TableInfo
    {
        [DatabaseField("quoteversion_id")]
        private readonly Int32FieldInfo _quoteVersionId;
        [DatabaseField("ERPQuoteVersionKey")]
        private readonly StringFieldInfo _eRPQuoteVersionKey;
        [DatabaseField("QuoteId")]
        private readonly Int32FieldInfo _quoteId;
        [DatabaseField("Description")]
        private readonly StringFieldInfo _description;
        [DatabaseField("Number")]
        private readonly StringFieldInfo _number;
        [DatabaseField("State")]
        private readonly QuoteVersionStateFieldInfo _state;
        [DatabaseField("ArchivedState")]
        private readonly QuoteVersionStateFieldInfo _archivedState;
        [DatabaseField("Status")]
        private readonly QuoteStatusFieldInfo _status;
        [DatabaseField("Reason")]
        private readonly StringFieldInfo _reason;
        [DatabaseField("LikelyQuoteAlternativeId")]
        private readonly Int32FieldInfo _likelyQuoteAlternativeId;
        [DatabaseField("SentDate")]
        private readonly DateTimeFieldInfo _sentDate;
        [DatabaseField("FollowupId")]
        private readonly Int32FieldInfo _followupId;
        [DatabaseField("ExpirationDate")]
        private readonly DateTimeFieldInfo _expirationDate;
        [DatabaseField("DeliveryCountryId")]
        private readonly Int32FieldInfo _deliveryCountryId;
        [DatabaseField("HasOwnDeliveryAddress")]
        private readonly UInt16FieldInfo _hasOwnDeliveryAddress;
        [DatabaseField("InvoiceCountryId")]
        private readonly Int32FieldInfo _invoiceCountryId;
        [DatabaseField("HasOwnInvoiceAddress")]
        private readonly UInt16FieldInfo _hasOwnInvoiceAddress;
        [DatabaseField("ERPPaymentTermsKey")]
        private readonly StringFieldInfo _eRPPaymentTermsKey;
        [DatabaseField("ERPPaymentTypeKey")]
        private readonly StringFieldInfo _eRPPaymentTypeKey;
        [DatabaseField("ERPDeliveryTermsKey")]
        private readonly StringFieldInfo _eRPDeliveryTermsKey;
        [DatabaseField("ERPDeliveryTypeKey")]
        private readonly StringFieldInfo _eRPDeliveryTypeKey;
        [DatabaseField("Rank")]
        private readonly Int32FieldInfo _rank;
        [DatabaseField("ApprovedBy")]
        private readonly Int32FieldInfo _approvedBy;
        [DatabaseField("ApprovedText")]
        private readonly StringFieldInfo _approvedText;
        [DatabaseField("ApprovedRegisteredBy")]
        private readonly Int32FieldInfo _approvedRegisteredBy;
        [DatabaseField("ApprovedRegisteredDate")]
        private readonly DateTimeFieldInfo _approvedRegisteredDate;
        [DatabaseField("extraField1")]
        private readonly StringFieldInfo _extraField1;
        [DatabaseField("extraField2")]
        private readonly StringFieldInfo _extraField2;
        [DatabaseField("extraField3")]
        private readonly StringFieldInfo _extraField3;
        [DatabaseField("extraField4")]
        private readonly StringFieldInfo _extraField4;
        [DatabaseField("extraField5")]
        private readonly StringFieldInfo _extraField5;
        [DatabaseField("LastRecalculated")]
        private readonly DateTimeFieldInfo _lastRecalculated;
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
        [DatabaseField("request_associate_id")]
        private readonly Int32FieldInfo _requestAssociateId;
        [DatabaseField("request_comment")]
        private readonly StringFieldInfo _requestComment;

        private SoTable _definition;
        public const string DictionaryTableName = "QuoteVersion";
        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static new SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }
        public override SoTable Definition
        {
            get 
            {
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
		private object _defLock = new Object();

        internal QuoteVersionTableInfo() : base("QuoteVersion")
        {
            _quoteVersionId = new Int32FieldInfo(this, FieldDataType.Int32, @"quoteversion_id");
            _eRPQuoteVersionKey = new StringFieldInfo(this, FieldDataType.String, @"ERPQuoteVersionKey");
            _quoteId = new Int32FieldInfo(this, FieldDataType.Int32, @"QuoteId");
            _description = new StringFieldInfo(this, FieldDataType.String, @"Description");
            _number = new StringFieldInfo(this, FieldDataType.String, @"Number");
            _state = new QuoteVersionStateFieldInfo(this, FieldDataType.Byte, @"State");
            _archivedState = new QuoteVersionStateFieldInfo(this, FieldDataType.Byte, @"ArchivedState");
            _status = new QuoteStatusFieldInfo(this, FieldDataType.Byte, @"Status");
            _reason = new StringFieldInfo(this, FieldDataType.String, @"Reason");
            _likelyQuoteAlternativeId = new Int32FieldInfo(this, FieldDataType.Int32, @"LikelyQuoteAlternativeId");
            _sentDate = new DateTimeFieldInfo(this, FieldDataType.ZenreTixDate, @"SentDate");
            _followupId = new Int32FieldInfo(this, FieldDataType.Int32, @"FollowupId");
            _expirationDate = new DateTimeFieldInfo(this, FieldDataType.ZenreTixDate, @"ExpirationDate");
            _deliveryCountryId = new Int32FieldInfo(this, FieldDataType.Int32, @"DeliveryCountryId");
            _hasOwnDeliveryAddress = new UInt16FieldInfo(this, FieldDataType.Byte, @"HasOwnDeliveryAddress");
            _invoiceCountryId = new Int32FieldInfo(this, FieldDataType.Int32, @"InvoiceCountryId");
            _hasOwnInvoiceAddress = new UInt16FieldInfo(this, FieldDataType.Byte, @"HasOwnInvoiceAddress");
            _eRPPaymentTermsKey = new StringFieldInfo(this, FieldDataType.String, @"ERPPaymentTermsKey");
            _eRPPaymentTypeKey = new StringFieldInfo(this, FieldDataType.String, @"ERPPaymentTypeKey");
            _eRPDeliveryTermsKey = new StringFieldInfo(this, FieldDataType.String, @"ERPDeliveryTermsKey");
            _eRPDeliveryTypeKey = new StringFieldInfo(this, FieldDataType.String, @"ERPDeliveryTypeKey");
            _rank = new Int32FieldInfo(this, FieldDataType.Real, @"Rank");
            _approvedBy = new Int32FieldInfo(this, FieldDataType.Int32, @"ApprovedBy");
            _approvedText = new StringFieldInfo(this, FieldDataType.String, @"ApprovedText");
            _approvedRegisteredBy = new Int32FieldInfo(this, FieldDataType.Int32, @"ApprovedRegisteredBy");
            _approvedRegisteredDate = new DateTimeFieldInfo(this, FieldDataType.ZenreTixDate, @"ApprovedRegisteredDate");
            _extraField1 = new StringFieldInfo(this, FieldDataType.String, @"extraField1");
            _extraField2 = new StringFieldInfo(this, FieldDataType.String, @"extraField2");
            _extraField3 = new StringFieldInfo(this, FieldDataType.String, @"extraField3");
            _extraField4 = new StringFieldInfo(this, FieldDataType.String, @"extraField4");
            _extraField5 = new StringFieldInfo(this, FieldDataType.String, @"extraField5");
            _lastRecalculated = new DateTimeFieldInfo(this, FieldDataType.ZenreTixDate, @"LastRecalculated");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, @"registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, @"registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, @"updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, @"updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.Byte, @"updatedCount");
            _requestAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, @"request_associate_id");
            _requestComment = new StringFieldInfo(this, FieldDataType.String, @"request_comment");

            RegisterFields(
				_quoteVersionId, 
				_eRPQuoteVersionKey, 
				_quoteId, 
				_description, 
				_number, 
				_state, 
				_archivedState, 
				_status, 
				_reason, 
				_likelyQuoteAlternativeId, 
				_sentDate, 
				_followupId, 
				_expirationDate, 
				_deliveryCountryId, 
				_hasOwnDeliveryAddress, 
				_invoiceCountryId, 
				_hasOwnInvoiceAddress, 
				_eRPPaymentTermsKey, 
				_eRPPaymentTypeKey, 
				_eRPDeliveryTermsKey, 
				_eRPDeliveryTypeKey, 
				_rank, 
				_approvedBy, 
				_approvedText, 
				_approvedRegisteredBy, 
				_approvedRegisteredDate, 
				_extraField1, 
				_extraField2, 
				_extraField3, 
				_extraField4, 
				_extraField5, 
				_lastRecalculated, 
				_registered, 
				_registeredAssociateId, 
				_updated, 
				_updatedAssociateId, 
				_updatedCount, 
				_requestAssociateId, 
				_requestComment 
            );
        }

        #region Typed fields
        public Int32FieldInfo QuoteVersionId { get { return _quoteVersionId; } }
        public StringFieldInfo ERPQuoteVersionKey { get { return _eRPQuoteVersionKey; } }
        public Int32FieldInfo QuoteId { get { return _quoteId; } }
        public StringFieldInfo Description { get { return _description; } }
        public StringFieldInfo Number { get { return _number; } }
        public QuoteVersionStateFieldInfo State { get { return _state; } }
        public QuoteVersionStateFieldInfo ArchivedState { get { return _archivedState; } }
        public QuoteStatusFieldInfo Status { get { return _status; } }
        public StringFieldInfo Reason { get { return _reason; } }
        public Int32FieldInfo LikelyQuoteAlternativeId { get { return _likelyQuoteAlternativeId; } }
        public DateTimeFieldInfo SentDate { get { return _sentDate; } }
        public Int32FieldInfo FollowupId { get { return _followupId; } }
        public DateTimeFieldInfo ExpirationDate { get { return _expirationDate; } }
        public Int32FieldInfo DeliveryCountryId { get { return _deliveryCountryId; } }
        public UInt16FieldInfo HasOwnDeliveryAddress { get { return _hasOwnDeliveryAddress; } }
        public Int32FieldInfo InvoiceCountryId { get { return _invoiceCountryId; } }
        public UInt16FieldInfo HasOwnInvoiceAddress { get { return _hasOwnInvoiceAddress; } }
        public StringFieldInfo ERPPaymentTermsKey { get { return _eRPPaymentTermsKey; } }
        public StringFieldInfo ERPPaymentTypeKey { get { return _eRPPaymentTypeKey; } }
        public StringFieldInfo ERPDeliveryTermsKey { get { return _eRPDeliveryTermsKey; } }
        public StringFieldInfo ERPDeliveryTypeKey { get { return _eRPDeliveryTypeKey; } }
        public Int32FieldInfo Rank { get { return _rank; } }
        public Int32FieldInfo ApprovedBy { get { return _approvedBy; } }
        public StringFieldInfo ApprovedText { get { return _approvedText; } }
        public Int32FieldInfo ApprovedRegisteredBy { get { return _approvedRegisteredBy; } }
        public DateTimeFieldInfo ApprovedRegisteredDate { get { return _approvedRegisteredDate; } }
        public StringFieldInfo ExtraField1 { get { return _extraField1; } }
        public StringFieldInfo ExtraField2 { get { return _extraField2; } }
        public StringFieldInfo ExtraField3 { get { return _extraField3; } }
        public StringFieldInfo ExtraField4 { get { return _extraField4; } }
        public StringFieldInfo ExtraField5 { get { return _extraField5; } }
        public DateTimeFieldInfo LastRecalculated { get { return _lastRecalculated; } }
        public DateTimeFieldInfo Registered { get { return _registered; } }
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        public DateTimeFieldInfo Updated { get { return _updated; } }
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
        public Int32FieldInfo RequestAssociateId { get { return _requestAssociateId; } }
        public StringFieldInfo RequestComment { get { return _requestComment; } }
        #endregion

        #region Table Joins
        public TargetedInnerJoin<QuoteTableInfo> QuoteId_InnerJoin_Quote
        {
            get
            {
                var table = TablesInfo.GetQuoteTableInfo();
                return new TargetedInnerJoin<QuoteTableInfo>(this.QuoteId.Equal(table.QuoteId));
            }
        }
        public TargetedInnerJoin<QuoteAlternativeTableInfo> LikelyQuoteAlternativeId_InnerJoin_QuoteAlternative
        {
            get
            {
                var table = TablesInfo.GetQuoteAlternativeTableInfo();
                return new TargetedInnerJoin<QuoteAlternativeTableInfo>(this.LikelyQuoteAlternativeId.Equal(table.QuoteAlternativeId));
            }
        }
        public TargetedInnerJoin<AppointmentTableInfo> FollowupId_InnerJoin_Appointment
        {
            get
            {
                var table = TablesInfo.GetAppointmentTableInfo();
                return new TargetedInnerJoin<AppointmentTableInfo>(this.FollowupId.Equal(table.AppointmentId));
            }
        }
        public TargetedInnerJoin<CountryTableInfo> DeliveryCountryId_InnerJoin_Country
        {
            get
            {
                var table = TablesInfo.GetCountryTableInfo();
                return new TargetedInnerJoin<CountryTableInfo>(this.DeliveryCountryId.Equal(table.CountryId));
            }
        }
        public TargetedInnerJoin<CountryTableInfo> InvoiceCountryId_InnerJoin_Country
        {
            get
            {
                var table = TablesInfo.GetCountryTableInfo();
                return new TargetedInnerJoin<CountryTableInfo>(this.InvoiceCountryId.Equal(table.CountryId));
            }
        }
        public TargetedInnerJoin<AssociateTableInfo> ApprovedBy_InnerJoin_Associate
        {
            get
            {
                var table = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.ApprovedBy.Equal(table.AssociateId));
            }
        }
        public TargetedInnerJoin<AssociateTableInfo> ApprovedRegisteredBy_InnerJoin_Associate
        {
            get
            {
                var table = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.ApprovedRegisteredBy.Equal(table.AssociateId));
            }
        }
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                var table = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(table.AssociateId));
            }
        }
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var table = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(table.AssociateId));
            }
        }
        public TargetedInnerJoin<AssociateTableInfo> RequestAssociateId_InnerJoin_Associate
        {
            get
            {
                var table = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.RequestAssociateId.Equal(table.AssociateId));
            }
        }

        #region Automatic

        public TargetedLeftOuterJoin<QuoteTableInfo> LeftOuterJoin_Quote_ActiveQuoteVersionId
        {
            get
            {
                var table = TablesInfo.GetQuoteTableInfo();
                return new TargetedLeftOuterJoin<QuoteTableInfo>(this.QuoteVersionId.Equal(table.ActiveQuoteVersionId));
            }
        }
        public TargetedLeftOuterJoin<QuoteAlternativeTableInfo> LeftOuterJoin_QuoteAlternative_QuoteVersionId
        {
            get
            {
                var table = TablesInfo.GetQuoteAlternativeTableInfo();
                return new TargetedLeftOuterJoin<QuoteAlternativeTableInfo>(this.QuoteVersionId.Equal(table.QuoteVersionId));
            }
        }
        public TargetedLeftOuterJoin<QuoteVersionAttachmentTableInfo> LeftOuterJoin_QuoteVersionAttachment_QuoteVersionId
        {
            get
            {
                var table = TablesInfo.GetQuoteVersionAttachmentTableInfo();
                return new TargetedLeftOuterJoin<QuoteVersionAttachmentTableInfo>(this.QuoteVersionId.Equal(table.QuoteVersionId));
            }
        }
        #endregion

        #endregion
    }
}
