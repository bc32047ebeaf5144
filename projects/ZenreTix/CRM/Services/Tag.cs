/*
 * Data contract for a tag made of an integer id, a name and a tooltip, with a ToString(prefix)
 * dump of all three.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
  [DataContract( Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0" )]
  [Serializable]
  public class Tag : Carrier
  {
    public Tag()
    {}
   
    [DataMember]
    public virtual Int32 Id { get; set; }

    [DataMember]
    public virtual string Name { get; set; }

    [DataMember]
    public virtual string ToolTip { get; set; }



    public override string ToString()
    {            
        return ToString("");
    }

    /// <summary>
    /// With Id 3, Name "x", ToolTip null and prefix "  ", the result is "  Id = 3 \n  Name = x \n
    /// ToolTip = null \n"; the prefix is repeated on every line.
    /// </summary>
    public String ToString(string prefix)
    {
        System.Text.StringBuilder result = new System.Text.StringBuilder();

        result.Append(prefix + "Id = " + this.Id.ToString() + " \n");

        if (this.Name != null)
            result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
        else
            result.Append(prefix + "Name = null \n");

        if (this.ToolTip != null)
            result.Append(prefix + "ToolTip = " + this.ToolTip.ToString() + " \n");
        else
            result.Append(prefix + "ToolTip = null \n");

        return result.ToString();
    }
  }
}
