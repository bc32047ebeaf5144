/*
 * Carries a suggested-document record as a data contract: an id, name and tooltip, a short rank, a
 * template id with header and reference text, a deleted flag, and three linked objects (document
 * template, project-type status link, sale-type stage link). The class has no logic beyond its
 * properties. ToString() forwards to ToString(prefix), which writes one "Name = value" line per
 * property and recurses into each linked object with a deeper prefix.
 */
using System;
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{
  [DataContract( Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0" )]
  [Serializable]
  public class SuggestedDocumentEntity : Carrier
  {
    public SuggestedDocumentEntity()
    {}

    [DataMember]
    public virtual Int32 SuggestedDocumentId { get; set; }

    [DataMember]
    public virtual string Name { get; set; }

    [DataMember]
    public virtual string Tooltip { get; set; }

    [DataMember]
    public virtual Int16 Rank { get; set; }

    /// <summary>
    /// DoctmplId is a plain integer kept beside the DocTmpl navigator. Nothing here keeps the two
    /// in step, so setting one does not change the other.
    /// </summary>
    [DataMember]
    public virtual Int32 DoctmplId { get; set; }

    [DataMember]
    public virtual string Header { get; set; }

    [DataMember]
    public virtual string OurRef { get; set; }

    [DataMember]
    public virtual bool Deleted { get; set; }

    //Navigators

    [DataMember]
    public virtual DocumentTemplate DocTmpl { get; set; }

    [DataMember]
    public virtual ProjectTypeStatusLink ProjectTypeStatusLink { get; set; }

    [DataMember]
    public virtual SaleTypeStageLink SaleTypeStageLink { get; set; }



    public override string ToString()
    {            
        // An empty prefix puts top-level lines flush left; for id 12 the first line is
        // "SuggestedDocumentId = 12 \n".
        return ToString("");
    }

    /// <summary>
    /// Builds a multi-line dump where each line is prefix + name + " = " + value + " \n". Null
    /// strings and null navigators print as "= null" instead of throwing.
    /// </summary>
    public String ToString(string prefix)
    {
        System.Text.StringBuilder result = new System.Text.StringBuilder();

        result.Append(prefix + "SuggestedDocumentId = " + this.SuggestedDocumentId.ToString() + " \n");

        if (this.Name != null)
            result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
        else
            result.Append(prefix + "Name = null \n");

        if (this.Tooltip != null)
            result.Append(prefix + "Tooltip = " + this.Tooltip.ToString() + " \n");
        else
            result.Append(prefix + "Tooltip = null \n");

        result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
        result.Append(prefix + "DoctmplId = " + this.DoctmplId.ToString() + " \n");

        if (this.Header != null)
            result.Append(prefix + "Header = " + this.Header.ToString() + " \n");
        else
            result.Append(prefix + "Header = null \n");

        if (this.OurRef != null)
            result.Append(prefix + "OurRef = " + this.OurRef.ToString() + " \n");
        else
            result.Append(prefix + "OurRef = null \n");

        result.Append(prefix + "Deleted = " + this.Deleted.ToString() + " \n");

        if (this.DocTmpl != null)
        {
            result.Append(prefix + "DocTmpl: \n");
            // The nested object's ToString gets the prefix plus one tab. With prefix "" its lines
            // start with "\t", and one level further in they would start with "\t\t".
            result.Append(this.DocTmpl.ToString(prefix + "\t"));
        }
        else
            result.Append(prefix + "DocTmpl = null \n");

        if (this.ProjectTypeStatusLink != null)
        {
            result.Append(prefix + "ProjectTypeStatusLink: \n");
            result.Append(this.ProjectTypeStatusLink.ToString(prefix + "\t"));
        }
        else
            result.Append(prefix + "ProjectTypeStatusLink = null \n");

        if (this.SaleTypeStageLink != null)
        {
            result.Append(prefix + "SaleTypeStageLink: \n");
            result.Append(this.SaleTypeStageLink.ToString(prefix + "\t"));
        }
        else
            result.Append(prefix + "SaleTypeStageLink = null \n");

        return result.ToString();
    }
  }
}
