
/*
 * Declares the wrapped request bodies for the import operations. Each is serialized as its
 * WrapperName element, with its fields emitted in ascending Order under the shared service
 * namespace. PreviewImportRequest and SaveImportRequest carry the same lines, column definition,
 * culture and context. SaveImportRequest also inserts CreateSelection at Order 2, which moves its
 * Culture and Context to Orders 3 and 4 instead of 2 and 3.
 */
namespace ZenreTix.Services85.Wcf.WcfImportService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultImportLine", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class CreateDefaultImportLineRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// No range is applied to the column count here, and 0 is also what a request without this
        /// element yields.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int CountColumns;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateErpImportData", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class CreateErpImportDataRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sent first, at Order 0, ahead of Columns, ConnectionId and ErpActorType. As an array it
        /// may be null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.ArchiveRestrictionInfo[] Restriction;

        /// <summary>
        /// Column names travel as plain strings. The contract does not check them against
        /// Restriction or against each other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string[] Columns;

        /// <summary>
        /// An int id that reads as 0 when the element is absent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public int ConnectionId;

        /// <summary>
        /// An enum, so it goes on the wire by member name. Renaming a member of ErpActorType
        /// changes the accepted values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public ZenreTix.Services85.ErpActorType ErpActorType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="PreviewImport", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class PreviewImportRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ImportLines sits at Order 0 in both PreviewImport and SaveImport, so the two messages
        /// start with the same element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.ImportLine[] ImportLines;

        /// <summary>
        /// Sent as a separate array next to ImportLines. The contract does not check that the
        /// column definition matches the content of the lines.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string[] ColumnDefinition;

        /// <summary>
        /// Culture is a free string rather than a CultureInfo, so an unknown or empty name still
        /// deserializes without error.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string Culture;

        /// <summary>
        /// Context is an opaque string here; the contract gives it no structure.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveImport", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SaveImportRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same element name and position as in PreviewImportRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.ImportLine[] ImportLines;

        /// <summary>
        /// Kept at Order 1, as in the preview message, so the first two elements of both messages
        /// line up.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string[] ColumnDefinition;

        /// <summary>
        /// SaveImport has this member and PreviewImport does not. If it is omitted it reads as
        /// false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public bool CreateSelection;

        /// <summary>
        /// Order 3 here but Order 2 in PreviewImportRequest, because CreateSelection sits in
        /// between.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string Culture;

        /// <summary>
        /// Last element of the body. Any member appended to this class needs an Order above 4 to
        /// follow it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public string Context;
    }
}
