/*
 * Data contract for a ticket status: an id, a name, a base status, a time-counter setting and
 * three flags (no email reopen, default, used in queue). TicketCategoryEntity holds two of these
 * as default statuses and calls their ToString(prefix) with one extra tab.
 */
using System;
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{
  [DataContract( Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0" )]
  [Serializable]
  public class TicketStatusEntity : Carrier
  {
    public TicketStatusEntity()
    {}

    [DataMember]
    public virtual Int32 TicketStatusId { get; set; }

    [DataMember]
    public virtual string Name { get; set; }

    [DataMember]
    public virtual TicketBaseStatus Status { get; set; }

    [DataMember]
    public virtual TicketStatusTimeCounter TimeCounter { get; set; }

    [DataMember]
    public virtual bool NoEmailReopen { get; set; }

    [DataMember]
    public virtual bool IsDefault { get; set; }

    [DataMember]
    public virtual bool UsedInQueue { get; set; }



    public override string ToString()
    {            
        return ToString("");
    }

    /// <summary>
    /// Only Name is null-checked. Status and TimeCounter go straight through ToString(), and the
    /// three bools print as True or False, for example "IsDefault = True \n".
    /// </summary>
    public String ToString(string prefix)
    {
        System.Text.StringBuilder result = new System.Text.StringBuilder();

        result.Append(prefix + "TicketStatusId = " + this.TicketStatusId.ToString() + " \n");

        if (this.Name != null)
            result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
        else
            result.Append(prefix + "Name = null \n");

        result.Append(prefix + "Status = " + this.Status.ToString() + " \n");
        result.Append(prefix + "TimeCounter = " + this.TimeCounter.ToString() + " \n");
        result.Append(prefix + "NoEmailReopen = " + this.NoEmailReopen.ToString() + " \n");
        result.Append(prefix + "IsDefault = " + this.IsDefault.ToString() + " \n");
        result.Append(prefix + "UsedInQueue = " + this.UsedInQueue.ToString() + " \n");

        return result.ToString();
    }
  }
}
