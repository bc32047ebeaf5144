/*
 * Describes one quote alternative as a serializable carrier. It holds ids and an ERP key, a name
 * and description, a status and reason, discount, VAT, earning and total figures, and five
 * free-text extra fields. Every property is a virtual auto-property tagged as a data member, and
 * nothing here computes or validates the figures. For instance, TotalPrice is stored as given and
 * is not derived from SubTotal or DiscountAmount in this class. ToString(string) writes them all
 * as prefixed "Name = value" lines. Quote, QuoteAlternativeRecalculated and QuoteContext call it
 * to print an alternative nested inside themselves.
 */
using System;
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services {
  [System.SerializableAttribute()]
  [DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
  public class QuoteAlternative : Carrier {

    [DataMemberAttribute()]
    public virtual int QuoteAlternativeId {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual string ERPQuoteAlternativeKey {
      get;
      set;
    }

    /// <summary>
    /// Holds the version id only as a plain int and keeps no reference to a version object; an
    /// unset value is 0.
    /// </summary>
    [DataMemberAttribute()]
    public virtual int QuoteVersionId {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual string Name {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual string Description {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual QuoteStatus Status {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual string Reason {
      get;
      set;
    }

    /// <summary>
    /// The ERP discount pair and the DiscountPercent/DiscountAmount pair are four independent
    /// doubles. Setting a percent does not update the matching amount, since no code here keeps
    /// them in step.
    /// </summary>
    [DataMemberAttribute()]
    public virtual double ERPDiscountPercent {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual double ERPDiscountAmount {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual double DiscountPercent {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual double DiscountAmount {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual ValueOverride UserValueOverride {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual string VATInfo {
      get;
      set;
    }

    /// <summary>
    /// VAT is a bare double stored beside the free-text VATInfo; only the string goes through a
    /// null check in ToString.
    /// </summary>
    [DataMemberAttribute()]
    public virtual double VAT {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual double EarningPercent {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual double EarningAmount {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual double SubTotal {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual double TotalPrice {
      get;
      set;
    }

    /// <summary>
    /// The five ExtraField strings have no fixed meaning in this class. Each is serialized and
    /// printed on its own and defaults to null.
    /// </summary>
    [DataMemberAttribute()]
    public virtual string ExtraField1 {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual string ExtraField2 {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual string ExtraField3 {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual string ExtraField4 {
      get;
      set;
    }

    [DataMemberAttribute()]
    public virtual string ExtraField5 {
      get;
      set;
    }

    public override string ToString() {
      return ToString("");
    }

    /// <summary>
    /// Uses the same line format as the other carriers: prefix, name, " = ", value, " \n". Doubles
    /// go through double.ToString(), which uses the current culture. So 12.5 prints as "12.5" under
    /// an English culture but as "12,5" under one with a comma decimal separator, and any code
    /// reading this text must allow for that.
    /// </summary>
    public string ToString(string prefix) {
        System.Text.StringBuilder str = new System.Text.StringBuilder();
        str.Append(prefix + "QuoteAlternativeId = " + this.QuoteAlternativeId.ToString() + " \n");
        if (this.ERPQuoteAlternativeKey != null) {
            str.Append(prefix + "ERPQuoteAlternativeKey = " + this.ERPQuoteAlternativeKey.ToString() + " \n");
        }
        else
            str.Append(prefix + "ERPQuoteAlternativeKey = null \n");
        str.Append(prefix + "QuoteVersionId = " + this.QuoteVersionId.ToString() + " \n");
        if (this.Name != null) {
            str.Append(prefix + "Name = " + this.Name.ToString() + " \n");
        }
        else
            str.Append(prefix + "Name = null \n");
        if (this.Description != null) {
            str.Append(prefix + "Description = " + this.Description.ToString() + " \n");
        }
        else
            str.Append(prefix + "Description = null \n");
        // Status is printed from its own ToString() result, in the same order as it is declared.
        str.Append(prefix + "Status = " + this.Status.ToString() + " \n");
        if (this.Reason != null) {
            str.Append(prefix + "Reason = " + this.Reason.ToString() + " \n");
        }
        else
            str.Append(prefix + "Reason = null \n");
        str.Append(prefix + "ERPDiscountPercent = " + this.ERPDiscountPercent.ToString() + " \n");
        str.Append(prefix + "ERPDiscountAmount = " + this.ERPDiscountAmount.ToString() + " \n");
        str.Append(prefix + "DiscountPercent = " + this.DiscountPercent.ToString() + " \n");
        str.Append(prefix + "DiscountAmount = " + this.DiscountAmount.ToString() + " \n");
        str.Append(prefix + "UserValueOverride = " + this.UserValueOverride.ToString() + " \n");
        if (this.VATInfo != null) {
            str.Append(prefix + "VATInfo = " + this.VATInfo.ToString() + " \n");
        }
        else
            str.Append(prefix + "VATInfo = null \n");
        str.Append(prefix + "VAT = " + this.VAT.ToString() + " \n");
        str.Append(prefix + "EarningPercent = " + this.EarningPercent.ToString() + " \n");
        str.Append(prefix + "EarningAmount = " + this.EarningAmount.ToString() + " \n");
        str.Append(prefix + "SubTotal = " + this.SubTotal.ToString() + " \n");
        str.Append(prefix + "TotalPrice = " + this.TotalPrice.ToString() + " \n");
        // Each extra field is checked separately, so a null ExtraField3 prints "ExtraField3 = null
        // " while its neighbours still show their values.
        if (this.ExtraField1 != null) {
            str.Append(prefix + "ExtraField1 = " + this.ExtraField1.ToString() + " \n");
        }
        else
            str.Append(prefix + "ExtraField1 = null \n");
        if (this.ExtraField2 != null) {
            str.Append(prefix + "ExtraField2 = " + this.ExtraField2.ToString() + " \n");
        }
        else
            str.Append(prefix + "ExtraField2 = null \n");
        if (this.ExtraField3 != null) {
            str.Append(prefix + "ExtraField3 = " + this.ExtraField3.ToString() + " \n");
        }
        else
            str.Append(prefix + "ExtraField3 = null \n");
        if (this.ExtraField4 != null) {
            str.Append(prefix + "ExtraField4 = " + this.ExtraField4.ToString() + " \n");
        }
        else
            str.Append(prefix + "ExtraField4 = null \n");
        if (this.ExtraField5 != null) {
            str.Append(prefix + "ExtraField5 = " + this.ExtraField5.ToString() + " \n");
        }
        else
            str.Append(prefix + "ExtraField5 = null \n");
        return str.ToString();
    }
  }
}
