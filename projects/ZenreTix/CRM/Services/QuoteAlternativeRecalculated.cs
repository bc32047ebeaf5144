/*
 * Wraps the outcome of recalculating a quote alternative: a flag for whether quote lines changed,
 * the updated alternative and a ChangedData set, all serializable data members. ToString prints
 * the flag as True or False. It then prints each nested object under a header line one tab deeper,
 * or "= null" when that object is absent.
 */
using System;
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services {
  [System.SerializableAttribute()]
  [DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
  public class QuoteAlternativeRecalculated : Carrier {

    [DataMemberAttribute()]
    public virtual Boolean QuoteLinesHasChanged {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual QuoteAlternative ChangedQuoteAlternative {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual ChangedData Changes {
      get;
      set;
    }

    public override string ToString() {
      return ToString("");
    }

    public string ToString(string prefix) {
        System.Text.StringBuilder str = new System.Text.StringBuilder();
        str.Append(prefix + "QuoteLinesHasChanged = " + this.QuoteLinesHasChanged.ToString() + " \n");
        if (this.ChangedQuoteAlternative != null) {
            str.Append(prefix + "ChangedQuoteAlternative: \n");
            str.Append(this.ChangedQuoteAlternative.ToString(prefix + "\t"));
        }
        else
            str.Append(prefix + "ChangedQuoteAlternative = null \n");
        // Changes is rendered by ChangedData's ToString(string) with the prefix plus a tab, just
        // like the alternative above it.
        if (this.Changes != null) {
            str.Append(prefix + "Changes: \n");
            str.Append(this.Changes.ToString(prefix + "\t"));
        }
        else
            str.Append(prefix + "Changes = null \n");
        return str.ToString();
    }
  }
}
