/*
 * Carries one chat message as a WCF data contract, with nine data members: ids for the message and
 * its session, the message type, text, author, a read flag, a special type with its parameter, and
 * the posting time. ToString(prefix) renders every member on its own line and changes no state.
 * ToString() is the unindented entry point, and a containing object can pass a tab-extended prefix
 * instead.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Text;
using System.Xml.Serialization;
namespace ZenreTix.CRM.Services {
  /// <summary>
  /// The namespace URI is part of the wire contract, so both ends must use the same value. No
  /// member sets Order, so DataContractSerializer writes the members alphabetically, not in the
  /// order declared here.
  /// </summary>
  [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/10.0.0.0")]
  [System.SerializableAttribute()]
  public class ChatMessage {

    // *** public constructor ***
    public ChatMessage() {
    }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual int ChatMessageId { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual int ChatSessionId { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual ZenreTix.Data.ChatMessageType Type { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual string Message { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual string Author { get; set; }

    /// <summary>
    /// Held as a short rather than a bool, so ToString prints it as a number, not True or False.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual short ReadByCustomer { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual ZenreTix.Data.ChatMessageSpecialType SpecialType { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual string SpecialParam { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual System.DateTime WhenPosted { get; set; }

    public override string ToString() {
      return ToString("");
    }

    /// <summary>
    /// Builds one "Name = value \n" line per member in declaration order, each starting with
    /// prefix. For example, prefix "\t" and ChatMessageId 5 give "\tChatMessageId = 5 \n". Each
    /// string member has its own null branch, so an unset value reads "= null" instead of being
    /// left empty.
    /// </summary>
    public string ToString(string prefix) {
      System.Text.StringBuilder sb = new System.Text.StringBuilder();

      sb.Append(prefix + "ChatMessageId = " + ChatMessageId + " \n");
      sb.Append(prefix + "ChatSessionId = " + ChatSessionId + " \n");
      sb.Append(prefix + "Type = " + Type + " \n");

      if (Message != null)
        sb.Append(prefix + "Message = " + Message.ToString() + " \n");
      else
        sb.Append(prefix + "Message = null" + " \n");

      if (Author != null)
        sb.Append(prefix + "Author = " + Author.ToString() + " \n");
      else
        sb.Append(prefix + "Author = null" + " \n");

      sb.Append(prefix + "ReadByCustomer = " + ReadByCustomer + " \n");
      sb.Append(prefix + "SpecialType = " + SpecialType + " \n");

      if (SpecialParam != null)
        sb.Append(prefix + "SpecialParam = " + SpecialParam.ToString() + " \n");
      else
        sb.Append(prefix + "SpecialParam = null" + " \n");

      // String concatenation formats a DateTime with the current culture, so this line can differ
      // between machines with different culture settings.
      sb.Append(prefix + "WhenPosted = " + WhenPosted + " \n");

      return sb.ToString();
    }
  }
}
