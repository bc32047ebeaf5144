/*
 * Defines the wrapped WCF request messages for reading, inserting, updating and deleting a single
 * row of a named table on the Services86 endpoint. Each class passes a credentials header and a
 * time zone header to SoWcfAuthenticatedRequest and carries its operation's arguments as ordered
 * body members under a wrapper element named after the operation. A row is addressed by TableName
 * plus an integer Id, and insert and update also carry a StringDictionary of values.
 */
namespace ZenreTix.Services86.Wcf.WcfDatabaseTableService
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="ReadRow", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class ReadRowRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string TableName;
        
        /// <summary>
        /// Id is an int, so a request not built with the four-argument constructor and not assigned
        /// afterwards sends 0 rather than leaving the element out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int Id;
        
        public ReadRowRequest() {
        }
        
        public ReadRowRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public ReadRowRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, string tableName, int id) : 
                base(soCredentials, timeZone) {
            this.TableName = tableName;
            this.Id = id;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="InsertRow", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class InsertRowRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string TableName;
        
        /// <summary>
        /// Insert carries no Id, only the table name followed by the values; the dictionary
        /// reference is stored as given, not copied, so changes the caller makes to it before
        /// sending are part of the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public StringDictionary Values;
        
        public InsertRowRequest() {
        }
        
        public InsertRowRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public InsertRowRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, string tableName, ZenreTix.Services86.StringDictionary values) : 
                base(soCredentials, timeZone) {
            this.TableName = tableName;
            this.Values = values;
        }
    }

    /// <summary>
    /// UpdateRow combines both shapes: TableName at Order 0, the row Id at Order 1 and the new
    /// Values at Order 2, and this sequence is the element order inside the UpdateRow wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="UpdateRow", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class UpdateRowRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string TableName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int Id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public StringDictionary Values;
        
        public UpdateRowRequest() {
        }
        
        /// <summary>
        /// Sets only the headers; TableName and Values remain null and Id remains 0 until assigned.
        /// </summary>
        public UpdateRowRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Sets all three body members in Order sequence; none is validated, so a null table name,
        /// a null values dictionary or an Id of 0 is sent as supplied.
        /// </summary>
        public UpdateRowRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, string tableName, int id, ZenreTix.Services86.StringDictionary values) : 
                base(soCredentials, timeZone) {
            this.TableName = tableName;
            this.Id = id;
            this.Values = values;
        }
    }

    /// <summary>
    /// DeleteRow has the same body as ReadRow, table name then Id; only the wrapper name differs
    /// between the two messages.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="DeleteRow", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class DeleteRowRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string TableName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int Id;
        
        public DeleteRowRequest() {
        }
        
        public DeleteRowRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public DeleteRowRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, string tableName, int id) : 
                base(soCredentials, timeZone) {
            this.TableName = tableName;
            this.Id = id;
        }
    }
}
