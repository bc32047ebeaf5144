/*
 * Defines one wrapped WCF message contract that carries a table name to the GetNewTableRight
 * operation in the shared namespace, with the credential and time-zone arguments handed to the
 * SoWcfAuthenticatedRequest base.
 */
namespace ZenreTix.Services84.Wcf.WcfSentryService
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNewTableRight", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetNewTableRightRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// The attribute sets no Name, so the XML element is named after the field, and renaming
        /// TableName changes the wire format.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string TableName;
        
        public GetNewTableRightRequest()
        {
        }
        
        public GetNewTableRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetNewTableRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName) : 
                base(soCredentials, timeZone)
        {
            this.TableName = tableName;
        }
    }
}
