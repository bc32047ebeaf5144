/*
 * Data contract for an id, value and tooltip item, with the same members and output as
 * TicketPriority; ToString(prefix) dumps the three members as prefixed lines.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
  [DataContract( Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0" )]
  [Serializable]
  public class Task : Carrier
  {
    public Task()
    {}

    /// <summary>
    /// Unlike most carriers in this namespace, these properties are not virtual, so a subclass
    /// cannot override them.
    /// </summary>
    [DataMember]
    public int Id { get; set; }

    [DataMember]
    public string Value { get; set; }

    [DataMember]
    public string Tooltip { get; set; }



    public override string ToString()
    {            
        return ToString("");
    }

    /// <summary>
    /// Value and Tooltip print as "= null" when unset, and Id prints 0.
    /// </summary>
    public String ToString(string prefix)
    {
        System.Text.StringBuilder result = new System.Text.StringBuilder();

        result.Append(prefix + "Id = " + this.Id.ToString() + " \n");

        if (this.Value != null)
            result.Append(prefix + "Value = " + this.Value.ToString() + " \n");
        else
            result.Append(prefix + "Value = null \n");

        if (this.Tooltip != null)
            result.Append(prefix + "Tooltip = " + this.Tooltip.ToString() + " \n");
        else
            result.Append(prefix + "Tooltip = null \n");

        return result.ToString();
    }
  }
}
