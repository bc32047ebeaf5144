/*
 * Declares the WCF message contracts for looking up people by address, reading one message by
 * server id, sending a batch of messages and saving one message. Every class follows the same
 * pattern: a wrapped contract whose body members are serialized in ascending Order. Each has a
 * parameterless and a credentials-only constructor, and both leave the body at its defaults. Each
 * also has a full constructor that passes credentials and time zone to the authenticated base
 * before copying each argument into its field.
 */
using ZenreTix.Services84;
using System.ServiceModel;
using System;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "GetPersonEntitiesFromEmailAddress", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPersonEntitiesFromEmailAddressRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The address travels as a plain string. Nothing here checks its format, so null or empty
        /// values go into the message as they are.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string EmailAddress;

        public GetPersonEntitiesFromEmailAddressRequest()
        {
        }

        public GetPersonEntitiesFromEmailAddressRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public GetPersonEntitiesFromEmailAddressRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            string emailAddress)
            : base(soCredentials, timeZone)
        {
            EmailAddress = emailAddress;
        }
    }

    [MessageContract(WrapperName = "GetEMailFromId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetEMailFromIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public EMailConnectionInfo ConnectionInfo;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int MessageServerId;

        /// <summary>
        /// With the two-argument constructor, these bool fields default to false and Flags to its
        /// default enum value. A caller who wants addresses looked up or attachments included must
        /// set them explicitly.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public bool LookupAddresses;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 3)]
        public EMailFlags Flags;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 4)]
        public bool IncludeAttachments;

        public GetEMailFromIdRequest()
        {
        }

        public GetEMailFromIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Arguments are copied in the same order as the body members, 0 through 4: ConnectionInfo,
        /// MessageServerId, LookupAddresses, Flags, IncludeAttachments.
        /// </summary>
        public GetEMailFromIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            EMailConnectionInfo connectionInfo, int messageServerId, bool lookupAddresses, EMailFlags flags, bool includeAttachments)
            : base(soCredentials, timeZone)
        {
            ConnectionInfo = connectionInfo;
            MessageServerId = messageServerId;
            LookupAddresses = lookupAddresses;
            Flags = flags;
            IncludeAttachments = includeAttachments;
        }
    }

    /// <summary>
    /// Carries two separate EMailConnectionInfo values, OutgoingConnectionInfo at Order 0 and
    /// SentItemsConnectionInfo at Order 2, with the message array between them at Order 1.
    /// </summary>
    [MessageContract(WrapperName = "SendEMails", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SendEMailsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public EMailConnectionInfo OutgoingConnectionInfo;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public EMailEntity[] Emails;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public EMailConnectionInfo SentItemsConnectionInfo;

        public SendEMailsRequest()
        {
        }

        public SendEMailsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public SendEMailsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            EMailConnectionInfo outgoingConnectionInfo, EMailEntity[] emails, EMailConnectionInfo sentItemsConnectionInfo)
            : base(soCredentials, timeZone)
        {
            OutgoingConnectionInfo = outgoingConnectionInfo;
            // Stores the caller's array reference itself, so changes the caller makes to that
            // array before the request is serialized show up in the message.
            Emails = emails;
            SentItemsConnectionInfo = sentItemsConnectionInfo;
        }
    }

    /// <summary>
    /// Pairs one connection info with a single EMailEntity, where SendEMailsRequest takes an array.
    /// </summary>
    [MessageContract(WrapperName = "SaveEMail", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveEMailRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public EMailConnectionInfo ConnectionInfo;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public EMailEntity Email;

        public SaveEMailRequest()
        {
        }

        public SaveEMailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public SaveEMailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            EMailConnectionInfo connectionInfo, EMailEntity email)
            : base(soCredentials, timeZone)
        {
            ConnectionInfo = connectionInfo;
            Email = email;
        }
    }
}
