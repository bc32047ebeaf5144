/*
 * Declares the WCF message contracts for account and folder setup calls. The three CreateDefault
 * requests have no body members, so apart from their wrapper element name they carry only what the
 * authenticated base adds. The save and delete requests each add one body member, which is set by
 * their third constructor or assigned later. All wrappers and body members share one namespace,
 * and it must match the peer's contract for messages to bind.
 */
using ZenreTix.Services84;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "CreateDefaultEMailFolder", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultEMailFolderRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// With no body members, this constructor leaves the request holding only whatever the base
        /// class sets by default.
        /// </summary>
        public CreateDefaultEMailFolderRequest()
        {
        }

        public CreateDefaultEMailFolderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "CreateDefaultEMailSOInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultEMailSOInfoRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultEMailSOInfoRequest()
        {
        }

        public CreateDefaultEMailSOInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "CreateDefaultEMailAccount", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultEMailAccountRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultEMailAccountRequest()
        {
        }

        public CreateDefaultEMailAccountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Sends a whole EMailAccount object as its single body element, while the delete request names
    /// the account by an int.
    /// </summary>
    [MessageContract(WrapperName = "SaveEMailAccount", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveEMailAccountRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public EMailAccount EMailAccount;

        public SaveEMailAccountRequest()
        {
        }

        public SaveEMailAccountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public SaveEMailAccountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            EMailAccount eMailAccount)
            : base(soCredentials, timeZone)
        {
            EMailAccount = eMailAccount;
        }
    }

    [MessageContract(WrapperName = "DeleteEMailAccount", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteEMailAccountRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is a value type, so it is never null. A request built with the parameterless or
        /// two-argument constructor carries EMailAccountId 0, not an absent value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int EMailAccountId;

        public DeleteEMailAccountRequest()
        {
        }

        /// <summary>
        /// Does not touch EMailAccountId, so it stays 0 unless it is assigned after construction.
        /// </summary>
        public DeleteEMailAccountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public DeleteEMailAccountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int eMailAccountId)
            : base(soCredentials, timeZone)
        {
            EMailAccountId = eMailAccountId;
        }
    }
}
