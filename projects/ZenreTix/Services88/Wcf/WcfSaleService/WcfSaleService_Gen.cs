/*
 * Defines wrapped WCF request message contracts for sale, stakeholder, stage, appointment and
 * contact operations, all under one XML namespace. Each class names its wrapper element after the
 * operation and fixes the order of its body members with the Order value. Every class derives from
 * SoWcfAuthenticatedRequest and passes it a credentials header and a time-zone header. Each has
 * three constructors: an empty one, one taking only the two headers, and one that also fills every
 * body member. The types do no checking; callers fill one per call, and WCF serializes the public
 * fields into the message body.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.ServiceModel.Dispatcher;
using System.Web.Services;
using System.Xml.Serialization;
namespace ZenreTix.Services88.Wcf.WcfSaleService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextSaleStage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetNextSaleStageRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Order=0 makes SaleId the first element inside the GetNextSaleStage wrapper. The Order
        /// values set the element sequence, so renumbering them or adding a member with a lower
        /// Order changes the body XML that the receiving side reads.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SaleId;
        
        /// <summary>
        /// IncludeCurrentStage is the second element. As a bool it defaults to false, so a request
        /// built with either of the first two constructors is sent with false unless the field is
        /// set afterwards.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public bool IncludeCurrentStage;
        
        /// <summary>
        /// Runs the base class's parameterless constructor and sets nothing here, so SaleId is 0
        /// and IncludeCurrentStage is false until the public fields are assigned.
        /// </summary>
        public GetNextSaleStageRequest() {
        }
        
        /// <summary>
        /// Passes both headers to the base class but leaves the body at its defaults, so the caller
        /// must assign SaleId before sending; otherwise the message carries SaleId 0.
        /// </summary>
        public GetNextSaleStageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Passes the headers to the base class and stores both arguments without any range check,
        /// so zero or negative ids go out as they are. For example, (creds, tz, 42, true) gives a
        /// body with SaleId 42 followed by IncludeCurrentStage true.
        /// </summary>
        public GetNextSaleStageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleId, bool includeCurrentStage) : 
                base(soCredentials, timeZone) {
            this.SaleId = saleId;
            this.IncludeCurrentStage = includeCurrentStage;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasGuideActivities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class HasGuideActivitiesRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// SaleId is the only body member of this contract. Order=0 only states its position
        /// explicitly.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SaleId;
        
        public HasGuideActivitiesRequest() {
        }
        
        public HasGuideActivitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The only difference from the header-only constructor is that this one stores saleId. The
        /// headers go to the base class in the same way as in every other contract here.
        /// </summary>
        public HasGuideActivitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleId) : 
                base(soCredentials, timeZone) {
            this.SaleId = saleId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="OfferAutoNextStageOnApppointmentCompleted", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class OfferAutoNextStageOnApppointmentCompletedRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// AppointmentId is the only body member, so this operation is keyed by an appointment
        /// rather than a sale. The wrapper element name is taken exactly as spelled in the
        /// MessageContract attribute, so editing that string changes the element name on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int AppointmentId;
        
        public OfferAutoNextStageOnApppointmentCompletedRequest() {
        }
        
        public OfferAutoNextStageOnApppointmentCompletedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the appointment id unchanged. The default constructors leave it at 0.
        /// </summary>
        public OfferAutoNextStageOnApppointmentCompletedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int appointmentId) : 
                base(soCredentials, timeZone) {
            this.AppointmentId = appointmentId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProbabilityFromStage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetProbabilityFromStageRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// StageId identifies a stage, not a sale. It is the only body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int StageId;
        
        public GetProbabilityFromStageRequest() {
        }
        
        public GetProbabilityFromStageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetProbabilityFromStageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int stageId) : 
                base(soCredentials, timeZone) {
            this.StageId = stageId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsNumberValid", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class IsNumberValidRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// ContactId is the first body element and Number is the second.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ContactId;
        
        /// <summary>
        /// Number is a reference type, so it is null after either of the first two constructors
        /// unless it is assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string Number;
        
        public IsNumberValidRequest() {
        }
        
        public IsNumberValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores contactId and number exactly as passed. The string is not trimmed, checked or
        /// normalised here.
        /// </summary>
        public IsNumberValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, string number) : 
                base(soCredentials, timeZone) {
            this.ContactId = contactId;
            this.Number = number;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSaleStakeholders", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class AddSaleStakeholdersRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// SaleId comes before the stakeholder array, so the receiver reads which sale the
        /// stakeholders belong to first.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SaleId;
        
        /// <summary>
        /// The field holds whatever array the caller supplies. A null or empty array is not
        /// rejected here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public SaleStakeholder[] SaleStakeholders;
        
        public AddSaleStakeholdersRequest() {
        }
        
        public AddSaleStakeholdersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the array reference, not a copy. Changes the caller makes to the array elements
        /// after construction and before the message is serialized appear in the request.
        /// </summary>
        public AddSaleStakeholdersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleId, SaleStakeholder[] saleStakeholders) : 
                base(soCredentials, timeZone) {
            this.SaleId = saleId;
            this.SaleStakeholders = saleStakeholders;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteSaleStakeholders", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class DeleteSaleStakeholdersRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Only stakeholder ids are sent, with no SaleId, unlike AddSaleStakeholdersRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] SaleStakeholderIds;
        
        public DeleteSaleStakeholdersRequest() {
        }
        
        public DeleteSaleStakeholdersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the id array by reference, as given. Duplicate ids and a null array pass through
        /// unchanged.
        /// </summary>
        public DeleteSaleStakeholdersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] saleStakeholderIds) : 
                base(soCredentials, timeZone) {
            this.SaleStakeholderIds = saleStakeholderIds;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasStakeholderSetting", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class HasStakeholderSettingRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The single body member is a sale id. Its default is 0 when one of the first two
        /// constructors is used.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SaleId;
        
        public HasStakeholderSettingRequest() {
        }
        
        public HasStakeholderSettingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public HasStakeholderSettingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleId) : 
                base(soCredentials, timeZone) {
            this.SaleId = saleId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateSaleEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class ValidateSaleEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The whole SaleEntity object is the only body member. It stays null unless it is assigned
        /// through the full constructor or directly.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public SaleEntity SaleEntity;
        
        public ValidateSaleEntityRequest() {
        }
        
        public ValidateSaleEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Keeps a reference to the caller's SaleEntity rather than copying it. Edits made to that
        /// object before sending are reflected in the message.
        /// </summary>
        public ValidateSaleEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, SaleEntity saleEntity) : 
                base(soCredentials, timeZone) {
            this.SaleEntity = saleEntity;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSaleListRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// SaleIds carries any number of ids in a single request. Its element type is int, so each
        /// entry is a plain id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] SaleIds;
        
        public GetSaleListRequest() {
        }
        
        public GetSaleListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The array is stored as passed. An empty or null array is not treated specially by this
        /// class.
        /// </summary>
        public GetSaleListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] saleIds) : 
                base(soCredentials, timeZone) {
            this.SaleIds = saleIds;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyOpportunities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetMyOpportunitiesRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Count is the only body member. It is 0 unless set, because this class supplies no other
        /// default.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int Count;
        
        public GetMyOpportunitiesRequest() {
        }
        
        public GetMyOpportunitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetMyOpportunitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int count) : 
                base(soCredentials, timeZone) {
            this.Count = count;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRecentSales", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetRecentSalesRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// AmountLimit is at Order 0 and Count is at Order 1. Both are ints, so their order in the
        /// XML body follows these attributes and not the argument names.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int AmountLimit;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int Count;
        
        public GetRecentSalesRequest() {
        }
        
        public GetRecentSalesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The parameter order matches the body order. For example, (creds, tz, 1000, 5) sets
        /// AmountLimit 1000 and Count 5. Because both are ints, swapping the two arguments still
        /// compiles and sends the values in the wrong fields.
        /// </summary>
        public GetRecentSalesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int amountLimit, int count) : 
                base(soCredentials, timeZone) {
            this.AmountLimit = amountLimit;
            this.Count = count;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUpcomingSales", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetUpcomingSalesRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// WeightedAmountLimit takes the place that AmountLimit has in GetRecentSalesRequest. Count
        /// again follows it at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int WeightedAmountLimit;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int Count;
        
        public GetUpcomingSalesRequest() {
        }
        
        public GetUpcomingSalesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Same pattern as the GetRecentSales constructor: two int arguments in body order, which
        /// the compiler cannot tell apart if they are swapped.
        /// </summary>
        public GetUpcomingSalesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int weightedAmountLimit, int count) : 
                base(soCredentials, timeZone) {
            this.WeightedAmountLimit = weightedAmountLimit;
            this.Count = count;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesByDate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSalesByDateRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// This contract has four body members at Orders 0 to 3: FromDate, ToDate, AmountLimit and
        /// Status.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public System.DateTime FromDate;
        
        /// <summary>
        /// This class does not check that ToDate is on or after FromDate. Any pair of dates is
        /// accepted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime ToDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public int AmountLimit;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public SaleStatus Status;
        
        /// <summary>
        /// With this constructor both dates are default(DateTime), which is DateTime.MinValue, and
        /// AmountLimit is 0. Those are the values sent if the fields are not filled in.
        /// </summary>
        public GetSalesByDateRequest() {
        }
        
        public GetSalesByDateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The DateTime arguments are value types, so each one is stored with its own Kind
        /// unchanged. No conversion to or from the time-zone header happens in this class.
        /// </summary>
        public GetSalesByDateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.DateTime fromDate, System.DateTime toDate, int amountLimit, SaleStatus status) : 
                base(soCredentials, timeZone) {
            this.FromDate = fromDate;
            this.ToDate = toDate;
            this.AmountLimit = amountLimit;
            this.Status = status;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOpenSalesForContact", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetOpenSalesForContactRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// ContactId is the only body member. The wrapper name is the only thing that distinguishes
        /// this operation from other single-contact requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ContactId;
        
        public GetOpenSalesForContactRequest() {
        }
        
        public GetOpenSalesForContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetOpenSalesForContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId) : 
                base(soCredentials, timeZone) {
            this.ContactId = contactId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAsSold", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetAsSoldRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// This body is the same as SetAsLostRequest's, an array of sale ids at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] SaleIds;
        
        public SetAsSoldRequest() {
        }
        
        public SetAsSoldRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the id array by reference. Null or duplicate ids are not checked here.
        /// </summary>
        public SetAsSoldRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] saleIds) : 
                base(soCredentials, timeZone) {
            this.SaleIds = saleIds;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAsLost", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetAsLostRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Same shape as SetAsSoldRequest. Only the WrapperName separates the two operations on the
        /// wire, so the attribute string decides which one the receiver dispatches.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] SaleIds;
        
        public SetAsLostRequest() {
        }
        
        public SetAsLostRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public SetAsLostRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] saleIds) : 
                base(soCredentials, timeZone) {
            this.SaleIds = saleIds;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesFromContact", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSalesFromContactRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// OnlyOpenSales follows ContactId and defaults to false when it is not set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ContactId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public bool OnlyOpenSales;
        
        public GetSalesFromContactRequest() {
        }
        
        public GetSalesFromContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// For example, (creds, tz, 7, true) produces a body with ContactId 7 followed by
        /// OnlyOpenSales true.
        /// </summary>
        public GetSalesFromContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, bool onlyOpenSales) : 
                base(soCredentials, timeZone) {
            this.ContactId = contactId;
            this.OnlyOpenSales = onlyOpenSales;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesFromPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSalesFromPersonRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// PersonId is at Order 0 and is followed by OnlyOpenSales. This is the same layout as
        /// GetSalesFromContactRequest, with a person id in place of a contact id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int PersonId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public bool OnlyOpenSales;
        
        public GetSalesFromPersonRequest() {
        }
        
        public GetSalesFromPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores both arguments without validation. A PersonId of 0 is sent as 0.
        /// </summary>
        public GetSalesFromPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, bool onlyOpenSales) : 
                base(soCredentials, timeZone) {
            this.PersonId = personId;
            this.OnlyOpenSales = onlyOpenSales;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleStakeholder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSaleStakeholderRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// SaleStakeholderId is a single id, unlike the id array used by
        /// DeleteSaleStakeholdersRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SaleStakeholderId;
        
        public GetSaleStakeholderRequest() {
        }
        
        public GetSaleStakeholderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Passes the headers to the base class and stores the stakeholder id unchanged, like the
        /// other single-id constructors here.
        /// </summary>
        public GetSaleStakeholderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleStakeholderId) : 
                base(soCredentials, timeZone) {
            this.SaleStakeholderId = saleStakeholderId;
        }
    }
}
