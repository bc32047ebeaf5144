/*
 * Identifies one ReplyTemplate by id, name, description and folder id as a WCF data contract, with
 * no member for a template body. ChatTopicEntity.AlertTemplate holds one and prints it through
 * ToString(prefix).
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Text;
using System.Xml.Serialization;
namespace ZenreTix.CRM.Services {
  [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/10.0.0.0")]
  [System.SerializableAttribute()]
  public class ReplyTemplate {

    // *** public constructor ***
    public ReplyTemplate() {
    }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual int ReplyTemplateId { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual string Name { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual string Description { get; set; }

    /// <summary>
    /// Refers to a folder by id only, and is 0 when unset.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual int FolderId { get; set; }

    public override string ToString() {
      return ToString("");
    }

    /// <summary>
    /// Same layout as the other dumps. With the "\t" that ChatTopicEntity passes at top level,
    /// every line here starts with a tab.
    /// </summary>
    public string ToString(string prefix) {
      System.Text.StringBuilder sb = new System.Text.StringBuilder();

      sb.Append(prefix + "ReplyTemplateId = " + ReplyTemplateId + " \n");

      if (Name != null)
        sb.Append(prefix + "Name = " + Name.ToString() + " \n");
      else
        sb.Append(prefix + "Name = null" + " \n");

      if (Description != null)
        sb.Append(prefix + "Description = " + Description.ToString() + " \n");
      else
        sb.Append(prefix + "Description = null" + " \n");

      sb.Append(prefix + "FolderId = " + FolderId + " \n");

      return sb.ToString();
    }
  }
}
