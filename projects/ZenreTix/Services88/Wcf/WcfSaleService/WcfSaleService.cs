/*
 * Declares the request messages for the sale stakeholder and sales summary operations, each a
 * wrapped WCF message contract derived from SoWcfAuthenticatedRequest. Every class has a
 * parameterless constructor, a constructor that hands the credentials and time zone headers to the
 * base class, and a third constructor that also sets the body members. WCF writes each instance as
 * a wrapper element named after the operation in the Services88 namespace, with body members as
 * children in their Order. The stakeholder messages carry ids or stakeholder arrays, while the
 * three summary messages share one shape: an id followed by a FromDate and ToDate pair.
 */
namespace ZenreTix.Services88.Wcf.WcfSaleService
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using ZenreTix.Services88.Wcf;
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleStakeholderList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetSaleStakeholderListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A reference type, so after the two-argument constructor it is null, which differs from
        /// an empty array holding zero ids.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] SaleStakeholderIds;

        public GetSaleStakeholderListRequest()
        {
        }

        public GetSaleStakeholderListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Keeps the caller's array reference rather than a copy, so changing its elements before
        /// the request is sent changes the ids that go out.
        /// </summary>
        public GetSaleStakeholderListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] saleStakeholderIds)
            : base(soCredentials, timeZone)
        {
            this.SaleStakeholderIds = saleStakeholderIds;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleStakeholders", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetSaleStakeholdersRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Single sale id; it stays 0 when the two-argument constructor is used.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SaleId;

        public GetSaleStakeholdersRequest()
        {
        }

        public GetSaleStakeholdersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetSaleStakeholdersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleId)
            : base(soCredentials, timeZone)
        {
            this.SaleId = saleId;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateSaleStakeholders", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class UpdateSaleStakeholdersRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null until assigned; the three-argument constructor stores the caller's array by
        /// reference, so both the array and the stakeholder objects in it are shared with the
        /// caller.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public SaleStakeholder[] Stakeholders;

        public UpdateSaleStakeholdersRequest()
        {
        }

        public UpdateSaleStakeholdersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public UpdateSaleStakeholdersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, SaleStakeholder[] stakeholders)
            : base(soCredentials, timeZone)
        {
            this.Stakeholders = stakeholders;
        }
    }

    /// <summary>
    /// Its body has exactly the same shape as GetSaleStakeholderListRequest, an int array named
    /// SaleStakeholderIds at Order 0, so only the wrapper name GetSaleStakeholderById distinguishes
    /// the two messages.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleStakeholderById", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetSaleStakeholderByIdRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] SaleStakeholderIds;

        public GetSaleStakeholderByIdRequest()
        {
        }

        public GetSaleStakeholderByIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetSaleStakeholderByIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] saleStakeholderIds)
            : base(soCredentials, timeZone)
        {
            this.SaleStakeholderIds = saleStakeholderIds;
        }
    }

    /// <summary>
    /// Sends three body members in Order 0 to 2: AssociateId, then FromDate, then ToDate.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSummaryByAssociate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetSummaryByAssociateRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int AssociateId;

        /// <summary>
        /// DateTime is a value type, so with the two-argument constructor both dates stay at
        /// DateTime.MinValue and are sent with that value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime FromDate;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public System.DateTime ToDate;

        public GetSummaryByAssociateRequest()
        {
        }

        public GetSummaryByAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Nothing here checks that fromDate is not after toDate or that the id is positive; all
        /// three values are copied as given.
        /// </summary>
        public GetSummaryByAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, System.DateTime fromDate, System.DateTime toDate)
            : base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
            this.FromDate = fromDate;
            this.ToDate = toDate;
        }
    }

    /// <summary>
    /// Same layout as GetSummaryByAssociateRequest with GroupId in place of AssociateId at Order 0.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSummaryByGroup", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetSummaryByGroupRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int GroupId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime FromDate;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public System.DateTime ToDate;

        public GetSummaryByGroupRequest()
        {
        }

        public GetSummaryByGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Copies the group id and both dates unchanged; a range with fromDate later than toDate is
        /// stored and sent as it stands.
        /// </summary>
        public GetSummaryByGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int groupId, System.DateTime fromDate, System.DateTime toDate)
            : base(soCredentials, timeZone)
        {
            this.GroupId = groupId;
            this.FromDate = fromDate;
            this.ToDate = toDate;
        }
    }

    /// <summary>
    /// Third summary message of the same layout, keyed by ContactId at Order 0, followed by
    /// FromDate and ToDate.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSummaryByContact", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetSummaryByContactRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ContactId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime FromDate;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public System.DateTime ToDate;

        public GetSummaryByContactRequest()
        {
        }

        public GetSummaryByContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the three values as given, so for contactId 7 the body holds ContactId 7 followed
        /// by the two dates in the order they were passed.
        /// </summary>
        public GetSummaryByContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, System.DateTime fromDate, System.DateTime toDate)
            : base(soCredentials, timeZone)
        {
            this.ContactId = contactId;
            this.FromDate = fromDate;
            this.ToDate = toDate;
        }
    }
}
