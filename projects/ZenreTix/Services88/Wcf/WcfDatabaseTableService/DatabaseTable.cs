/*
 * Declares six wrapped WCF request contracts, each naming a database table by string plus the row
 * data its operation needs. ReadRow and DeleteRow add an int Id, InsertRow adds a StringDictionary
 * of values, UpdateRow adds both an Id and values, Insert adds a column list with a jagged string
 * array of rows, and Truncate adds nothing more. TableName is always body element 0, and the other
 * members follow in ascending Order inside a wrapper element named after the operation. Each class
 * has a parameterless constructor, a header-only constructor that passes credentials and time zone
 * to SoWcfAuthenticatedRequest, and a full constructor that copies its arguments unchanged.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDatabaseTableService
{
    /// <summary>
    /// Request to read a row from a Database Table 
    /// </summary>
    [MessageContract(WrapperName = "ReadRow", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ReadRowRequest : SoWcfAuthenticatedRequest
    {
        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string TableName;
        
        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int Id;

        /// <summary />
        public ReadRowRequest() { }

        /// <summary />
        public ReadRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : 
            base(soCredentials, timeZone) { }

        /// <summary />
        public ReadRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, int id) 
            : 
            base(soCredentials, timeZone)
        {
            // TableName is copied without trimming or checks, so the table name reaches the wire
            // exactly as the caller wrote it.
            TableName = tableName;
            // Id follows TableName at Order 1, the two-element layout that ReadRow and DeleteRow
            // share.
            Id = id;
        }
    }

    /// <summary>
    /// Request to insert a row into a Database Table
    /// </summary>
    [MessageContract(WrapperName = "InsertRow", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class InsertRowRequest : SoWcfAuthenticatedRequest
    {
        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string TableName;

        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public StringDictionary Values;

        /// <summary />
        public InsertRowRequest() { }

        /// <summary />
        public InsertRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : 
            base(soCredentials, timeZone) { }


        /// <summary />
        public InsertRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, StringDictionary values) 
            : 
            base(soCredentials, timeZone)
        {
            // InsertRow carries no Id element, unlike ReadRow, UpdateRow and DeleteRow.
            TableName = tableName;
            // Values is the second body element, and UpdateRow uses the same StringDictionary type
            // at Order 2, after its Id.
            Values = values;
        }
    }

    /// <summary>
    /// Request to Update a row in a Database Table
    /// </summary>
    [MessageContract(WrapperName = "UpdateRow", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class UpdateRowRequest : SoWcfAuthenticatedRequest
    {
        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string TableName;
        
        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int Id;
        
        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public StringDictionary Values;

        /// <summary />
        public UpdateRowRequest() { }

        /// <summary />
        public UpdateRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : 
            base(soCredentials, timeZone) { }
        
        /// <summary />
        public UpdateRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, int id, StringDictionary values) 
            : 
            base(soCredentials, timeZone)
        {
            // UpdateRow combines the Id of ReadRow with the values of InsertRow, laid out as
            // TableName, Id, then Values at Orders 0 to 2.
            TableName = tableName;
            Id = id;
            // Values is stored as passed, null included.
            Values = values;
        }
    }

    /// <summary>
    /// Request to delete a row from a Database Table
    /// </summary>
    [MessageContract(WrapperName = "DeleteRow", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteRowRequest : SoWcfAuthenticatedRequest
    {
        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string TableName;
        
        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int Id;

        /// <summary />
        public DeleteRowRequest() { }

        /// <summary />
        public DeleteRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : 
            base(soCredentials, timeZone) { }

        /// <summary />
        public DeleteRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, int id) 
            : 
            base(soCredentials, timeZone)
        {
            // DeleteRow has the same TableName and Id layout as ReadRow, so on the wire only the
            // wrapper name tells the two messages apart.
            TableName = tableName;
            Id = id;
        }
    }

    /// <summary>
    /// Request to insert data into a Database Table
    /// </summary>
    [MessageContract(WrapperName = "Insert", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class InsertRequest : SoWcfAuthenticatedRequest
    {
        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string TableName;

        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string[] Columns;

        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public string[][] Data;

        /// <summary />
        public InsertRequest() { }

        /// <summary />
        public InsertRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : 
            base(soCredentials, timeZone) { }

        /// <summary />
        public InsertRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, string[] columns, string[][] data) 
            : 
            base(soCredentials, timeZone)
        {
            // Insert differs from InsertRow by sending the column names once, followed by each
            // row's values as a string array, so several rows fit in one message.
            TableName = tableName;
            // Columns and Data are stored as the caller's array references, not as copies.
            Columns = columns;
            // Data is jagged: for Columns {"a","b"}, two rows would be new[] { new[] {"1","2"},
            // new[] {"3","4"} }, and this constructor does not compare row lengths with
            // Columns.Length or reject a null Data.
            Data = data;
        }
    }

    /// <summary>
    /// Request to empty a Database Table
    /// </summary>
    [MessageContract(WrapperName = "Truncate", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class TruncateRequest : SoWcfAuthenticatedRequest
    {
       /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string TableName;
        
        /// <summary />
        public TruncateRequest() { }
        
        /// <summary />
        public TruncateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        
        /// <summary />
        public TruncateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName) 
            : 
            base(soCredentials, timeZone)
        {
            // Truncate's body is just TableName at Order 0, and the header-only constructor leaves
            // it null.
            TableName = tableName;
        }
    }
}
