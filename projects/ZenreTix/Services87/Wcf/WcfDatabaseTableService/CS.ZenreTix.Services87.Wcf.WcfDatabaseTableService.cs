/*
 * Defines wrapped request messages for row operations on a named table: read, insert, update and
 * delete. Each type hands credentials and a time zone to the shared base constructor and stores
 * its own body fields. Those fields are serialized in their Order sequence inside an element named
 * after the operation. Read and delete identify a row by table name and integer id. Insert carries
 * a table name and a StringDictionary of values, and update carries all three.
 */
namespace ZenreTix.Services87.Wcf.WcfDatabaseTableService
{
    using System.ServiceModel;

    [MessageContract(WrapperName="ReadRow", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class ReadRowRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 and Order 1 place TableName before Id inside the ReadRow wrapper. A read of row
        /// 5 therefore serializes the name element first, then Id with the value 5.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string TableName;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int Id;
        
        public ReadRowRequest()
        {
        }

        public ReadRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Fills both body fields. The two-argument constructor leaves TableName null and Id at 0
        /// instead.
        /// </summary>
        public ReadRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, int id) :
                base(soCredentials, timeZone)
        {
            this.TableName = tableName;
            this.Id = id;
        }
    }
    
    [MessageContract(WrapperName="InsertRow", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class InsertRowRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string TableName;
        
        /// <summary>
        /// Unlike UpdateRowRequest, the insert body has no id: only the table name and the value
        /// map travel.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public StringDictionary Values;
        
        public InsertRowRequest()
        {
        }

        public InsertRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
        
        public InsertRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, StringDictionary values) :
                base(soCredentials, timeZone)
        {
            this.TableName = tableName;
            this.Values = values;
        }
    }
    
    [MessageContract(WrapperName="UpdateRow", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class UpdateRowRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string TableName;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int Id;
        
        /// <summary>
        /// Order 2 puts Values after TableName and Id in the UpdateRow body.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public StringDictionary Values;
        
        public UpdateRowRequest()
        {
        }

        public UpdateRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Sets table, id and values together. Any field left out by using a shorter constructor
        /// keeps its default of null or 0.
        /// </summary>
        public UpdateRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, int id, StringDictionary values) :
                base(soCredentials, timeZone)
        {
            this.TableName = tableName;
            this.Id = id;
            this.Values = values;
        }
    }
    
    [MessageContract(WrapperName="DeleteRow", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class DeleteRowRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string TableName;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int Id;
        
        public DeleteRowRequest()
        {
        }

        public DeleteRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Carries the same two fields as ReadRowRequest, but under a DeleteRow wrapper. On the
        /// wire the two requests differ only in the wrapper name.
        /// </summary>
        public DeleteRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, int id) :
                base(soCredentials, timeZone)
        {
            this.TableName = tableName;
            this.Id = id;
        }
    }
}
