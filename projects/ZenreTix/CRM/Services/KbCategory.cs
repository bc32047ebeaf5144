/*
 * Describes one KbCategory as a WCF data contract: id, name, description, full name, parent id and
 * sort order. ToString(prefix) lists each member on its own line.
 * ChatWidgetSettings.AutoFaqCategory holds one and renders it one tab deeper.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Text;
using System.Xml.Serialization;
namespace ZenreTix.CRM.Services {
  [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/10.0.0.0")]
  [System.SerializableAttribute()]
  public class KbCategory {

    // *** public constructor ***
    public KbCategory() {
    }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual int KbCategoryId { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual string Name { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual string Description { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual string Fullname { get; set; }

    /// <summary>
    /// Refers to the parent by id only and has no child array, unlike HierarchyEntity. The code
    /// here neither checks nor sorts by ParentId or SortOrder.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual int ParentId { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual int SortOrder { get; set; }

    public override string ToString() {
      return ToString("");
    }

    /// <summary>
    /// The ints print directly, and each of the three strings prints "= null" when unset. With
    /// prefix "", a fresh instance starts with "KbCategoryId = 0 " followed by "Name = null ".
    /// </summary>
    public string ToString(string prefix) {
      System.Text.StringBuilder sb = new System.Text.StringBuilder();

      sb.Append(prefix + "KbCategoryId = " + KbCategoryId + " \n");

      if (Name != null)
        sb.Append(prefix + "Name = " + Name.ToString() + " \n");
      else
        sb.Append(prefix + "Name = null" + " \n");

      if (Description != null)
        sb.Append(prefix + "Description = " + Description.ToString() + " \n");
      else
        sb.Append(prefix + "Description = null" + " \n");

      if (Fullname != null)
        sb.Append(prefix + "Fullname = " + Fullname.ToString() + " \n");
      else
        sb.Append(prefix + "Fullname = null" + " \n");

      sb.Append(prefix + "ParentId = " + ParentId + " \n");
      sb.Append(prefix + "SortOrder = " + SortOrder + " \n");

      return sb.ToString();
    }
  }
}
