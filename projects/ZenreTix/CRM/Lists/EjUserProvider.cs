/*
 * Builds a user list grouped under one heading per user group. AddItems may first add up to two
 * pseudo entries. It then joins users to their associate and group rows, keeps users with status 1
 * and orders by group name. Each row becomes an item under the heading that FindOrCreateHeading
 * finds or creates.
 */
using System;
using System.Linq;
using System.Text;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
// ReSharper disable once CheckNamespace

namespace ZenreTix.CRM.Lists
{
  [MDOProviderPlugin(ProviderName)]
  public class EjUserProvider : ZenreTix.CRM.Lists.LiteralsOnlyBase
  {
    public const string ProviderName = "EjUser";

    protected override void AddItems()
    {
      bool useAssociateId = false;

      // The pseudo entries get the fixed ids -1 and -2. Each is added only when its named value in
      // ExtraInfo is exactly the string "true".
      if (ZenreTix.Util.CollectionOps.GetNamedValue(ExtraInfo, "autoDelegate") == "true")
      {
        this.RawRootItems.Add(new ZenreTix.CRM.Lists.SoListItem(-1, "[SR_COMMON_AUTO_DELEGATED]", string.Empty, string.Empty));
      }

      if (ZenreTix.Util.CollectionOps.GetNamedValue(ExtraInfo, "activeUser") == "true")
      {
        this.RawRootItems.Add(new ZenreTix.CRM.Lists.SoListItem(-2, "[SR_COMMON_ACTIVE_USER]", string.Empty, string.Empty));
      }

      if (CollectionOps.GetNamedBoolValue(ExtraInfo, "useAssociateId"))
      {
        useAssociateId = true;
      }

      EjuserTableInfo ejuserTableInfo = TablesInfo.GetEjuserTableInfo();
      AssociateTableInfo associateTableInfo = TablesInfo.GetAssociateTableInfo();
      UserGroupTableInfo userGroupTableInfo = TablesInfo.GetUserGroupTableInfo();

      Select sql = S.NewSelect(ProviderName);
      sql.ReturnFields.Add(ejuserTableInfo.EjuserId);
      sql.ReturnFields.Add(ejuserTableInfo.Firstname);
      sql.ReturnFields.Add(ejuserTableInfo.Middlename);
      sql.ReturnFields.Add(ejuserTableInfo.Lastname);
      sql.ReturnFields.Add(userGroupTableInfo.Name);
      sql.ReturnFields.Add(userGroupTableInfo.UserGroupId);
      sql.ReturnFields.Add(associateTableInfo.AssociateId);

      // Inner joins leave out users without an associate row and associates without a matching
      // group.
      sql.JoinRestriction.InnerJoin(ejuserTableInfo.EjuserId.Equal(associateTableInfo.EjUserId));
      sql.JoinRestriction.InnerJoin(associateTableInfo.GroupIdx.Equal(userGroupTableInfo.UserGroupId));

      sql.RestrictionAnd(ejuserTableInfo.Status.Equal(0x1));
      sql.OrderBy.Add(userGroupTableInfo.Name);

      using (QueryExecutionHelper qeh = new QueryExecutionHelper(sql))
      {
        int count = 0;
        while (qeh.Reader.Read())
        {
          int id;
          int associateId = associateTableInfo.AssociateId[qeh.Reader];
          // With useAssociateId the item id is the associate id; otherwise it is the user id. The
          // associate id goes into ExtraInfo in both cases.
          if(useAssociateId)
          {
            id = associateId;
          }
          else
          {
            id = ejuserTableInfo.EjuserId[qeh.Reader];
          }

          string firstName = ejuserTableInfo.Firstname[qeh.Reader];
          string middleName = ejuserTableInfo.Middlename[qeh.Reader];
          string lastName = ejuserTableInfo.Lastname[qeh.Reader];
          string groupName = userGroupTableInfo.Name[qeh.Reader];
          int groupIdx = userGroupTableInfo.UserGroupId[qeh.Reader];

          SoListHeading heading = FindOrCreateHeading(groupIdx, groupName);

          // Non-empty name parts are joined with single spaces and the trailing space is trimmed.
          // "Ann", empty, "Lee" gives "Ann Lee", and a first name alone gives "Ann".
          StringBuilder name = new StringBuilder();
          if (!string.IsNullOrEmpty(firstName))
            name.Append(firstName).Append(" ");

          if (!string.IsNullOrEmpty(middleName))
            name.Append(middleName).Append(" ");

          if (!string.IsNullOrEmpty(lastName))
            name.Append(lastName);
          string extraInfo = CollectionOps.AddNamedValue("", "associateId", Convert.ToString(associateId));
          SoListItem item = new SoListItem(id, name.ToString().TrimEnd(new char[] { ' ' }), string.Empty, extraInfo);
          heading.Items.Add(item);

          count++;
        }
      }
    }

    private SoListHeading FindOrCreateHeading(int id, string name)
    {
      // Headings are matched by group name, not by the id argument, so two groups with the same
      // name share one heading. A new heading item carries id 0.
      SoListHeading heading = this.RawHeadingItems.Find(n => n.Heading.Name == name) as SoListHeading;
      if (heading == null)
      {
        heading = new ZenreTix.CRM.Lists.SoListHeading(new ZenreTix.CRM.Lists.SoListItem(0, name, string.Empty, string.Empty));
        RawHeadingItems.Add(heading);
      }

      return heading;

    }
  }
}
