/*
 * Holds request messages for checking and adding a favourite. Both classes derive from
 * SoWcfAuthenticatedRequest and send the credentials and time-zone headers through the base
 * constructor. Their bodies share the same first three members, TableName, RecordId and
 * AssociateId, in that order. The add request appends ExtraInfo as a fourth member. The classes
 * share no state, and each is filled through its widest constructor or by assigning the fields.
 */
using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.Services87;
using ZenreTix.Services87.Wcf;

namespace ZenreTix.Services87.Wcf.WcfFavouriteService
{
    /// <summary>
    /// The three body members sit inside an element named IsFavourite, in the order set by their
    /// Order values.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "IsFavourite", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class IsFavouriteRequest : SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string TableName;

        /// <summary>
        /// RecordId and AssociateId are int fields, so when no constructor sets them they go out as
        /// 0 rather than being left out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int RecordId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public int AssociateId;

        public IsFavouriteRequest()
        {
        }

        public IsFavouriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The arguments map one to one onto the body fields. For example, (creds, tz, "t", 12, 7)
        /// gives TableName = "t", RecordId = 12 and AssociateId = 7.
        /// </summary>
        public IsFavouriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, int recordId, int associateId) : 
                base(soCredentials, timeZone)
        {
            this.TableName = tableName;
            this.RecordId = recordId;
            this.AssociateId = associateId;
        }
    }

    /// <summary>
    /// Matches IsFavouriteRequest through Order 2 and adds ExtraInfo at Order 3. The first three
    /// elements therefore appear in the same sequence in both messages.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "AddFavourite", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AddFavouriteRequest : SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string TableName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int RecordId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public int AssociateId;

        /// <summary>
        /// A free-form string that this class neither checks nor limits, and that stays null when
        /// not given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
        public string ExtraInfo;

        public AddFavouriteRequest()
        {
        }

        public AddFavouriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public AddFavouriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, int recordId, int associateId, string extraInfo) : 
                base(soCredentials, timeZone)
        {
            this.TableName = tableName;
            this.RecordId = recordId;
            this.AssociateId = associateId;
            this.ExtraInfo = extraInfo;
        }
    }
}
