/*
 * Lists chat users grouped under headings named after their user group. The query joins users to
 * associates, groups and the license tables. It keeps only associates linked to the module license
 * named by the part after the dot in a fixed owner.license string. ExtraInfo flags can limit
 * results to present users, leave out the current user, use associate ids instead of user ids, or
 * keep only members of one topic. Each row's display name is built from its non-empty name parts
 * and added under its group heading, which is created the first time that group name appears.
 */
using System;
using System.Text;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Licensing;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Pss.Collections;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
  [MDOProviderPlugin(ProviderName)]
  [MDOAdditionalInfo("onlyPresent", "Only users who are present", true)]
  [MDOAdditionalInfo("removeSelf", "Do not include current user", true)]
  [MDOAdditionalInfo("associate", "Return Associate ID instead of ejUser id", true)]
  [MDOAdditionalInfo("topicId", "Only users who are a member of this topic", 0)]
  public class ChatUserProvider : LiteralsOnlyBase
  {
    public const string ProviderName = "ChatUser";

    protected override void AddItems()
    {
      EjuserTableInfo ejUserTable = TablesInfo.GetEjuserTableInfo();
      AssociateTableInfo associateTable = TablesInfo.GetAssociateTableInfo();
      UserGroupTableInfo userGroupTable = TablesInfo.GetUserGroupTableInfo();
      
      //check license
      LicenseAssocLinkTableInfo licenseTable = TablesInfo.GetLicenseAssocLinkTableInfo();
      ModuleLicenseTableInfo moduleInfo = TablesInfo.GetModuleLicenseTableInfo();

      ChatTopicUserTableInfo chatTopicUserTable = TablesInfo.GetChatTopicUserTableInfo();

      // Splitting on '.' gives owner and license name. The length check enforces the two-part
      // form, and only the second part is used in the module filter.
      string[] information = "zenretix.chat-cal".Split('.');
      if (information.Length != 2)
      {
        throw new SoException("License full name must be formatted like [OwnerName].[LicenseName]", true);
      }
      string liceseName = information[1];

      Select select = S.NewSelect(ChatUserProvider.ProviderName);

      select.ReturnFields.Add(ejUserTable.EjuserId);
      select.ReturnFields.Add(ejUserTable.Firstname);
      select.ReturnFields.Add(ejUserTable.Middlename);
      select.ReturnFields.Add(ejUserTable.Lastname);
      select.ReturnFields.Add(associateTable.AssociateId);
      select.ReturnFields.Add(associateTable.Name);
      select.ReturnFields.Add(associateTable.UserName);
      select.ReturnFields.Add(userGroupTable.Name);
      select.ReturnFields.Add(userGroupTable.UserGroupId);
      select.JoinRestriction.InnerJoin(ejUserTable.EjuserId.Equal(associateTable.EjUserId));
      select.JoinRestriction.InnerJoin(associateTable.GroupIdx.Equal(userGroupTable.UserGroupId));

      // These inner joins drop any associate with no license link rows. The module name
      // restriction further down then keeps only links to the chat license.
      select.JoinRestriction.InnerJoin(associateTable.AssociateId.Equal(licenseTable.AssocId));
      select.JoinRestriction.InnerJoin(licenseTable.ModuleLicenseId.Equal(moduleInfo.ModuleLicenseId));
      
      if (CollectionOps.GetNamedBoolValue(this.ExtraInfo, "onlyPresent"))
        select.RestrictionAnd(ejUserTable.ChatStatus.Equal(ChatStatus.Present));

      if (CollectionOps.GetNamedBoolValue(this.ExtraInfo, "removeSelf"))
      {
        select.RestrictionAnd(ejUserTable.EjuserId.UnEqual(SoContext.CurrentPrincipal.EjUserId));
      }

      // The user id is the default item id. The associate flag switches which column becomes the
      // id, while the texts stay the same.
      Int32FieldInfo ownIdField = ejUserTable.EjuserId;
      if (CollectionOps.GetNamedBoolValue(this.ExtraInfo, "associate"))
      {
        ownIdField = associateTable.AssociateId;
      }

      // The default of 0, or any negative value, skips the topic join and filter entirely.
      int topicId = CollectionOps.GetNamedIntValue(this.ExtraInfo, "topicId", 0);
      if (topicId > 0)
      {
        select.JoinRestriction.InnerJoin(ejUserTable.EjuserId.Equal(chatTopicUserTable.UserId));
        select.RestrictionAnd(chatTopicUserTable.TopicId.Equal(topicId));
      }
      
      select.RestrictionAnd(moduleInfo.ModuleName.Equal(liceseName));

      select.OrderBy.Add(userGroupTable.Name);

      using (QueryExecutionHelper queryHelper = new QueryExecutionHelper(select))
      {
        int itemCount = 0;

        while (queryHelper.Reader.Read())
        {
          int ownId = ownIdField[queryHelper.Reader];
          string firstName = ejUserTable.Firstname[queryHelper.Reader];
          string middleName = ejUserTable.Middlename[queryHelper.Reader];
          string lastName = ejUserTable.Lastname[queryHelper.Reader];

          string shortName = associateTable.Name[queryHelper.Reader];
          string userName = associateTable.UserName[queryHelper.Reader];

          string groupName = userGroupTable.Name[queryHelper.Reader];
          int userGroupId = userGroupTable.UserGroupId[queryHelper.Reader];

          // Find the correct heading
          ISoListHeading heading = RawHeadingItems.Find(delegate(ISoListHeading h)
          {
            return h.Heading.Name == groupName;
          });

          if (heading == null)
          {
            heading = new SoListHeading(new SoListItem(0, groupName, string.Empty, string.Empty));
            RawHeadingItems.Add(heading);
          }

          // Each present part is followed by a space, and the trailing space is trimmed
          // afterwards. For example, first "A" with no middle or last name gives "A " and then
          // "A", while "A", "B", "C" gives "A B C".
          StringBuilder nameString = new StringBuilder();

          if (!string.IsNullOrEmpty(firstName))
            nameString.Append(firstName).Append(" ");

          if (!string.IsNullOrEmpty(middleName))
            nameString.Append(middleName).Append(" ");

          if (!string.IsNullOrEmpty(lastName))
            nameString.Append(lastName);

          SoListItem item = new SoListItem(ownId, nameString.ToString().TrimEnd(' '), shortName, userName);

          heading.Items.Add(item);
          itemCount++;
        }
      }
    }
  }
}
