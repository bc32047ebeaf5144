/*
 * Builds the chat channel list from the ChatTopic table, ordered by name. Unless ExtraInfo sets
 * listAll to "true", a topic is listed only when the current user is linked to it with at least
 * one of the respond, notification, listen or manager flags. An "all" entry with id 0 is put ahead
 * of the topics unless notAll is "true".
 */
using System.Data;
using System.Text;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Pss.Collections;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
  [MDOProviderPlugin(ProviderName)]
  [MDOAdditionalInfo("notAll", "Include ALL value in result or not", true)]
  [MDOAdditionalInfo("listAll", "Include all chat channels", false)]
  public class ChatChannelProvider : LiteralsOnlyBase
  {
    public const string ProviderName = "ChatChannel";

    protected override void AddItems()
    {
      ChatTopicTableInfo topicTable = TablesInfo.GetChatTopicTableInfo();
      ChatTopicUserTableInfo topicUserTable = TablesInfo.GetChatTopicUserTableInfo();

      Select select = S.NewSelect("ChatTopic");
      select.ReturnFields.Add(topicTable.ChatTopicId);
      select.ReturnFields.Add(topicTable.Name);
      select.ReturnFields.Add(topicTable.Description);

      Restriction restriction = null;
      // The comparison is against the exact string "true". Any other value, such as "True", keeps
      // the per-user filtering.
      if (CollectionOps.GetNamedValue(this.ExtraInfo, "listAll") != "true")
      {
        select.JoinRestriction.InnerJoin(topicUserTable.TopicId.Equal(topicTable.ChatTopicId));

        // RestrictionOr starts from null here, so the first call yields just the first condition
        // and each later call ORs onto it. The four flags form one OR group, which is then ANDed
        // with the user match.
        restriction = Restriction.RestrictionOr(restriction, topicUserTable.CanRespond.Equal(S.Parameter(1)));
        restriction = Restriction.RestrictionOr(restriction, topicUserTable.Notifications.Equal(S.Parameter(1)));
        restriction = Restriction.RestrictionOr(restriction, topicUserTable.CanListen.Equal(S.Parameter(1)));
        restriction = Restriction.RestrictionOr(restriction, topicUserTable.Manager.Equal(S.Parameter(1)));

        select.RestrictionAnd(topicUserTable.UserId.Equal(S.Parameter(SoContext.CurrentPrincipal.EjUserId)));
        select.RestrictionAnd(restriction);
      }

      select.OrderBy.Add(topicTable.Name);

      if (CollectionOps.GetNamedValue(this.ExtraInfo, "notAll") != "true")
      {
        // The ALL item is added before reading rows, so it stays first regardless of how topic
        // names sort.
        RawRootItems.Add(new SoListItem(0, "[SR_VFC_ALL]", string.Empty, string.Empty));
      }
      using (QueryExecutionHelper queryHelper = new QueryExecutionHelper(select))
      {
        int itemCount = 0;

        while (queryHelper.Reader.Read())
        {
          int topicId = queryHelper.Reader.GetInt32(topicTable.ChatTopicId);
          string topicName = queryHelper.Reader.GetString(topicTable.Name);
          string topicDesc = queryHelper.Reader.GetString(topicTable.Description);

          SoListItem item = new SoListItem(topicId, topicName, topicDesc, string.Empty);

          RawRootItems.Add(item);
          itemCount++;
        }
      }


    }
  }
}
