/*
 * Holds one task record's column values as public fields and has no behavior of its own.
 * TaskRecordDataExtensions fills it from a query or a TaskRow and turns it into insert statements;
 * a TaskId of 0 there asks for a new id.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class TaskRecordData
{
    /// <summary>
    /// Text fields start empty rather than null.
    /// </summary>
    public string Name = string.Empty;
    public int TaskId;
    public short Rank;
    public string Tooltip = string.Empty;
    public short Deleted;
    public TaskType RecordType;
    public TaskDirection Direction;
    public short ColorIndex;
    public DateTime Registered = DateTime.MinValue;
    public int RegisteredAssociateId;

    public DateTime Updated = DateTime.MinValue;
    public int UpdatedAssociateId;
    public short UpdatedCount;
    public AllDayEvent DefaultAlldayEvent;
    public FreeBusy DefaultFreeBusy;
    public PublishType DefaultPublishType;
    public int IntentId;
    public VideoMeetingStatus DefaultVideomeetingStatus;
}
