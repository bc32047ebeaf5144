/*
 * Defines the response messages for the dashboard, theme and tile operations, each a wrapped
 * message contract deriving from SoWcfResponse so it inherits the time zone, success and error
 * headers. Create and Save responses place a single Dash, DashCollection, DashTheme or DashTile in
 * the body under the member name Response, while Delete responses carry no body member and report
 * their outcome through the inherited headers alone. Each class offers an empty constructor and
 * one that passes the time zone header to the base and stores the body value.
 */
using ZenreTix.Services88.Wcf;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDashService
{
    /// <summary>
    /// IsWrapped with this WrapperName puts the body members inside an element of that name in the
    /// service namespace.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultDashResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultDashResponse : SoWcfResponse
    {
        /// <summary>
        /// IsNullable on the XmlElement means that, when the message is serialized with
        /// XmlSerializer, a null Response is still written as an element marked xsi:nil instead of
        /// being left out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public ZenreTix.Services88.Dash Response;

        public CreateDefaultDashResponse()
        {
        }

        /// <summary>
        /// The time zone goes to the base header; Succeeded, ExceptionInfo and ExtraInfo stay at
        /// their defaults until set.
        /// </summary>
        public CreateDefaultDashResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.Dash response) 
            : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "SaveDashResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveDashResponse : SoWcfResponse
    {
        /// <summary>
        /// This body member has no XmlElement attribute, so under XmlSerializer a null Response is
        /// omitted rather than written as a nil element, unlike the CreateDefault responses.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
         
        public ZenreTix.Services88.Dash Response;

        public SaveDashResponse()
        {
        }

        public SaveDashResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.Dash response) 
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Only the inherited headers are sent, so a client learns whether the delete worked from
    /// Succeeded and ExceptionInfo.
    /// </summary>
    [MessageContract(WrapperName = "DeleteDashResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteDashResponse : SoWcfResponse
    {
        public DeleteDashResponse()
        {
        }

        public DeleteDashResponse(SoTimeZoneHeader timeZone) 
            : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Same shape as the single-dash response, but the body holds a DashCollection.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultDashCollectionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultDashCollectionResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public ZenreTix.Services88.DashCollection Response;

        public CreateDefaultDashCollectionResponse()
        {
        }

        public CreateDefaultDashCollectionResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.DashCollection response) 
            : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "CreateDefaultDashThemeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultDashThemeResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public ZenreTix.Services88.DashTheme Response;

        public CreateDefaultDashThemeResponse()
        {
        }

        public CreateDefaultDashThemeResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.DashTheme response)
            : base(timeZone)
        {
            Response = response;
        }
    }


    [MessageContract(WrapperName = "SaveDashThemeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveDashThemeResponse : SoWcfResponse
    {
        /// <summary>
        /// As with SaveDashResponse, the missing XmlElement attribute leaves a null theme out of
        /// the body under XmlSerializer.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        
        public ZenreTix.Services88.DashTheme Response;

        public SaveDashThemeResponse()
        {
        }

        public SaveDashThemeResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.DashTheme response) 
            : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "DeleteDashThemeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteDashThemeResponse : SoWcfResponse
    {
        public DeleteDashThemeResponse()
        {
        }

        public DeleteDashThemeResponse(SoTimeZoneHeader timeZone) 
            : base(timeZone)
        {
        }
    }


    [MessageContract(WrapperName = "CreateDefaultDashTileResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultDashTileResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public ZenreTix.Services88.DashTile Response;

        public CreateDefaultDashTileResponse()
        {
        }

        public CreateDefaultDashTileResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.DashTile response) 
            : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "SaveDashTileResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveDashTileResponse : SoWcfResponse
    {
        /// <summary>
        /// No IsNullable here either, so a null saved tile is dropped from the body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.DashTile Response;

        public SaveDashTileResponse()
        {
        }

        public SaveDashTileResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.DashTile response) 
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Like the other delete responses, this has no body member and relies on the inherited
    /// headers.
    /// </summary>
    [MessageContract(WrapperName = "DeleteDashTileResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteDashTileResponse : SoWcfResponse
    {
        public DeleteDashTileResponse()
        {
        }

        public DeleteDashTileResponse(SoTimeZoneHeader timeZone) 
            : base(timeZone)
        {
        }
    }
}
