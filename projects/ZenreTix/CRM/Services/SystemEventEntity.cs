/*
 * Data contract for a system event: its id, scope, ETA, key and message text, an extra integer, an
 * owner id, an update counter, a registration time and the associate who activated it. ToString()
 * forwards to ToString(prefix), which emits one prefixed line per property and nests the
 * ActivatedBy associate one tab deeper.
 */
using System;
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{
  [DataContract( Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0" )]
  [Serializable]
  public class SystemEventEntity : Carrier
  {
    public SystemEventEntity()
    {}

    [DataMember]
    public virtual Int32 SystemEventId { get; set; }

    [DataMember]
    public virtual SystemEventScope Scope { get; set; }

    /// <summary>
    /// Eta and Registered are non-nullable DateTime values, so an unset one holds DateTime.MinValue
    /// rather than null.
    /// </summary>
    [DataMember]
    public virtual DateTime Eta { get; set; }

    [DataMember]
    public virtual string Eventkey { get; set; }

    [DataMember]
    public virtual string Eventmess { get; set; }

    [DataMember]
    public virtual Int32 ExtraInfo { get; set; }

    [DataMember]
    public virtual Int32 Owner { get; set; }

    /// <summary>
    /// UpdatedCount is an Int16, so it cannot exceed 32767.
    /// </summary>
    [DataMember]
    public virtual Int16 UpdatedCount { get; set; }

    [DataMember]
    public virtual DateTime Registered { get; set; }

    //Navigators

    [DataMember]
    public virtual Associate ActivatedBy { get; set; }



    public override string ToString()
    {            
        return ToString("");
    }

    /// <summary>
    /// Scope is printed with no null check, unlike Eventkey, Eventmess and ActivatedBy. The two
    /// DateTime lines use DateTime.ToString(), whose text depends on the current culture.
    /// </summary>
    public String ToString(string prefix)
    {
        System.Text.StringBuilder result = new System.Text.StringBuilder();

        result.Append(prefix + "SystemEventId = " + this.SystemEventId.ToString() + " \n");
        result.Append(prefix + "Scope = " + this.Scope.ToString() + " \n");
        result.Append(prefix + "Eta = " + this.Eta.ToString() + " \n");

        if (this.Eventkey != null)
            result.Append(prefix + "Eventkey = " + this.Eventkey.ToString() + " \n");
        else
            result.Append(prefix + "Eventkey = null \n");

        if (this.Eventmess != null)
            result.Append(prefix + "Eventmess = " + this.Eventmess.ToString() + " \n");
        else
            result.Append(prefix + "Eventmess = null \n");

        result.Append(prefix + "ExtraInfo = " + this.ExtraInfo.ToString() + " \n");
        result.Append(prefix + "Owner = " + this.Owner.ToString() + " \n");
        result.Append(prefix + "UpdatedCount = " + this.UpdatedCount.ToString() + " \n");
        result.Append(prefix + "Registered = " + this.Registered.ToString() + " \n");

        if (this.ActivatedBy != null)
        {
            result.Append(prefix + "ActivatedBy: \n");
            // Associate.ToString(string) receives the prefix plus a tab so its lines sit under the
            // "ActivatedBy:" header.
            result.Append(this.ActivatedBy.ToString(prefix + "\t"));
        }
        else
            result.Append(prefix + "ActivatedBy = null \n");

        return result.ToString();
    }
  }
}
