/*
 * Holds one external-application table row as plain public fields. String fields start as empty
 * strings and dates as DateTime.MinValue, so a new instance has no null strings unless a caller or
 * a copy sets them. ExtAppRecordDataExtensions fills it from readers or ExtAppRow and turns it
 * into insert statements.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class ExtAppRecordData
    {
        /// <summary>
        /// A value of 0 marks a row with no id yet; the insert builders replace it with a sequence
        /// value.
        /// </summary>
        public int ExtAppId;
        public string Name = string.Empty;
        public short Rank;
        public string Tooltip = string.Empty;
        public short Deleted;
        public string Path = string.Empty;
        public string Filename = string.Empty;
        public string Parameters = string.Empty;
        public string Workdir = string.Empty;
        public short Icon;
        public AppAvailState AvailableInState;
        public ExecuteOnEvent ExecuteOnEvent;
        public ZenreTix.Data.Navigation Navigation;
        public ShowState ShowState;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
        public short AppType;
        public short WaitToFinish;
        public string WindowName = string.Empty;
        public string Url1 = string.Empty;
        public string Url2 = string.Empty;
        public string ConfigInfo = string.Empty;
    }
}
