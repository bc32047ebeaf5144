using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Record used to read from T_MESSAGE_HANDLER, convenient for bulk-operations
/// </summary>
[ExcludeFromCodeCoverage]
public class MessageHandlerRecordData
{
    /// <summary>
    /// Zero means no key has been assigned yet; ToInsertAsync and ToInsertsAsync replace it with a
    /// generated value and write that value back into this field.
    /// </summary>
    public int MessageHandlerId;
    /// <summary> Identifier for the Message Handler. </summary>
    public string UniqueIdentifier = string.Empty;
    /// <summary> The machine where the Message Handler is running. </summary>
    public string Machine = string.Empty;
    /// <summary> The port number of the remoting port for the MessageHandler. </summary>
    public uint Port;
    /// <summary> The Lower word in the process identifier for the MessageHandler.</summary>
    public uint ProcessIdLow;
    /// <summary> The High word in the process identifier for the MessageHandler</summary>
    public uint ProcessIdHigh;
    /// <summary> The role of the message handler. </summary>
    public int Role;
    /// <summary> The date the Message Handler was registered. </summary>
    public System.DateTime Registered = System.DateTime.MinValue;
    /// <summary> The employee that registered the Message Handler. </summary>
    public int RegisteredAssociateId;
    /// <summary> The last time the Message Handler was updated. </summary>
    public System.DateTime Updated = System.DateTime.MinValue;
    /// <summary> The employee that last updated the Message Handler. </summary>
    public int UpdatedAssociateId;
    /// <summary> The number of times the Message Handler has been updated. </summary>
    public short UpdatedCount;
}
