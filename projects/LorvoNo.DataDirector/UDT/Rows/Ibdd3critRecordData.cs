using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace LorvoNo.DataDirector.UDT.Rows
{
    //-----------------------------------------------------------------------
    // Class: Ibdd3critRecordData
    // Description: Holds the values of one row of the type IBDD3CRIT.
    //-----------------------------------------------------------------------
    public class Ibdd3critRecordData
    {
        //-----------------------------------------------------------------------
        // Property: Ibdd3critId
        // Description: Property of the IBDD3CRIT_ID data field.
        //-----------------------------------------------------------------------
        public int Ibdd3critId = 0;
        
        //-----------------------------------------------------------------------
        // Property: Ibdd3ruleId
        // Description: Property of the IBDD3RULE_ID data field.
        //-----------------------------------------------------------------------
        public int Ibdd3ruleId = 0;
        
        //-----------------------------------------------------------------------
        // Property: Type
        // Description: Property of the TYPE data field.
        //-----------------------------------------------------------------------
        public int Type = 0;
        
        //-----------------------------------------------------------------------
        // Property: Tableid
        // Description: Property of the TABLEID data field.
        //-----------------------------------------------------------------------
        public int Tableid = 0;
        
        //-----------------------------------------------------------------------
        // Property: Tablename
        // Description: Property of the TABLENAME data field.
        //-----------------------------------------------------------------------
        public string Tablename = string.Empty;
        
        //-----------------------------------------------------------------------
        // Property: Fieldid
        // Description: Property of the FIELDID data field.
        //-----------------------------------------------------------------------
        public int Fieldid = 0;
        
        //-----------------------------------------------------------------------
        // Property: Fieldname
        // Description: Property of the FIELDNAME data field.
        //-----------------------------------------------------------------------
        public string Fieldname = string.Empty;
        
        //-----------------------------------------------------------------------
        // Property: Equalizer
        // Description: Property of the EQUALIZER data field.
        //-----------------------------------------------------------------------
        public string Equalizer = string.Empty;
        
        //-----------------------------------------------------------------------
        // Property: Name
        // Description: Property of the NAME data field.
        //-----------------------------------------------------------------------
        public string Name = string.Empty;
        
        //-----------------------------------------------------------------------
        // Property: Status
        // Description: Property of the STATUS data field.
        //-----------------------------------------------------------------------
        public int Status = 0;
        
        //-----------------------------------------------------------------------
        // Property: Reserved1
        // Description: Property of the RESERVED1 data field.
        //-----------------------------------------------------------------------
        public int Reserved1 = 0;
        
        //-----------------------------------------------------------------------
        // Property: Reserved2
        // Description: Property of the RESERVED2 data field.
        //-----------------------------------------------------------------------
        public string Reserved2 = string.Empty;
        
        //-----------------------------------------------------------------------
        // Property: Rank
        // Description: Property of the RANK data field.
        //-----------------------------------------------------------------------
        public short Rank = 0;
        
        //-----------------------------------------------------------------------
        // Property: Registered
        // Description: Property of the REGISTERED data field.
        //-----------------------------------------------------------------------
        public DateTime Registered = DateTime.MinValue;
        
        //-----------------------------------------------------------------------
        // Property: RegisteredAssociateId
        // Description: Property of the REG_ASSOCIATE_ID data field.
        //-----------------------------------------------------------------------
        public int RegisteredAssociateId = 0;
        
        //-----------------------------------------------------------------------
        // Property: Updated
        // Description: Property of the UPDATED data field.
        //-----------------------------------------------------------------------
        public DateTime Updated = DateTime.MinValue;
        
        //-----------------------------------------------------------------------
        // Property: UpdatedAssociateId
        // Description: Property of the UPD_ASSOCIATE_ID data field.
        //-----------------------------------------------------------------------
        public int UpdatedAssociateId = 0;
        
        //-----------------------------------------------------------------------
        // Property: Description
        // Description: Property of the DESCRIPTION data field.
        //-----------------------------------------------------------------------
        public string Description = string.Empty;
       
    }

    //-----------------------------------------------------------------------
    // Class: Ibdd3critRecordDataExtensions
    // Description: Allows data to be fetched from IBDD3CRIT into a .NET object.
    //-----------------------------------------------------------------------
    public static class Ibdd3critRecordDataExtensions
    {   
        //-----------------------------------------------------------------------
        // FromSelect
        // Description: Executes the SQL request to retrieve data from this table.
        //-----------------------------------------------------------------------
        public static IEnumerable<Ibdd3critRecordData> FromSelect(this TargetedSelect<LorvoNo.DataDirector.UDT.Data.Ibdd3critTableInfo> select)
        {
            // The select is widened to every column of the table, so FromRecord can read each
            // field; a narrower column list set by the caller is replaced here. The sequence is
            // lazy: the query runs when it is enumerated, and again on each new enumeration.
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }

        //-----------------------------------------------------------------------
        // FromRecord
        // Description: Gets specific values from a data record into this row's properties.
        //-----------------------------------------------------------------------
        public static Ibdd3critRecordData FromRecord(this TargetedDataRecord<LorvoNo.DataDirector.UDT.Data.Ibdd3critTableInfo> record)
        {   
            // Each field is read with a direct cast, so a database null or a column type that
            // differs from the field type throws an InvalidCastException instead of falling back
            // to the defaults declared on Ibdd3critRecordData.
            var table = record.Table;
            // The defaults on the data class (zero, empty string, DateTime.MinValue) apply only to
            // objects built by hand; every field is overwritten here from the record.
            return new Ibdd3critRecordData
            {
            
                Ibdd3critId = (int)record.GetValue(table.Ibdd3critId),
                   
                Ibdd3ruleId = (int)record.GetValue(table.Ibdd3ruleId),
                   
                Type = (int)record.GetValue(table.Type),
                   
                Tableid = (int)record.GetValue(table.Tableid),
                   
                Tablename = (string)record.GetValue(table.Tablename),
                   
                Fieldid = (int)record.GetValue(table.Fieldid),
                   
                Fieldname = (string)record.GetValue(table.Fieldname),
                   
                Equalizer = (string)record.GetValue(table.Equalizer),
                   
                Name = (string)record.GetValue(table.Name),
                   
                Status = (int)record.GetValue(table.Status),
                   
                Reserved1 = (int)record.GetValue(table.Reserved1),
                   
                Reserved2 = (string)record.GetValue(table.Reserved2),
                   
                Rank = (short)record.GetValue(table.Rank),
                   
                Registered = (DateTime)record.GetValue(table.Registered),
                   
                RegisteredAssociateId = (int)record.GetValue(table.RegisteredAssociateId),
                   
                Updated = (DateTime)record.GetValue(table.Updated),
                   
                UpdatedAssociateId = (int)record.GetValue(table.UpdatedAssociateId),
                   
                Description = (string)record.GetValue(table.Description)
            };
        }
    }
}
