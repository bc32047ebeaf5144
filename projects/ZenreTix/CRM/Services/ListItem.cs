/*
 * Carries one id and name pair with an optional tooltip as a WCF data contract, and
 * ToString(prefix) prints the three members one per line.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Text;
using System.Xml.Serialization;
namespace ZenreTix.CRM.Services {
  [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/10.0.0.0")]
  [System.SerializableAttribute()]
  public class ListItem {

    // *** public constructor ***
    public ListItem() {
    }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual int Id { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual string Name { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual string ToolTip { get; set; }

    public override string ToString() {
      return ToString("");
    }

    /// <summary>
    /// Name and ToolTip print "= null" when unset. For example, Id 3, Name "A" and no tooltip give
    /// "Id = 3 \nName = A \nToolTip = null \n" for prefix "".
    /// </summary>
    public string ToString(string prefix) {
      System.Text.StringBuilder sb = new System.Text.StringBuilder();

      sb.Append(prefix + "Id = " + Id + " \n");

      if (Name != null)
        sb.Append(prefix + "Name = " + Name.ToString() + " \n");
      else
        sb.Append(prefix + "Name = null" + " \n");

      if (ToolTip != null)
        sb.Append(prefix + "ToolTip = " + ToolTip.ToString() + " \n");
      else
        sb.Append(prefix + "ToolTip = null" + " \n");

      return sb.ToString();
    }
  }
}
