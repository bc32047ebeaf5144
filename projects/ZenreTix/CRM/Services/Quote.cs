/*
 * Holds a quote record as a serializable carrier: ids, ERP keys, order fields, plus the active
 * version and a favourite alternative as nested objects. Every property is a virtual auto-property
 * marked as a data member, so a serializer reads and writes it directly and a subclass may
 * override it. The two ToString methods render every field as prefixed "Name = value" lines.
 * Nested objects are rendered by their own ToString(string) one tab deeper, so the whole graph
 * prints as an indented tree.
 */
using System;
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services {
  [System.SerializableAttribute()]
  [DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
  public class Quote : Carrier {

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

    /// <summary>
    /// Kept as a 16-bit integer, so it serializes and prints as a number; a value of 1 gives
    /// "UseValuesFromQuote = 1 ".
    /// </summary>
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
    /// This nested object and FavoriteQuoteAlternative start as null until set, and ToString tests
    /// each one before recursing.
    /// </summary>
    [DataMemberAttribute()]
    public virtual QuoteVersion ActiveQuoteVersion {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual QuoteAlternative FavoriteQuoteAlternative {
      get;
      set;
    }

    /// <summary>
    /// Starts rendering with an empty prefix, so top-level lines begin directly with the property
    /// name.
    /// </summary>
    public override string ToString() {
      return ToString("");
    }

    /// <summary>
    /// Appends one line per property in declaration order, each ending in a space and "\n".
    /// Value-typed fields are printed without a check. String and object fields are tested for null
    /// first, so an unset one prints "= null" instead of throwing. Example: QuoteId 7 with prefix
    /// "\t" gives "\tQuoteId = 7 \n".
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
        // A nested object gets a header line "ActiveQuoteVersion: " at the current prefix, then
        // its own lines one tab deeper. With prefix "", the version's lines start with "\t".
        if (this.ActiveQuoteVersion != null) {
            str.Append(prefix + "ActiveQuoteVersion: \n");
            str.Append(this.ActiveQuoteVersion.ToString(prefix + "\t"));
        }
        else
            str.Append(prefix + "ActiveQuoteVersion = null \n");
        if (this.FavoriteQuoteAlternative != null) {
            str.Append(prefix + "FavoriteQuoteAlternative: \n");
            str.Append(this.FavoriteQuoteAlternative.ToString(prefix + "\t"));
        }
        else
            str.Append(prefix + "FavoriteQuoteAlternative = null \n");
        return str.ToString();
    }
  }
}
