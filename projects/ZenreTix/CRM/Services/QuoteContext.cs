/*
 * Bundles several CRM objects (an associate, a sale, a quote version, an alternative and a quote
 * line) plus a user language code into one serializable carrier. Any of these members may be null.
 * ToString(string) renders each object that is present under its own header, one tab deeper, and
 * writes "= null" for each one that is absent. The output therefore always has one entry per
 * member, in declaration order.
 */
using System;
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services {
  [System.SerializableAttribute()]
  [DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
  public class QuoteContext : Carrier {

    [DataMemberAttribute()]
    public virtual Associate CRMAssociate {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual Sale CRMSale {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual QuoteVersion CRMQuoteVersion {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual QuoteAlternative CRMQuoteAlternative {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual QuoteLine CRMQuoteLine {
      get;
      set;
    }

    /// <summary>
    /// Declared as System.String, which is the same type as string, so it prints like any other
    /// nullable string member.
    /// </summary>
    [DataMemberAttribute()]
    public virtual String UserLanguageCode {
      get;
      set;
    }

    public override string ToString() {
      return ToString("");
    }

    /// <summary>
    /// Every member here is a reference type, so each goes through a null check. For example, a
    /// context holding only a sale prints a "CRMSale:" block and five "= null" lines.
    /// </summary>
    public string ToString(string prefix) {
        System.Text.StringBuilder str = new System.Text.StringBuilder();
        if (this.CRMAssociate != null) {
            str.Append(prefix + "CRMAssociate: \n");
            str.Append(this.CRMAssociate.ToString(prefix + "\t"));
        }
        else
            str.Append(prefix + "CRMAssociate = null \n");
        if (this.CRMSale != null) {
            str.Append(prefix + "CRMSale: \n");
            str.Append(this.CRMSale.ToString(prefix + "\t"));
        }
        else
            str.Append(prefix + "CRMSale = null \n");
        if (this.CRMQuoteVersion != null) {
            str.Append(prefix + "CRMQuoteVersion: \n");
            str.Append(this.CRMQuoteVersion.ToString(prefix + "\t"));
        }
        else
            str.Append(prefix + "CRMQuoteVersion = null \n");
        if (this.CRMQuoteAlternative != null) {
            str.Append(prefix + "CRMQuoteAlternative: \n");
            str.Append(this.CRMQuoteAlternative.ToString(prefix + "\t"));
        }
        else
            str.Append(prefix + "CRMQuoteAlternative = null \n");
        if (this.CRMQuoteLine != null) {
            str.Append(prefix + "CRMQuoteLine: \n");
            str.Append(this.CRMQuoteLine.ToString(prefix + "\t"));
        }
        else
            str.Append(prefix + "CRMQuoteLine = null \n");
        if (this.UserLanguageCode != null) {
            str.Append(prefix + "UserLanguageCode = " + this.UserLanguageCode.ToString() + " \n");
        }
        else
            str.Append(prefix + "UserLanguageCode = null \n");
        return str.ToString();
    }
  }
}
