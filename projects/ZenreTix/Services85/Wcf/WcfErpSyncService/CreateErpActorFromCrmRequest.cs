using System;
using System.Linq;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
    /// <summary>
    /// Creates an ERP customer or contact from a ZenreTix contact or company
    /// </summary>
    [MessageContract(WrapperName = "CreateErpActorFromCrm", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateErpActorFromCrmRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id of the ERP connection to use.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ConnectionId;

        /// <summary>
        /// Id of the actor to create the record from
        /// ContactID or CustomerID - depending on <see cref="CrmActorType"/>
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int CrmEntityId;

        /// <summary>
        /// Type of actor to create i.e. Contact (person) or Customer (company) 
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public ErpActorType ErpActorType;

        /// <summary>
        /// Type of actor being synchronized (contact promsopct or customer (company))
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public CrmActorType CrmActorType;

        /// <summary>
        /// Check if more fields than the key fields are required.
        /// If the mapping indicates that a staffs manager is required. - Manager ID and Key Fields required in the dictionary 
        /// to successfully create a new Contact (Person).
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 4)]
        public StringDictionary ErpFieldKeyValues;

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateErpActorFromCrmRequest"/> class.
        /// </summary>
        public CreateErpActorFromCrmRequest() : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateErpActorFromCrmRequest"/> class.
        /// </summary>
        /// <param name="soCredentials">The so credentials.</param>
        /// <param name="timeZone">The time zone.</param>
        public CreateErpActorFromCrmRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone
            ) : base(soCredentials, timeZone)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateErpActorFromCrmRequest"/> class.
        /// </summary>
        /// <param name="soCredentials">The soCredentials.</param>
        /// <param name="timeZone">The time zone.</param>
        /// <param name="connectionId">Id of the ERP connection to use</param>
        /// <param name="crmEntityId">Id of the Contact or Customer</param>
        /// <param name="erpActorType">Contact (Person) or Customer (Company)</param>
        /// <param name="crmActorType">Contact or Customer</param>
        public CreateErpActorFromCrmRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int connectionId, int crmEntityId, ErpActorType erpActorType, CrmActorType crmActorType, StringDictionary erpFieldKeyValues
            )
            : base(soCredentials, timeZone)
        {
            // Values are stored without checks. CrmEntityId is read as a ContactID or CustomerID
            // according to CrmActorType, so the two must be set to match. ErpActorType decides
            // what is created in the ERP, while CrmActorType only says where the source id comes
            // from.
            this.ConnectionId = connectionId;
            this.CrmEntityId = crmEntityId;
            this.ErpActorType = erpActorType;
            this.CrmActorType = crmActorType;
            // The dictionary passes through as given, including null. Per the field's comment it
            // must hold the key fields, and the manager ID too when the mapping needs one for a
            // new person. What is required depends on the mapping, not on this class.
            this.ErpFieldKeyValues = erpFieldKeyValues;
        }
    }
}
