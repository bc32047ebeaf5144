/*
 * Shapes the request messages of an import service contract. The operations preview and save a
 * batch of import lines against column definitions, create a default line for a given column
 * count, and build import data from an archive restriction for a connection. Each class passes the
 * credentials and time-zone objects to SoWcfAuthenticatedRequest and keeps its body values in
 * public fields. Those fields are sequenced by MessageBodyMember Order inside a wrapper element
 * named after the operation. PreviewImportRequest and SaveImportRequest carry the same lines,
 * column definitions, culture and context. SaveImportRequest adds a CreateSelection flag at Order
 * 2, which shifts Culture and Context to Orders 3 and 4.
 */
namespace ZenreTix.Services84.Wcf.WcfImportService
{
    [System.ServiceModel.MessageContract(WrapperName="PreviewImport", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class PreviewImportRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ImportLines and ColumnDefinition are separate arrays; nothing here checks that either is
        /// non-null or that their lengths agree.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.ImportLine[] ImportLines;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string[] ColumnDefinition;
        
        /// <summary>
        /// Culture travels as a plain string, and nothing in this class parses or validates it.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string Culture;
        
        /// <summary>
        /// Context is the last body element of PreviewImport, at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string Context;
        
        public PreviewImportRequest()
        {
        }
        
        public PreviewImportRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Serialization order comes from the Order attributes, not from the order of these
        /// assignments; the array arguments are stored by reference, not copied.
        /// </summary>
        public PreviewImportRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ImportLine[] importLines, string[] columnDefinition, string culture, string context) : 
                base(soCredentials, timeZone)
        {
            this.ImportLines = importLines;
            this.ColumnDefinition = columnDefinition;
            this.Culture = culture;
            this.Context = context;
        }
    }
    
    [System.ServiceModel.MessageContract(WrapperName="SaveImport", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveImportRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// These have the same field names and Orders 0 and 1 as in PreviewImportRequest, so the
        /// first two body elements of both messages line up.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.ImportLine[] ImportLines;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string[] ColumnDefinition;
        
        /// <summary>
        /// Putting CreateSelection at Order 2 places it between ColumnDefinition and Culture. From
        /// the third element on, the Save body therefore differs from the Preview body.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public bool CreateSelection;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string Culture;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public string Context;
        
        /// <summary>
        /// CreateSelection stays false and every array or string field stays null until it is
        /// assigned.
        /// </summary>
        public SaveImportRequest()
        {
        }
        
        public SaveImportRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Example: passing createSelection true with culture and context strings fills all five
        /// body fields. Culture then serializes at Order 3 and Context at Order 4.
        /// </summary>
        public SaveImportRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ImportLine[] importLines, string[] columnDefinition, bool createSelection, string culture, string context) : 
                base(soCredentials, timeZone)
        {
            this.ImportLines = importLines;
            this.ColumnDefinition = columnDefinition;
            this.CreateSelection = createSelection;
            this.Culture = culture;
            this.Context = context;
        }
    }
    
    [System.ServiceModel.MessageContract(WrapperName="CreateDefaultImportLine", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultImportLineRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// CountColumns is an int with no range check, and the default constructor leaves it at 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int CountColumns;
        
        public CreateDefaultImportLineRequest()
        {
        }
        
        public CreateDefaultImportLineRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public CreateDefaultImportLineRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int countColumns) : 
                base(soCredentials, timeZone)
        {
            this.CountColumns = countColumns;
        }
    }
    
    [System.ServiceModel.MessageContract(WrapperName="CreateErpImportData", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateErpImportDataRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Restriction is an array of ArchiveRestrictionInfo; a null or empty array passes through
        /// unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.ArchiveRestrictionInfo[] Restriction;
        
        /// <summary>
        /// Columns is a separate string array at Order 1, with no tie in this class to the length
        /// of Restriction.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string[] Columns;
        
        /// <summary>
        /// ConnectionId is 0 when the parameterless constructor is used.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public int ConnectionId;
        
        /// <summary>
        /// Order 3 puts this element last in the CreateErpImportData wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public ZenreTix.Services84.ErpActorType ErpActorType;
        
        public CreateErpImportDataRequest()
        {
        }
        
        public CreateErpImportDataRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Example: restriction r, columns { "a", "b" }, connectionId 7 and actor type t give
        /// Restriction r, Columns as that same two-element array, ConnectionId 7 and ErpActorType
        /// t.
        /// </summary>
        public CreateErpImportDataRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ArchiveRestrictionInfo[] restriction, string[] columns, int connectionId, ZenreTix.Services84.ErpActorType erpActorType) : 
                base(soCredentials, timeZone)
        {
            this.Restriction = restriction;
            this.Columns = columns;
            this.ConnectionId = connectionId;
            this.ErpActorType = erpActorType;
        }
    }
}
