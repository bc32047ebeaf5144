/*
 * Defines the wrapped WCF request message for the CacheFolderList operation. It has no body
 * members, so the message carries only the credentials and time-zone values passed to the base
 * class.
 */
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    /// <summary>
    /// IsWrapped with this WrapperName and namespace is what the receiving side matches, so
    /// changing either alters the operation's wire contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CacheFolderList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CacheFolderListRequest : SoWcfAuthenticatedRequest
    {
        public CacheFolderListRequest()
        {
        }

	    /// <summary>
	    /// This is the only constructor that supplies credentials and time zone; the parameterless
	    /// one leaves them to be set later.
	    /// </summary>
	    public CacheFolderListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }
	}
}
