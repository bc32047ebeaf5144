/*
 * Describes a quote connection as a serializable carrier: ids, display texts, a rank, a connector
 * name, availability, an initialization response, its price lists and access settings held as id
 * arrays. The class only holds values; it neither sorts by Rank nor checks access.
 * ToString(string) prints scalars as "Name = value" lines and nests InitializeResponse one tab
 * deeper. It lists each price list under an indexed header.
 */
using System;
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services {
  [System.SerializableAttribute()]
  [DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
  public class QuoteConnection : Carrier {

    [DataMemberAttribute()]
    public virtual int QuoteConnectionId {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual string ERPName {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual string DisplayName {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual string DisplayDescription {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual int Rank {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual string ConnectorName {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual int ErpConnectionId {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual string ExtraData {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual Boolean IsAvailable {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual PluginResponse InitializeResponse {
      get;
      set;
    }

    /// <summary>
    /// Initialized to an empty array, so a newly constructed object prints "Length = 0" rather than
    /// null. The initializer runs in the constructor, which DataContractSerializer does not call
    /// when deserializing. A received object that lacks this member can therefore still hold null,
    /// which ToString handles.
    /// </summary>
    [DataMemberAttribute()]
    public virtual PriceList[] PriceLists {
      get;
      set;
    } = new PriceList[0];

    [DataMemberAttribute()]
    public virtual Boolean AllAccess {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual Boolean Deleted {
      get;
      set;
    }

    /// <summary>
    /// Unlike PriceLists, this array and AssociateAccessIds have no initializer and start as null.
    /// </summary>
    [DataMemberAttribute()]
    public virtual int[] UserGroupAccessIds {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual int[] AssociateAccessIds {
      get;
      set;
    }

    public override string ToString() {
      return ToString("");
    }

    public string ToString(string prefix) {
        System.Text.StringBuilder str = new System.Text.StringBuilder();
        str.Append(prefix + "QuoteConnectionId = " + this.QuoteConnectionId.ToString() + " \n");
        if (this.ERPName != null) {
            str.Append(prefix + "ERPName = " + this.ERPName.ToString() + " \n");
        }
        else
            str.Append(prefix + "ERPName = null \n");
        if (this.DisplayName != null) {
            str.Append(prefix + "DisplayName = " + this.DisplayName.ToString() + " \n");
        }
        else
            str.Append(prefix + "DisplayName = null \n");
        if (this.DisplayDescription != null) {
            str.Append(prefix + "DisplayDescription = " + this.DisplayDescription.ToString() + " \n");
        }
        else
            str.Append(prefix + "DisplayDescription = null \n");
        str.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
        if (this.ConnectorName != null) {
            str.Append(prefix + "ConnectorName = " + this.ConnectorName.ToString() + " \n");
        }
        else
            str.Append(prefix + "ConnectorName = null \n");
        str.Append(prefix + "ErpConnectionId = " + this.ErpConnectionId.ToString() + " \n");
        if (this.ExtraData != null) {
            str.Append(prefix + "ExtraData = " + this.ExtraData.ToString() + " \n");
        }
        else
            str.Append(prefix + "ExtraData = null \n");
        // Booleans such as IsAvailable, AllAccess and Deleted print as "True" or "False".
        str.Append(prefix + "IsAvailable = " + this.IsAvailable.ToString() + " \n");
        if (this.InitializeResponse != null) {
            str.Append(prefix + "InitializeResponse: \n");
            str.Append(this.InitializeResponse.ToString(prefix + "\t"));
        }
        else
            str.Append(prefix + "InitializeResponse = null \n");
        // An array gets a header with its count, then each element under "  PriceLists[i]: ", and
        // the element's own lines use the prefix plus two spaces and a tab. Example with prefix ""
        // and two lists: "PriceLists (Length = 2): ", "  PriceLists[0]: ", then list 0's lines
        // prefixed "  \t", and so on. Every slot is dereferenced, so each must hold an object. A
        // null array prints "PriceLists = null" with no space before the newline.
        if (this.PriceLists != null) {
            str.Append(prefix + "PriceLists (Length = " + this.PriceLists.Length.ToString() + "): \n");
            for (int i = 0; (i < this.PriceLists.Length); i++) {
                str.Append(prefix + "  PriceLists[" + i.ToString() + "]: \n");
                str.Append(this.PriceLists[i].ToString(prefix + "  \t"));
            }
        }
        else
            str.Append(prefix + "PriceLists = null\n");
        str.Append(prefix + "AllAccess = " + this.AllAccess.ToString() + " \n");
        str.Append(prefix + "Deleted = " + this.Deleted.ToString() + " \n");
        if (this.UserGroupAccessIds != null) {
            str.Append(prefix + "UserGroupAccessIds = " + this.UserGroupAccessIds.ToString() + " \n");
        }
        else
            str.Append(prefix + "UserGroupAccessIds = null \n");
        if (this.AssociateAccessIds != null) {
            str.Append(prefix + "AssociateAccessIds = " + this.AssociateAccessIds.ToString() + " \n");
        }
        else
            str.Append(prefix + "AssociateAccessIds = null \n");
        return str.ToString();
    }
  }
}
