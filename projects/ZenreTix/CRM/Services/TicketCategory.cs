/*
 * Carries a ticket category as id, value and tooltip in a WCF data contract derived from Carrier.
 * ChatTopicEntity.TicketCategory holds one and prints it through ToString(prefix).
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Text;
using System.Xml.Serialization;
namespace ZenreTix.CRM.Services {
  [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/10.0.0.0")]
  [System.SerializableAttribute()]
  public class TicketCategory : Carrier {

    // *** public constructor ***
    public TicketCategory() {
    }

    /// <summary>
    /// Unlike the other types in this set, these three properties are not virtual, so a subclass
    /// cannot override them.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int Id { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public string Value { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public string Tooltip { get; set; }

    public override string ToString() {
      return ToString("");
    }

    /// <summary>
    /// Value and Tooltip each get a null branch, while Id prints directly, for example "Id = 0 "
    /// for a fresh instance.
    /// </summary>
    public string ToString(string prefix) {
      System.Text.StringBuilder sb = new System.Text.StringBuilder();

      sb.Append(prefix + "Id = " + Id + " \n");

      if (Value != null)
        sb.Append(prefix + "Value = " + Value.ToString() + " \n");
      else
        sb.Append(prefix + "Value = null" + " \n");

      if (Tooltip != null)
        sb.Append(prefix + "Tooltip = " + Tooltip.ToString() + " \n");
      else
        sb.Append(prefix + "Tooltip = null" + " \n");

      return sb.ToString();
    }
  }
}
