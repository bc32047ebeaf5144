/*
 * Data contract with four values (a domain, a target id, a person id and an expired flag) and a
 * ToString(prefix) that prints all four without null checks.
 */
using System;
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{
  [DataContract( Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0" )]
  [Serializable]
  public class TemporaryKeyInfo : Carrier
  {

    public TemporaryKeyInfo()
    {
	}

    [DataMember]
    public virtual TemporaryKeyDomain Domain { get; set; }

    [DataMember]
    public virtual Int32 TargetId { get; set; }

    [DataMember]
    public virtual Int32 PersonId { get; set; }

    [DataMember]
    public virtual bool IsExpired { get; set; }



    public override string ToString()
    {            
        return ToString("");
    }

    /// <summary>
    /// With TargetId 10, PersonId 4 and IsExpired false under an empty prefix, those lines read
    /// "TargetId = 10 \n", "PersonId = 4 \n" and "IsExpired = False \n", after the Domain line.
    /// </summary>
    public String ToString(string prefix)
    {
        System.Text.StringBuilder result = new System.Text.StringBuilder();

        result.Append(prefix + "Domain = " + this.Domain.ToString() + " \n");
        result.Append(prefix + "TargetId = " + this.TargetId.ToString() + " \n");
        result.Append(prefix + "PersonId = " + this.PersonId.ToString() + " \n");
        result.Append(prefix + "IsExpired = " + this.IsExpired.ToString() + " \n");

        return result.ToString();
    }
  }
}
