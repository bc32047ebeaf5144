/*
 * Response message contracts for the window position and size operations of the configuration
 * service, in the Services88 namespace. Each extends SoWcfResponse and hands the time zone to its
 * base constructor. The body carries one WindowPosSize for single-item operations, an array for
 * list operations, and nothing for the delete.
 */
using System.ServiceModel;

#region Request / Response for GetWindowPosSize

namespace ZenreTix.Services88.Wcf.WcfConfigurationService
{
    /// <summary>
    /// The Response body element holds a single WindowPosSize. The parameterless constructor must
    /// be declared because the two-argument one removes the implicit default.
    /// </summary>
    [MessageContract(WrapperName = "GetWindowPosSizeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetWindowPosSizeResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public WindowPosSize Response;

        public GetWindowPosSizeResponse() { }

        /// <summary>
        /// It stores the given WindowPosSize as is, including null, and passes only the time zone
        /// to the base.
        /// </summary>
        public GetWindowPosSizeResponse(SoTimeZoneHeader timeZone, WindowPosSize response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion

    #region Request / Response for SaveWindowPosSize

    /// <summary>
    /// This has the same body shape as GetWindowPosSizeResponse and returns a single WindowPosSize
    /// from the save.
    /// </summary>
    [MessageContract(WrapperName = "SaveWindowPosSizeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveWindowPosSizeResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public WindowPosSize Response;

        public SaveWindowPosSizeResponse() { }

        public SaveWindowPosSizeResponse(SoTimeZoneHeader timeZone, WindowPosSize response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion

    #region Request / Response for DeleteWindowPosSize

    /// <summary>
    /// It has no body member, so whatever tells the caller how the delete went has to come from the
    /// base response.
    /// </summary>
    [MessageContract(WrapperName = "DeleteWindowPosSizeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteWindowPosSizeResponse : SoWcfResponse
    {
        public DeleteWindowPosSizeResponse() { }
        public DeleteWindowPosSizeResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }

    #endregion

    #region Request / Response for GetWindowPosSizeList

    /// <summary>
    /// The body is an array: two entries serialize as two WindowPosSize elements inside Response.
    /// The constructor stores whatever array it gets, so a null or empty array is passed through
    /// unchanged.
    /// </summary>
    [MessageContract(WrapperName = "GetWindowPosSizeListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetWindowPosSizeListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public WindowPosSize[] Response;

        public GetWindowPosSizeListResponse() { }

        public GetWindowPosSizeListResponse(SoTimeZoneHeader timeZone, WindowPosSize[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion

    #region Request / Response for GetMyWindowPosSizes

    /// <summary>
    /// This has the same array body as GetWindowPosSizeListResponse, with a different wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetMyWindowPosSizesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetMyWindowPosSizesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public WindowPosSize[] Response;

        public GetMyWindowPosSizesResponse() { }

        public GetMyWindowPosSizesResponse(SoTimeZoneHeader timeZone, WindowPosSize[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion

    #region Request / Response for GetWindowPosSizesOnPersonId

    /// <summary>
    /// The array shape is identical; only the wrapper element name tells this operation's result
    /// apart.
    /// </summary>
    [MessageContract(WrapperName = "GetWindowPosSizesOnPersonIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetWindowPosSizesOnPersonIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public WindowPosSize[] Response;

        public GetWindowPosSizesOnPersonIdResponse() { }

        public GetWindowPosSizesOnPersonIdResponse(SoTimeZoneHeader timeZone, WindowPosSize[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion

    #region Request / Response for GetWindowPosSizesOnAssociateId

    /// <summary>
    /// This is the same array response shape under its own wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetWindowPosSizesOnAssociateIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetWindowPosSizesOnAssociateIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public WindowPosSize[] Response;

        public GetWindowPosSizesOnAssociateIdResponse() { }

        public GetWindowPosSizesOnAssociateIdResponse(SoTimeZoneHeader timeZone, WindowPosSize[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion

    #region Request / Response for SaveWindowPosSizes

    /// <summary>
    /// This is the plural save, and it returns an array where SaveWindowPosSizeResponse returns one
    /// item.
    /// </summary>
    [MessageContract(WrapperName = "SaveWindowPosSizesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveWindowPosSizesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public WindowPosSize[] Response;

        public SaveWindowPosSizesResponse() { }

        /// <summary>
        /// The constructor stores whatever array it gets, so the caller decides what the returned
        /// array holds.
        /// </summary>
        public SaveWindowPosSizesResponse(SoTimeZoneHeader timeZone, WindowPosSize[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion
} // end of namespace
