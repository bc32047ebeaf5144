/*
 * Carries the same quote fields as Quote, from QuoteId through PreferredEmailCulture. In place of
 * the single active version and favourite alternative, it holds an array of QuoteVersion objects.
 * All properties are virtual data-member auto-properties with no logic. ToString(string) prints
 * the scalar fields exactly as Quote does, so the two classes' text output shares its leading
 * lines. It then lists every version under an indexed header.
 */
using System;
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services {
  [System.SerializableAttribute()]
  [DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
  public class QuoteEntity : Carrier {

    [DataMemberAttribute()]
    public virtual int QuoteId {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual int SaleId {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual int QuoteConnectionId {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual string ERPQuoteKey {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual string ERPOrderKey {
      get;
      set;
    }

    /// <summary>
    /// Stores only an id; this class does not look up which element of QuoteVersions it matches.
    /// </summary>
    [DataMemberAttribute()]
    public virtual int ActiveQuoteVersionId {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual int AcceptedQuoteAlternativeId {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual Int16 UseValuesFromQuote {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual int DocumentId {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual string PoNumber {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual string OrderComment {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual string PreferredEmailCulture {
      get;
      set;
    }

    /// <summary>
    /// Starts as an empty array for constructed instances. A deserialized instance missing this
    /// member keeps null, since the serializer skips constructors, so ToString still tests for
    /// null.
    /// </summary>
    [DataMemberAttribute()]
    public virtual QuoteVersion[] QuoteVersions {
      get;
      set;
    } = new QuoteVersion[0];

    public override string ToString() {
      return ToString("");
    }

    /// <summary>
    /// Output starts with QuoteId and ends with the versions list; a string that is null prints as
    /// "= null".
    /// </summary>
    public string ToString(string prefix) {
        System.Text.StringBuilder str = new System.Text.StringBuilder();
        str.Append(prefix + "QuoteId = " + this.QuoteId.ToString() + " \n");
        str.Append(prefix + "SaleId = " + this.SaleId.ToString() + " \n");
        str.Append(prefix + "QuoteConnectionId = " + this.QuoteConnectionId.ToString() + " \n");
        if (this.ERPQuoteKey != null) {
            str.Append(prefix + "ERPQuoteKey = " + this.ERPQuoteKey.ToString() + " \n");
        }
        else
            str.Append(prefix + "ERPQuoteKey = null \n");
        if (this.ERPOrderKey != null) {
            str.Append(prefix + "ERPOrderKey = " + this.ERPOrderKey.ToString() + " \n");
        }
        else
            str.Append(prefix + "ERPOrderKey = null \n");
        str.Append(prefix + "ActiveQuoteVersionId = " + this.ActiveQuoteVersionId.ToString() + " \n");
        str.Append(prefix + "AcceptedQuoteAlternativeId = " + this.AcceptedQuoteAlternativeId.ToString() + " \n");
        str.Append(prefix + "UseValuesFromQuote = " + this.UseValuesFromQuote.ToString() + " \n");
        str.Append(prefix + "DocumentId = " + this.DocumentId.ToString() + " \n");
        if (this.PoNumber != null) {
            str.Append(prefix + "PoNumber = " + this.PoNumber.ToString() + " \n");
        }
        else
            str.Append(prefix + "PoNumber = null \n");
        if (this.OrderComment != null) {
            str.Append(prefix + "OrderComment = " + this.OrderComment.ToString() + " \n");
        }
        else
            str.Append(prefix + "OrderComment = null \n");
        if (this.PreferredEmailCulture != null) {
            str.Append(prefix + "PreferredEmailCulture = " + this.PreferredEmailCulture.ToString() + " \n");
        }
        else
            str.Append(prefix + "PreferredEmailCulture = null \n");
        // With prefix "" and three versions, this writes "QuoteVersions (Length = 3): ", then "
        // QuoteVersions[0]: " through "  QuoteVersions[2]: ", each followed by that version's
        // lines prefixed "  \t". A null array prints "QuoteVersions = null" with no trailing
        // space.
        if (this.QuoteVersions != null) {
            str.Append(prefix + "QuoteVersions (Length = " + this.QuoteVersions.Length.ToString() + "): \n");
            for (int i = 0; (i < this.QuoteVersions.Length); i++) {
                str.Append(prefix + "  QuoteVersions[" + i.ToString() + "]: \n");
                str.Append(this.QuoteVersions[i].ToString(prefix + "  \t"));
            }
        }
        else
            str.Append(prefix + "QuoteVersions = null\n");
        return str.ToString();
    }
  }
}
