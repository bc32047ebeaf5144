/*
 * Carries the inputs of a GenerateLead call as a WCF message contract. Twelve public fields become
 * ordered elements of the SOAP body, all inside one GenerateLead wrapper element in the Services85
 * namespace. The constructors pass credentials and time zone to the SoWcfAuthenticatedRequest
 * base. The fields hold no logic, so callers either use the full constructor or set fields after
 * one of the shorter constructors.
 */
namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    using System.ServiceModel;

    /// <summary>
    /// IsWrapped=true puts all body members inside one element named by WrapperName, so renaming it
    /// or its namespace changes the XML the receiving side has to match.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateLead", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GenerateLeadRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Order sets each member's position in the body, and here it runs from 0 to 11. Giving a
        /// new field an Order value that is already in use would change the sequence of elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int AssociateIdForNewContact;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string LeadDescription;

        /// <summary>
        /// Relation and RelationId travel as separate elements, a string at Order 2 and an int at
        /// Order 3, and nothing here checks that they agree.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public string Relation;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public int RelationId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public string LeadContact;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=5)]
        public string LeadPersonFirstname;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=6)]
        public string LeadPersonLastname;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=7)]
        public string LeadPersonEmail;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 8)]
        public string LeadPhoneNumber;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=9)]
        public string CreatorsContact;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=10)]
        public string CreatorsFirstname;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=11)]
        public string CreatorsLastname;
        
        /// <summary>
        /// Leaves every body field at its default: 0 for the two ints and null for the ten strings.
        /// </summary>
        public GenerateLeadRequest()
        {
        }

        /// <summary>
        /// Fills only the base headers, so the body fields keep their defaults until they are
        /// assigned.
        /// </summary>
        public GenerateLeadRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Parameters follow the Order of the fields, so an argument's position matches its
        /// element's position in the body.
        /// </summary>
        public GenerateLeadRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateIdForNewContact, string leadDescription, string relation, int relationId, string leadContact, string leadPersonFirstname, string leadPersonLastname, string leadPersonEmail, string leadPhoneNumber, string creatorsContact, string creatorsFirstname, string creatorsLastname) : 
                base(soCredentials, timeZone)
        {
            this.AssociateIdForNewContact = associateIdForNewContact;
            this.LeadDescription = leadDescription;
            this.Relation = relation;
            this.RelationId = relationId;
            this.LeadContact = leadContact;
            this.LeadPersonFirstname = leadPersonFirstname;
            this.LeadPersonLastname = leadPersonLastname;
            this.LeadPersonEmail = leadPersonEmail;
            this.LeadPhoneNumber = leadPhoneNumber;
            this.CreatorsContact = creatorsContact;
            this.CreatorsFirstname = creatorsFirstname;
            this.CreatorsLastname = creatorsLastname;
        }
    }
}
