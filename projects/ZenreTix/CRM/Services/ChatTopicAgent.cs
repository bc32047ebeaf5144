/*
 * Links one Associate to a chat topic by id and records four permission flags for that user.
 * ToString(prefix) lists the id, nests the user's own rendering one tab deeper, and then prints
 * the flags as True or False.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Text;
using System.Xml.Serialization;
namespace ZenreTix.CRM.Services {
  [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/10.0.0.0")]
  [System.SerializableAttribute()]
  public class ChatTopicAgent {

    // *** public constructor ***
    public ChatTopicAgent() {
    }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual int TopicId { get; set; }

    /// <summary>
    /// A nested contract object that may be null; ToString handles the null case explicitly.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual Associate User { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual bool CanListen { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual bool CanRespond { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual bool CanManage { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public virtual bool CanNotify { get; set; }

    public override string ToString() {
      return ToString("");
    }

    /// <summary>
    /// The User block is a "User: " header followed by Associate.ToString called with prefix plus a
    /// tab, so the user's lines sit one level deeper. The four flag lines then return to the
    /// caller's prefix.
    /// </summary>
    public string ToString(string prefix) {
      System.Text.StringBuilder sb = new System.Text.StringBuilder();

      sb.Append(prefix + "TopicId = " + TopicId + " \n");

      if (User != null) {
        sb.Append(prefix + "User: \n");
        sb.Append(User.ToString(prefix + "\t"));
      }
      else
        sb.Append(prefix + "User = null" + " \n");

      sb.Append(prefix + "CanListen = " + CanListen + " \n");
      sb.Append(prefix + "CanRespond = " + CanRespond + " \n");
      sb.Append(prefix + "CanManage = " + CanManage + " \n");
      sb.Append(prefix + "CanNotify = " + CanNotify + " \n");

      return sb.ToString();
    }
  }
}
