/*
 * Data contract describing a task-list entry: its id, display value and tooltip, direction and
 * type, deleted flag, intent id, rank, default all-day, free and published flags, a colour index
 * and a default video-meeting status. It has no behaviour beyond storage and a diagnostic dump.
 * ToString(prefix) writes every property on its own prefixed line in declaration order.
 */
using System;
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{
  [DataContract( Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0" )]
  [Serializable]
  public class TaskListItem : Carrier
  {
    public TaskListItem()
    {}

    [DataMember]
    public virtual Int32 TaskListItemId { get; set; }

    [DataMember]
    public virtual string Value { get; set; }

    [DataMember]
    public virtual TaskDirection Direction { get; set; }

    [DataMember]
    public virtual TaskType Type { get; set; }

    [DataMember]
    public virtual string Tooltip { get; set; }

    [DataMember]
    public virtual bool Deleted { get; set; }

    [DataMember]
    public virtual Int32 IntentId { get; set; }

    [DataMember]
    public virtual Int16 Rank { get; set; }

    /// <summary>
    /// The three IsDefault flags are independent bools; nothing in this class relates them to one
    /// another.
    /// </summary>
    [DataMember]
    public virtual bool IsDefaultAlldayEvent { get; set; }

    [DataMember]
    public virtual bool IsDefaultFree { get; set; }

    [DataMember]
    public virtual bool IsDefaultPublished { get; set; }

    [DataMember]
    public virtual ColorIndex ColorIndex { get; set; }

    [DataMember]
    public virtual VideoMeetingStatus DefaultVideomeetingStatus { get; set; }



    public override string ToString()
    {            
        return ToString("");
    }

    /// <summary>
    /// Only Value and Tooltip are null-checked. Direction, Type, ColorIndex and
    /// DefaultVideomeetingStatus go straight through ToString(), and the bools print as True or
    /// False.
    /// </summary>
    public String ToString(string prefix)
    {
        System.Text.StringBuilder result = new System.Text.StringBuilder();

        result.Append(prefix + "TaskListItemId = " + this.TaskListItemId.ToString() + " \n");

        if (this.Value != null)
            result.Append(prefix + "Value = " + this.Value.ToString() + " \n");
        else
            result.Append(prefix + "Value = null \n");

        result.Append(prefix + "Direction = " + this.Direction.ToString() + " \n");
        result.Append(prefix + "Type = " + this.Type.ToString() + " \n");

        if (this.Tooltip != null)
            result.Append(prefix + "Tooltip = " + this.Tooltip.ToString() + " \n");
        else
            result.Append(prefix + "Tooltip = null \n");

        result.Append(prefix + "Deleted = " + this.Deleted.ToString() + " \n");
        result.Append(prefix + "IntentId = " + this.IntentId.ToString() + " \n");
        // Rank is an Int16 and prints as a plain number, for example "Rank = 2 \n".
        result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
        result.Append(prefix + "IsDefaultAlldayEvent = " + this.IsDefaultAlldayEvent.ToString() + " \n");
        result.Append(prefix + "IsDefaultFree = " + this.IsDefaultFree.ToString() + " \n");
        result.Append(prefix + "IsDefaultPublished = " + this.IsDefaultPublished.ToString() + " \n");
        result.Append(prefix + "ColorIndex = " + this.ColorIndex.ToString() + " \n");
        result.Append(prefix + "DefaultVideomeetingStatus = " + this.DefaultVideomeetingStatus.ToString() + " \n");

        return result.ToString();
    }
  }
}
