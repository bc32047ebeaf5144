/*
 * Defines the wrapped WCF reply messages for dashboard, tile, tile definition and tile selection
 * operations. Each class derives from SoWcfResponse and forwards the time zone header to the base
 * constructor. Most classes also carry one body member named Response at Order 0 in the shared
 * service namespace. The parameterless constructors give the framework a way to create each
 * message when reading it, while the two-argument constructors build replies on the sending side.
 * DeleteDashTileDefinitionResponse and SaveDashTilesResponse have no body member and carry only
 * what the base type holds.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfDashService
{
    /// <summary>
    /// IsWrapped = true places the body inside an element named by WrapperName in WrapperNamespace.
    /// Every contract in this file uses its own class name as the wrapper name, so renaming a class
    /// or wrapper without the other breaks that pattern, and changing either value changes the
    /// element clients must match.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultDashTileDefinitionResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultDashTileDefinitionResponse : SoWcfResponse
    {
        /// <summary>
        /// This is the only field in the file marked XmlElement(IsNullable = true). Under
        /// XmlSerializer, a null Response is written as an element flagged xsi:nil instead of being
        /// left out, so the element is present even when no definition is returned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public DashTileDefinition Response;

        /// <summary>
        /// Leaves Response null until the incoming body is read into it.
        /// </summary>
        public CreateDefaultDashTileDefinitionResponse()
        { }

        /// <summary>
        /// C# runs the base constructor first, so the header is stored before Response is assigned;
        /// null is passed through to Response as given.
        /// </summary>
        public CreateDefaultDashTileDefinitionResponse(SoTimeZoneHeader timeZone, DashTileDefinition response)
            : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "SaveDashTileDefinitionResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveDashTileDefinitionResponse : SoWcfResponse
    {
        /// <summary>
        /// Unlike the create reply above, this field has no IsNullable setting, so the two
        /// definition replies can differ in how a null Response appears on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public DashTileDefinition Response;

        public SaveDashTileDefinitionResponse()
        { }

        public SaveDashTileDefinitionResponse(SoTimeZoneHeader timeZone, DashTileDefinition response)
            : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// With no MessageBodyMember, the wrapper element is sent empty and anything returned travels
    /// only through the SoWcfResponse base.
    /// </summary>
    [MessageContract(WrapperName = "DeleteDashTileDefinitionResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteDashTileDefinitionResponse : SoWcfResponse
    {
        public DeleteDashTileDefinitionResponse()
        { }

        /// <summary>
        /// Only the time zone header is passed on; there is no payload to set.
        /// </summary>
        public DeleteDashTileDefinitionResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        { }
    }

    [MessageContract(WrapperName = "GetDashResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDashResponse : SoWcfResponse
    {
        /// <summary>
        /// Carries a single Dash, which stays null when the parameterless constructor is used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public Dash Response;

        public GetDashResponse()
        { }

        public GetDashResponse(SoTimeZoneHeader timeZone, Dash response)
            : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "AddTileToDashboardResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class AddTileToDashboardResponse : SoWcfResponse
    {
        /// <summary>
        /// Both this reply and AddNewTileToDashboardResponse return a DashTile in the same shape;
        /// only the wrapper name tells them apart on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public DashTile Response;

        public AddTileToDashboardResponse()
        { }

        public AddTileToDashboardResponse(SoTimeZoneHeader timeZone, DashTile response)
            : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "AddNewTileToDashboardResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class AddNewTileToDashboardResponse : SoWcfResponse
    {
        /// <summary>
        /// Shares its layout with AddTileToDashboardResponse, so a change to one body member should
        /// be weighed against the other to keep the pair consistent.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public DashTile Response;

        public AddNewTileToDashboardResponse()
        { }

        public AddNewTileToDashboardResponse(SoTimeZoneHeader timeZone, DashTile response)
            : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "DuplicateDashboardResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DuplicateDashboardResponse : SoWcfResponse
    {
        /// <summary>
        /// Returns a Dash just as GetDashResponse does, under a different wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public Dash Response;

        public DuplicateDashboardResponse()
        { }

        public DuplicateDashboardResponse(SoTimeZoneHeader timeZone, Dash response)
            : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "GetDashListResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDashListResponse : SoWcfResponse
    {
        /// <summary>
        /// Dash[] is written as a sequence inside the Response element. The constructor stores the
        /// array reference as given, so a null array and an empty one reach the serializer as
        /// different states.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public Dash[] Response;

        public GetDashListResponse()
        { }

        public GetDashListResponse(SoTimeZoneHeader timeZone, Dash[] response)
            : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "GetDashCollectionResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDashCollectionResponse : SoWcfResponse
    {
        /// <summary>
        /// Uses the DashCollection type rather than a plain array, unlike GetDashListResponse.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public DashCollection Response;

        public GetDashCollectionResponse()
        { }

        public GetDashCollectionResponse(SoTimeZoneHeader timeZone, DashCollection response)
            : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "GetDashThemeResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDashThemeResponse : SoWcfResponse
    {
        /// <summary>
        /// Holds one DashTheme, null until set by a constructor or by deserialization.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public DashTheme Response;

        public GetDashThemeResponse()
        { }

        public GetDashThemeResponse(SoTimeZoneHeader timeZone, DashTheme response)
            : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "GetDashTileResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDashTileResponse : SoWcfResponse
    {
        /// <summary>
        /// Holds one DashTile under the GetDashTileResponse wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public DashTile Response;

        public GetDashTileResponse()
        { }

        public GetDashTileResponse(SoTimeZoneHeader timeZone, DashTile response)
            : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "GetDashTilesResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDashTilesResponse : SoWcfResponse
    {
        /// <summary>
        /// Like GetDashListResponse, the array is passed through unchanged, and its length is
        /// whatever the caller supplied.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public DashTile[] Response;

        public GetDashTilesResponse()
        { }

        public GetDashTilesResponse(SoTimeZoneHeader timeZone, DashTile[] response)
            : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "SaveDashTilesResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveDashTilesResponse : SoWcfResponse
    {
        /// <summary>
        /// No body member, so the wrapper element carries no payload and only base-type content is
        /// sent.
        /// </summary>
        public SaveDashTilesResponse()
        { }

        /// <summary>
        /// Passes only the time zone header to the base; there is nothing else to set.
        /// </summary>
        public SaveDashTilesResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        { }
    }

    [MessageContract(WrapperName = "CreateDashTileSelectionFromEntityResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDashTileSelectionFromEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Being an int, Response cannot be null. A message created with the parameterless
        /// constructor reports 0 until deserialization sets a value, so 0 cannot be told apart from
        /// an unset field by the type alone.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public int Response;

        public CreateDashTileSelectionFromEntityResponse()
        { }

        public CreateDashTileSelectionFromEntityResponse(SoTimeZoneHeader timeZone, int response)
            : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "CopyTileSelectionResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CopyTileSelectionResponse : SoWcfResponse
    {
        /// <summary>
        /// Same int shape as CreateDashTileSelectionFromEntityResponse, with the value-type default
        /// of 0 when no value has been assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public int Response;

        public CopyTileSelectionResponse()
        { }

        public CopyTileSelectionResponse(SoTimeZoneHeader timeZone, int response)
            : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "GetTempTileSelectionResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetTempTileSelectionResponse : SoWcfResponse
    {
        /// <summary>
        /// Another int reply. The value is stored exactly as passed to the constructor, with no
        /// range check.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public int Response;

        public GetTempTileSelectionResponse()
        { }

        public GetTempTileSelectionResponse(SoTimeZoneHeader timeZone, int response)
            : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "GetSecondaryTempTileSelectionResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetSecondaryTempTileSelectionResponse : SoWcfResponse
    {
        /// <summary>
        /// Mirrors GetTempTileSelectionResponse field for field; only the wrapper name
        /// distinguishes the two on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public int Response;

        public GetSecondaryTempTileSelectionResponse()
        { }

        public GetSecondaryTempTileSelectionResponse(SoTimeZoneHeader timeZone, int response)
            : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "CreateDefaultTileForEntityResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultTileForEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Returns a DashTile and stays null if nothing is assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public DashTile Response;

        public CreateDefaultTileForEntityResponse()
        { }

        public CreateDefaultTileForEntityResponse(SoTimeZoneHeader timeZone, DashTile response)
            : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "DuplicateTileResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DuplicateTileResponse : SoWcfResponse
    {
        /// <summary>
        /// The DashTile is stored as the reference handed to the constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public DashTile Response;

        public DuplicateTileResponse()
        { }

        public DuplicateTileResponse(SoTimeZoneHeader timeZone, DashTile response)
            : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "GetDashTileDefinitionResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDashTileDefinitionResponse : SoWcfResponse
    {
        /// <summary>
        /// Has no IsNullable setting, matching SaveDashTileDefinitionResponse rather than
        /// CreateDefaultDashTileDefinitionResponse.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public DashTileDefinition Response;

        public GetDashTileDefinitionResponse()
        { }

        public GetDashTileDefinitionResponse(SoTimeZoneHeader timeZone, DashTileDefinition response)
            : base(timeZone) { Response = response; }
    }
}
