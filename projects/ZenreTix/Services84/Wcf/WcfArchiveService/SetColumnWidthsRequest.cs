using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfArchiveService
{
    /// <summary>
    ///   Body Request object to Set the users current column sizes.<br />
    /// </summary>
    [MessageContract(WrapperName="SetColumnWidths", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SetColumnWidthsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GuiName is sent first and the widths second because of their Order values.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string GuiName;
        /// <summary>
        /// The widths are sent as strings, not numbers, in array order, exactly as the caller gives
        /// them.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string[] ColumnWidths;
        /// <summary>Initializes a new instance of the SetColumnWidthsRequest class.</summary>
        public SetColumnWidthsRequest()
        {
        }

        /// <summary>Initializes a new instance of the SetColumnWidthsRequest class.</summary>
        public SetColumnWidthsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone)
        {
        }

        /// <summary>Initializes a new instance of the SetColumnWidthsRequest class.</summary>
        public SetColumnWidthsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string guiName, string[] columnWidths):
                base(soCredentials, timeZone)
        {
            this.GuiName = guiName;
            // The array is kept by reference, not copied. A null array is not rejected here.
            this.ColumnWidths = columnWidths;
        }
    }
}
