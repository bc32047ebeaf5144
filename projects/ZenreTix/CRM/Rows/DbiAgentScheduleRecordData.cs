/*
 * Holds one agent schedule record as plain public fields mirroring DbiAgentScheduleRow's columns,
 * without that row's persisted/current value tracking, permission checks or database access.
 */
using ZenreTix;
using ZenreTix.Applications;
using ZenreTix.CentralServices;
using ZenreTix.CentralServices.Profiles;
using ZenreTix.Communication;
using ZenreTix.Contracts;
using ZenreTix.Data;
using ZenreTix.Data.Events;
using ZenreTix.Exceptions;
using ZenreTix.Exceptions.CODeF;
using ZenreTix.Exceptions.Support;
using ZenreTix.Units;
using ZenreTix.Util;
using ZenreTix.Globalization;
using ZenreTix.Util.WaitDialog;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.SOP;
using ZenreTix.Web;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class DbiAgentScheduleRecordData
    {
        public int DbiAgentScheduleId;
        public int AgentId;
        public int ScriptId;
        public int ScheduleId;
        public int SentObjects;
        public int ReceivedObjects;
        /// <summary>
        /// Starts as an empty string rather than null, matching the row class's default for the
        /// same field.
        /// </summary>
        public string IdString = string.Empty;
    }
}
