/*
 * Defines wrapped WCF message contracts for import requests, each deriving from
 * SoWcfAuthenticatedRequest and passing credentials and time zone headers to its base constructor.
 * Bodies with several members rely on explicit Order values to fix the element sequence inside
 * each wrapper. Full constructors copy their arguments into the public body fields one to one,
 * storing array references instead of copies. Shorter constructors leave those fields null, zero
 * or false.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfImportService
{
    /// <summary>
    /// PreviewImportRequest and SaveImportRequest share ImportLines, ColumnDefinition, Culture and
    /// Context, but SaveImportRequest puts CreateSelection at Order 2, moving Culture and Context
    /// to 3 and 4, so the two bodies are laid out differently.
    /// </summary>
    [MessageContract(WrapperName="PreviewImport", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class PreviewImportRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// ImportLines and ColumnDefinition are separate arrays; nothing in this contract ties
        /// their lengths together or checks that they line up.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ImportLine[] ImportLines;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string[] ColumnDefinition;
        
        /// <summary>
        /// Culture and Context are plain strings passed through unchecked, so null or empty values
        /// are serialized as given.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string Culture;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public string Context;
        
        public PreviewImportRequest() 
        {
        }
        
        public PreviewImportRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Assigns in parameter order, which matches Order 0 to 3; both arrays are kept by
        /// reference, so later changes by the caller appear in the message.
        /// </summary>
        public PreviewImportRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ImportLine[] importLines, string[] columnDefinition, string culture, string context) : 
                base(soCredentials, timeZone)
        {
            this.ImportLines = importLines;
            this.ColumnDefinition = columnDefinition;
            this.Culture = culture;
            this.Context = context;
        }
    }
    
    /// <summary>
    /// The extra bool CreateSelection sits between the arrays and the strings; it is false unless
    /// the full constructor or the caller sets it.
    /// </summary>
    [MessageContract(WrapperName="SaveImport", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveImportRequest : SoWcfAuthenticatedRequest
    {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ImportLine[] ImportLines;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string[] ColumnDefinition;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public bool CreateSelection;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public string Culture;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public string Context;
        
        public SaveImportRequest() 
        {
        }
        
        public SaveImportRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public SaveImportRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ImportLine[] importLines, string[] columnDefinition, bool createSelection, string culture, string context) : 
                base(soCredentials, timeZone)
        {
            this.ImportLines = importLines;
            this.ColumnDefinition = columnDefinition;
            this.CreateSelection = createSelection;
            this.Culture = culture;
            this.Context = context;
        }
    }
    
    [MessageContract(WrapperName="CreateDefaultImportLine", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultImportLineRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// CountColumns is an int with no check here; through the two-header constructor it is sent
        /// as 0.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int CountColumns;
        
        public CreateDefaultImportLineRequest() 
        {
        }
        
        public CreateDefaultImportLineRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public CreateDefaultImportLineRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int countColumns) : 
                base(soCredentials, timeZone)
        {
            this.CountColumns = countColumns;
        }
    }
    
    /// <summary>
    /// Body members go in the order Restriction, Columns, ConnectionId, ErpActorType; if unset,
    /// ErpActorType holds the enum member whose underlying value is 0 and ConnectionId holds 0.
    /// </summary>
    [MessageContract(WrapperName="CreateErpImportData", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateErpImportDataRequest : SoWcfAuthenticatedRequest
    {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ArchiveRestrictionInfo[] Restriction;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string[] Columns;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public int ConnectionId;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public ZenreTix.Services87.ErpActorType ErpActorType;
        
        public CreateErpImportDataRequest() 
        {
        }
        
        public CreateErpImportDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores both arrays by reference and the two values as given, with no validation of any
        /// of them.
        /// </summary>
        public CreateErpImportDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ArchiveRestrictionInfo[] restriction, string[] columns, int connectionId, ZenreTix.Services87.ErpActorType erpActorType) : 
                base(soCredentials, timeZone)
        {
            this.Restriction = restriction;
            this.Columns = columns;
            this.ConnectionId = connectionId;
            this.ErpActorType = erpActorType;
        }
    }
}
