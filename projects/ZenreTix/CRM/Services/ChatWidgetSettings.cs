/*
 * Holds the appearance and form settings of a chat widget as a WCF data contract with no base
 * class. It covers an FAQ category, pre- and post-form texts, two required-field sets, a language
 * code, size, theme, colour, font, logo, agent photo, and welcome and offline texts. Only
 * AutoFaqCategory is a nested contract object. The rest are strings, bools, one int and
 * ZenreTix.Data types. ToString(prefix) dumps each member on its own line and hands
 * AutoFaqCategory to KbCategory.ToString with one more tab.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Text;
using System.Xml.Serialization;
namespace ZenreTix.CRM.Services {
  [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/10.0.0.0")]
  [System.SerializableAttribute()]
  public class ChatWidgetSettings {

    // *** public constructor ***
    public ChatWidgetSettings() {
    }

    /// <summary>
    /// AutoFaqEnabled and AutoFaqCategory are independent: a category can be set while the flag is
    /// false, and both are serialized either way.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual bool AutoFaqEnabled { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual KbCategory AutoFaqCategory { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual bool PreFormEnabled { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual string PreFormMessage { get; set; }

    /// <summary>
    /// Same type as OfflineFields below. Both, like Size and Theme, are printed by plain
    /// concatenation in ToString.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual ZenreTix.Data.WidgetRequiredFields RequiredFields { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual bool PostFormEnabled { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual string PostFormHeader { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual string PostFormMessage { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual bool PostTranscriptEnabled { get; set; }

    /// <summary>
    /// A free string; nothing in this class checks it against any list of codes.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual string LanguageIsoCode { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual ZenreTix.Data.ChatWidgetSize Size { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual ZenreTix.Data.WidgetTheme Theme { get; set; }

    /// <summary>
    /// Color and Font are free strings with no format check in this class.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual string Color { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual string Font { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual bool LogoEnabled { get; set; }

    /// <summary>
    /// An int id, not the logo data itself. It is 0 when unset and prints next to LogoName.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual int LogoBlobId { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual string LogoName { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual bool ShowAgentPhoto { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual string WelcomeTitle { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual string WelcomeMessage { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual string OfflineHeader { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual string OfflineMessage { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual ZenreTix.Data.WidgetRequiredFields OfflineFields { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual bool UseAgentFirstname { get; set; }

    public override string ToString() {
      return ToString("");
    }

    /// <summary>
    /// Appends lines in declaration order, each starting with the caller's prefix. For example,
    /// ToString("\t") with PreFormEnabled true gives "\tPreFormEnabled = True \n". RequiredFields,
    /// Size, Theme and OfflineFields are concatenated with no null branch, unlike the string
    /// members and AutoFaqCategory.
    /// </summary>
    public string ToString(string prefix) {
      System.Text.StringBuilder sb = new System.Text.StringBuilder();

      sb.Append(prefix + "AutoFaqEnabled = " + AutoFaqEnabled + " \n");

      // A null category prints "AutoFaqCategory = null". Otherwise an "AutoFaqCategory: " header
      // is followed by the category's own output for prefix plus a tab.
      if (AutoFaqCategory != null) {
        sb.Append(prefix + "AutoFaqCategory: \n");
        sb.Append(AutoFaqCategory.ToString(prefix + "\t"));
      }
      else
        sb.Append(prefix + "AutoFaqCategory = null" + " \n");

      sb.Append(prefix + "PreFormEnabled = " + PreFormEnabled + " \n");

      if (PreFormMessage != null)
        sb.Append(prefix + "PreFormMessage = " + PreFormMessage.ToString() + " \n");
      else
        sb.Append(prefix + "PreFormMessage = null" + " \n");

      sb.Append(prefix + "RequiredFields = " + RequiredFields + " \n");
      sb.Append(prefix + "PostFormEnabled = " + PostFormEnabled + " \n");

      if (PostFormHeader != null)
        sb.Append(prefix + "PostFormHeader = " + PostFormHeader.ToString() + " \n");
      else
        sb.Append(prefix + "PostFormHeader = null" + " \n");

      if (PostFormMessage != null)
        sb.Append(prefix + "PostFormMessage = " + PostFormMessage.ToString() + " \n");
      else
        sb.Append(prefix + "PostFormMessage = null" + " \n");

      sb.Append(prefix + "PostTranscriptEnabled = " + PostTranscriptEnabled + " \n");

      if (LanguageIsoCode != null)
        sb.Append(prefix + "LanguageIsoCode = " + LanguageIsoCode.ToString() + " \n");
      else
        sb.Append(prefix + "LanguageIsoCode = null" + " \n");

      sb.Append(prefix + "Size = " + Size + " \n");
      sb.Append(prefix + "Theme = " + Theme + " \n");

      if (Color != null)
        sb.Append(prefix + "Color = " + Color.ToString() + " \n");
      else
        sb.Append(prefix + "Color = null" + " \n");

      if (Font != null)
        sb.Append(prefix + "Font = " + Font.ToString() + " \n");
      else
        sb.Append(prefix + "Font = null" + " \n");

      sb.Append(prefix + "LogoEnabled = " + LogoEnabled + " \n");
      sb.Append(prefix + "LogoBlobId = " + LogoBlobId + " \n");

      if (LogoName != null)
        sb.Append(prefix + "LogoName = " + LogoName.ToString() + " \n");
      else
        sb.Append(prefix + "LogoName = null" + " \n");

      sb.Append(prefix + "ShowAgentPhoto = " + ShowAgentPhoto + " \n");

      if (WelcomeTitle != null)
        sb.Append(prefix + "WelcomeTitle = " + WelcomeTitle.ToString() + " \n");
      else
        sb.Append(prefix + "WelcomeTitle = null" + " \n");

      if (WelcomeMessage != null)
        sb.Append(prefix + "WelcomeMessage = " + WelcomeMessage.ToString() + " \n");
      else
        sb.Append(prefix + "WelcomeMessage = null" + " \n");

      if (OfflineHeader != null)
        sb.Append(prefix + "OfflineHeader = " + OfflineHeader.ToString() + " \n");
      else
        sb.Append(prefix + "OfflineHeader = null" + " \n");

      if (OfflineMessage != null)
        sb.Append(prefix + "OfflineMessage = " + OfflineMessage.ToString() + " \n");
      else
        sb.Append(prefix + "OfflineMessage = null" + " \n");

      sb.Append(prefix + "OfflineFields = " + OfflineFields + " \n");
      sb.Append(prefix + "UseAgentFirstname = " + UseAgentFirstname + " \n");

      return sb.ToString();
    }
  }
}
