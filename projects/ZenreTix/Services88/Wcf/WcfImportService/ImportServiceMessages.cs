
/*
 * Builds the request and response bodies for importing rows: creating a default line, creating ERP
 * import data, previewing and saving. Preview and save take the same line array, column
 * definition, culture and context. Preview returns ImportLine items, the same type that save
 * accepts. Each response holds its data in one member named Response at Order 0.
 */
namespace ZenreTix.Services88.Wcf.WcfImportService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultImportLine", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class CreateDefaultImportLineRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// CountColumns is an int at Order 0; an unset value is sent as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int CountColumns;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultImportLineResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class CreateDefaultImportLineResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single ImportLine comes back, the element type used by the preview and save arrays.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ImportLine Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateErpImportData", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class CreateErpImportDataRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Restriction is an array of ArchiveRestrictionInfo at Order 0, followed by the column
        /// names, the connection id and the ERP actor type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ArchiveRestrictionInfo[] Restriction;

        /// <summary>
        /// Columns is a string array at Order 1, sent in array order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string[] Columns;

        /// <summary>
        /// ConnectionId is an int at Order 2, sent as 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public int ConnectionId;

        /// <summary>
        /// ErpActorType is the last member, at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public ErpActorType ErpActorType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateErpImportDataResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class CreateErpImportDataResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The result is one ImportErpData object, not an array of lines.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ImportErpData Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="PreviewImport", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class PreviewImportRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ImportLines at Order 0 and ColumnDefinition at Order 1 hold the same positions in
        /// PreviewImportRequest and SaveImportRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ImportLine[] ImportLines;

        /// <summary>
        /// ColumnDefinition is a string array at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string[] ColumnDefinition;

        /// <summary>
        /// Culture is a plain string at Order 2 here, one position lower than in SaveImportRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string Culture;

        /// <summary>
        /// Context at Order 3 ends the preview body; in SaveImportRequest it sits at 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="PreviewImportResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class PreviewImportResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Preview returns ImportLine items, the same element type it received.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ImportLine[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveImport", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SaveImportRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ImportLines at Order 0, as in the preview request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ImportLine[] ImportLines;

        /// <summary>
        /// ColumnDefinition at Order 1, as in the preview request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string[] ColumnDefinition;

        /// <summary>
        /// CreateSelection takes Order 2 and pushes Culture to 3 and Context to 4 compared with
        /// PreviewImportRequest, so the two bodies do not line up by position even though they
        /// share four member names.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public bool CreateSelection;

        /// <summary>
        /// Culture at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public string Culture;

        /// <summary>
        /// Context at Order 4 ends the save body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveImportResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SaveImportResponse : ZenreTix.Services88.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Save returns an int array rather than the ImportLine array that preview returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] Response;
    }
}
