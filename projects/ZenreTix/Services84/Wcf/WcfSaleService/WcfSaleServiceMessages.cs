/*
 * Declares the wrapped WCF request messages for the sale operations: marking sales sold or lost,
 * reading and updating sale stakeholders, and building summaries per associate, group or contact
 * over a date range. Each class derives from SoWcfAuthenticatedRequest, passes credentials and
 * time zone to the base, and exposes its body elements as public fields in the shared namespace.
 * IsWrapped places those elements inside an element named by WrapperName, and the Order on each
 * member fixes their sequence inside it. Constructors come in three forms: parameterless, base
 * values only, and base values plus every body field; none of them validates or copies its
 * arguments.
 */
using System;
using System.ServiceModel;
using ZenreTix.Services84.Wcf.WcfSaleService;

namespace ZenreTix.Services84.Wcf.WcfSaleService
{
    /// <summary>
    /// SetAsSoldRequest and SetAsLostRequest have the same single int array body; only the wrapper
    /// element tells the two operations apart.
    /// </summary>
    [MessageContract(WrapperName = "SetAsSold", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetAsSoldRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null unless set; the ids keep their array order and nothing here checks for duplicates
        /// or an empty array.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int[] SaleIds;

        public SetAsSoldRequest() : base()
        {
        }

        /// <summary>
        /// Leaves SaleIds null; callers can assign the public field afterwards.
        /// </summary>
        public SetAsSoldRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Keeps the caller's array reference, so changing its entries before the message is
        /// serialized changes what is sent.
        /// </summary>
        public SetAsSoldRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] saleIds) : base(soCredentials, timeZone)
        {
            this.SaleIds = saleIds;
        }
    }

    [MessageContract(WrapperName = "SetAsLost", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetAsLostRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int[] SaleIds;

        public SetAsLostRequest() : base()
        {
        }

        public SetAsLostRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public SetAsLostRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] saleIds) : base(soCredentials, timeZone)
        {
            this.SaleIds = saleIds;
        }
    }

    /// <summary>
    /// Asks by a single stakeholder id, whereas GetSaleStakeholderListRequest and
    /// GetSaleStakeholderByIdRequest carry an id array.
    /// </summary>
    [MessageContract(WrapperName = "GetSaleStakeholder", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSaleStakeholderRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int SaleStakeholderId;

        public GetSaleStakeholderRequest() : base()
        {
        }

        public GetSaleStakeholderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetSaleStakeholderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleStakeholderId) : base(soCredentials, timeZone)
        {
            // Stores the id as given; zero or negative ids are not rejected here.
            this.SaleStakeholderId = saleStakeholderId;
        }
    }

    /// <summary>
    /// Same body as GetSaleStakeholderByIdRequest; the two are told apart only by wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetSaleStakeholderList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSaleStakeholderListRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int[] SaleStakeholderIds;

        public GetSaleStakeholderListRequest() : base()
        {
        }

        public GetSaleStakeholderListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetSaleStakeholderListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] saleStakeholderIds) : base(soCredentials, timeZone)
        {
            this.SaleStakeholderIds = saleStakeholderIds;
        }
    }

    [MessageContract(WrapperName = "GetSaleStakeholders", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSaleStakeholdersRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Unlike the id fields above, this one names a sale, not a stakeholder; it defaults to 0
        /// when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int SaleId;

        public GetSaleStakeholdersRequest() : base()
        {
        }

        public GetSaleStakeholdersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetSaleStakeholdersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleId) : base(soCredentials, timeZone)
        {
            this.SaleId = saleId;
        }
    }

    [MessageContract(WrapperName = "UpdateSaleStakeholders", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class UpdateSaleStakeholdersRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Holds SaleStakeholder objects rather than ids; the array is stored by reference and may
        /// be null or empty, since nothing here checks it.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SaleStakeholder[] Stakeholders;

        public UpdateSaleStakeholdersRequest() : base()
        {
        }

        public UpdateSaleStakeholdersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public UpdateSaleStakeholdersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, SaleStakeholder[] stakeholders) : base(soCredentials, timeZone)
        {
            this.Stakeholders = stakeholders;
        }
    }

    [MessageContract(WrapperName = "GetSaleStakeholderById", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSaleStakeholderByIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Kept by reference like the other id arrays; nothing here rejects null.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int[] SaleStakeholderIds;

        public GetSaleStakeholderByIdRequest() : base()
        {
        }

        public GetSaleStakeholderByIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetSaleStakeholderByIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] saleStakeholderIds) : base(soCredentials, timeZone)
        {
            this.SaleStakeholderIds = saleStakeholderIds;
        }
    }

    [MessageContract(WrapperName = "GetSummaryByAssociate", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSummaryByAssociateRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int AssociateId;

        /// <summary>
        /// FromDate (Order 1) and ToDate (Order 2) follow AssociateId; when unset both hold
        /// DateTime.MinValue, and nothing checks that FromDate comes before ToDate.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public System.DateTime FromDate;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public System.DateTime ToDate;

        public GetSummaryByAssociateRequest() : base()
        {
        }

        public GetSummaryByAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Fills all three body fields in one step; for example, associate 7 with a FromDate later
        /// than its ToDate is accepted as given.
        /// </summary>
        public GetSummaryByAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, System.DateTime fromDate, System.DateTime toDate) : base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
            this.FromDate = fromDate;
            this.ToDate = toDate;
        }
    }

    /// <summary>
    /// Same range layout as GetSummaryByAssociateRequest, with GroupId in the Order 0 slot instead
    /// of AssociateId.
    /// </summary>
    [MessageContract(WrapperName = "GetSummaryByGroup", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSummaryByGroupRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int GroupId;

        /// <summary>
        /// Kept in the same Order 1 and 2 positions as in the other summary requests, so all three
        /// summaries share one element sequence after their id.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public System.DateTime FromDate;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public System.DateTime ToDate;

        public GetSummaryByGroupRequest() : base()
        {
        }

        public GetSummaryByGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetSummaryByGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int groupId, System.DateTime fromDate, System.DateTime toDate) : base(soCredentials, timeZone)
        {
            this.GroupId = groupId;
            this.FromDate = fromDate;
            this.ToDate = toDate;
        }
    }

    /// <summary>
    /// Third summary message of the same shape; ContactId takes the Order 0 slot.
    /// </summary>
    [MessageContract(WrapperName = "GetSummaryByContact", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSummaryByContactRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int ContactId;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public System.DateTime FromDate;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public System.DateTime ToDate;

        public GetSummaryByContactRequest() : base()
        {
        }

        public GetSummaryByContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Sets ContactId, FromDate and ToDate in one step; the values are stored unchanged, so any
        /// DateTime Kind the caller chose is carried into the fields.
        /// </summary>
        public GetSummaryByContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, System.DateTime fromDate, System.DateTime toDate) : base(soCredentials, timeZone)
        {
            this.ContactId = contactId;
            this.FromDate = fromDate;
            this.ToDate = toDate;
        }
    }
}
