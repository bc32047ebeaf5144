/*
 * Represents one node of a tree as a WCF data contract derived from Carrier. Each node holds an
 * id, a ZenreTix.Data.Domain value, two names, a parent id, registration and update stamps with
 * associate ids, and its child nodes in Children. ToString(prefix) recurses through Children and
 * indents each level further, so the dump shows the whole subtree below this node.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Text;
using System.Xml.Serialization;
namespace ZenreTix.CRM.Services {
  [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/10.0.0.0")]
  [System.SerializableAttribute()]
  public class HierarchyEntity : Carrier {

    /// <summary>
    /// Starts as an empty array, so a new node has no children and ToString prints "Length = 0".
    /// When DataContractSerializer builds an instance, it runs no initializers, so a received node
    /// can still hold null here.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual HierarchyEntity[] Children { get; set; } = new HierarchyEntity[0];

    // *** public constructor ***
    public HierarchyEntity() {
    }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual int HierarchyId { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual ZenreTix.Data.Domain Domain { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual string Name { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual string Fullname { get; set; }

    /// <summary>
    /// Refers to the parent by id only. Nothing here checks that it matches the node whose Children
    /// array contains this one.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual int ParentId { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual System.DateTime Registered { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual int RegisteredAssociateId { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual System.DateTime Updated { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual int UpdatedAssociateId { get; set; }

    public override string ToString() {
      return ToString("");
    }

    public string ToString(string prefix) {
      System.Text.StringBuilder sb = new System.Text.StringBuilder();

      sb.Append(prefix + "HierarchyId = " + HierarchyId + " \n");
      sb.Append(prefix + "Domain = " + Domain + " \n");

      if (Name != null)
        sb.Append(prefix + "Name = " + Name.ToString() + " \n");
      else
        sb.Append(prefix + "Name = null" + " \n");

      if (Fullname != null)
        sb.Append(prefix + "Fullname = " + Fullname.ToString() + " \n");
      else
        sb.Append(prefix + "Fullname = null" + " \n");

      sb.Append(prefix + "ParentId = " + ParentId + " \n");

      // Each child is printed under a "  Children[i]: " header, with prefix plus two spaces and a
      // tab. With prefix "", a child's lines start with "  \t" and a grandchild's with "  \t  \t".
      // Every element must be non-null and the tree must have no cycle, because each element's
      // ToString is called without a check and recurses into its own Children.
      if (Children != null) {
        sb.Append(prefix + "Children (Length = " + Children.Length + "): \n");

        for (int ix = 0;ix < Children.Length;ix++) {
          sb.Append(prefix + "  Children[" + ix + "]: \n");
          sb.Append(Children[ix].ToString(prefix + "  \t"));
        }
      }
      else
        sb.Append(prefix + "Children = null" + "\n");

      sb.Append(prefix + "Registered = " + Registered + " \n");
      sb.Append(prefix + "RegisteredAssociateId = " + RegisteredAssociateId + " \n");
      sb.Append(prefix + "Updated = " + Updated + " \n");
      sb.Append(prefix + "UpdatedAssociateId = " + UpdatedAssociateId + " \n");

      return sb.ToString();
    }
  }
}
