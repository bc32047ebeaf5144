/*
 * Data contract for a ticket category record: its id and parent id, short and full names, a master
 * id, flags, a delegation method, an external name, closing statuses for tickets and messages, an
 * assignment lag, a reply template id, a notification address, two linked default statuses, and
 * two string dictionaries of extra and custom fields. The dictionaries have backing fields created
 * empty at construction, while the other members are auto-properties. ToString(prefix) prints
 * every member except the two dictionaries and nests each default status one tab deeper through
 * TicketStatusEntity.ToString(string).
 */
using System;
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{
  [DataContract( Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0" )]
  [Serializable]
  public class TicketCategoryEntity : Carrier, IExtraFieldCarrier
  {
    public TicketCategoryEntity()
    {}

    [DataMember]
    public virtual Int32 TicketCategoryId { get; set; }

    /// <summary>
    /// ParentId is a plain integer, so any hierarchy is expressed by id only; this class holds no
    /// parent or child objects.
    /// </summary>
    [DataMember]
    public virtual Int32 ParentId { get; set; }

    [DataMember]
    public virtual string Name { get; set; }

    [DataMember]
    public virtual string Fullname { get; set; }

    [DataMember]
    public virtual Int32 CategoryMaster { get; set; }

    [DataMember]
    public virtual TicketCategoryFlags Flags { get; set; }

    [DataMember]
    public virtual TicketCategoryDelegateMethod DelegateMethod { get; set; }

    [DataMember]
    public virtual string ExternalName { get; set; }

    /// <summary>
    /// ClosingStatus and MsgClosingStatus share the TicketCategoryClosingStatus type but are set
    /// and printed independently.
    /// </summary>
    [DataMember]
    public virtual TicketCategoryClosingStatus ClosingStatus { get; set; }

    [DataMember]
    public virtual TicketCategoryClosingStatus MsgClosingStatus { get; set; }

    [DataMember]
    public virtual Int32 AssignmentLag { get; set; }

    [DataMember]
    public virtual Int32 ReplyTemplate { get; set; }

    [DataMember]
    public virtual string NotificationEmail { get; set; }

    //Navigators

    [DataMember]
    public virtual TicketStatusEntity DefaultTicketStatus { get; set; }

    /// <summary>
    /// DefaultMessageStatus and DefaultTicketStatus are full TicketStatusEntity objects, not ids.
    /// Either may be null, which ToString reports as "= null".
    /// </summary>
    [DataMember]
    public virtual TicketStatusEntity DefaultMessageStatus { get; set; }

    //Collections
    private StringDictionary _ExtraFields = new StringDictionary();
    /// <summary>
    /// The field initialisers run when the constructor runs. DataContractSerializer, however,
    /// creates instances without running them, so after deserialisation each dictionary holds only
    /// what the payload carried and may be null.
    /// </summary>
    [DataMember]
    public StringDictionary ExtraFields
    {
      get { return _ExtraFields; }
      // The setter stores whatever it is given, null included, replacing the dictionary created at
      // construction.
      set { _ExtraFields = value; }
    }

    private StringDictionary _CustomFields = new StringDictionary();
    [DataMember]
    public StringDictionary CustomFields
    {
      get { return _CustomFields; }
      set { _CustomFields = value; }
    }



    public override string ToString()
    {            
        return ToString("");
    }

    /// <summary>
    /// ExtraFields and CustomFields are left out of this dump. Every other member gets a line, with
    /// null strings and null statuses written as "= null".
    /// </summary>
    public String ToString(string prefix)
    {
        System.Text.StringBuilder result = new System.Text.StringBuilder();

        result.Append(prefix + "TicketCategoryId = " + this.TicketCategoryId.ToString() + " \n");
        result.Append(prefix + "ParentId = " + this.ParentId.ToString() + " \n");

        if (this.Name != null)
            result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
        else
            result.Append(prefix + "Name = null \n");

        if (this.Fullname != null)
            result.Append(prefix + "Fullname = " + this.Fullname.ToString() + " \n");
        else
            result.Append(prefix + "Fullname = null \n");

        result.Append(prefix + "CategoryMaster = " + this.CategoryMaster.ToString() + " \n");
        result.Append(prefix + "Flags = " + this.Flags.ToString() + " \n");
        result.Append(prefix + "DelegateMethod = " + this.DelegateMethod.ToString() + " \n");

        if (this.ExternalName != null)
            result.Append(prefix + "ExternalName = " + this.ExternalName.ToString() + " \n");
        else
            result.Append(prefix + "ExternalName = null \n");

        result.Append(prefix + "ClosingStatus = " + this.ClosingStatus.ToString() + " \n");
        result.Append(prefix + "MsgClosingStatus = " + this.MsgClosingStatus.ToString() + " \n");
        result.Append(prefix + "AssignmentLag = " + this.AssignmentLag.ToString() + " \n");
        result.Append(prefix + "ReplyTemplate = " + this.ReplyTemplate.ToString() + " \n");

        if (this.NotificationEmail != null)
            result.Append(prefix + "NotificationEmail = " + this.NotificationEmail.ToString() + " \n");
        else
            result.Append(prefix + "NotificationEmail = null \n");

        if (this.DefaultTicketStatus != null)
        {
            result.Append(prefix + "DefaultTicketStatus: \n");
            // For prefix "", the nested status lines start with "\t", for example
            // "\tTicketStatusId = 1 \n".
            result.Append(this.DefaultTicketStatus.ToString(prefix + "\t"));
        }
        else
            result.Append(prefix + "DefaultTicketStatus = null \n");

        if (this.DefaultMessageStatus != null)
        {
            result.Append(prefix + "DefaultMessageStatus: \n");
            result.Append(this.DefaultMessageStatus.ToString(prefix + "\t"));
        }
        else
            result.Append(prefix + "DefaultMessageStatus = null \n");

        return result.ToString();
    }
  }
}
