/*
 * Holds one consent source row as public fields, one per column that the extension methods read
 * and write; strings start empty and dates start at DateTime.MinValue, so a new instance carries
 * no nulls.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ConsentSourceRecordData {
    public int ConsentSourceId;
    public string Name = string.Empty;
    public short Rank;
    public string Tooltip = string.Empty;
    public short Deleted;
    public string Key = string.Empty;
    public int MailTemplateId;
    public System.DateTime Registered = DateTime.MinValue;
    public int RegisteredAssociateId;
    public System.DateTime Updated = DateTime.MinValue;
    public int UpdatedAssociateId;
    public short UpdatedCount;
}
}
