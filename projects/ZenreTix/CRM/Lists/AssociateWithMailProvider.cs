/*
 * Extends the associate list so each entry also carries the person's rank-1 email address. The
 * common query gains a left outer join to the email table and returns the address. Each item's
 * display name then gets that address appended in angle brackets. The three collection hooks only
 * pass through to the base class.
 */
using System;
using System.Collections.Generic;
using System.Data;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Distribution.Mail;
using ZenreTix.Pss.Collections;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
  [MDOProviderPlugin("associatewithmail")]
  class AssociateWithMailProvider : AssociateMDOProviderBase
  {
    private EmailTableInfo _mailTableInfo = TablesInfo.GetEmailTableInfo();

    public AssociateWithMailProvider()
      : base(AssociateMDOProviderType.Associate)
    {
    }

    protected override string GetItemName(ListTableRow row)
    {
      string result = base.GetItemName(row);

      string email = (string)row.GetValue("emailAddress");

      // When the join finds no rank-1 email row, the address is null and the name from the base
      // class is returned unchanged. With name "A" and an address X, the result is "A <X>".
      if (!string.IsNullOrEmpty(email))
        return result + " <" + email + ">";
      else
        return result;

    }

    protected override void OnAddHistoryElementToCollection(SoListItem item)
    {
      base.OnAddHistoryElementToCollection(item);
    }

    protected override void OnAddSubItemToCollection(SoListItem item, List<ISoListItem> headingItemsCollection)
    {
      base.OnAddSubItemToCollection(item, headingItemsCollection);
    }

    protected override void OnAddRootElementToCollection(SoListItem item)
    {
      base.OnAddRootElementToCollection(item);
    }

    protected override void GenerateCommonQuery(ListTableRows.CustomSearch query, ListInfo li)
    {
      base.GenerateCommonQuery(query, li);
      query.AdditionalReturnFields.Add(_mailTableInfo.EmailAddress);


      // Rank and type sit in the join condition rather than in WHERE. That keeps associates
      // without a matching email row in the list instead of filtering them out.
      Restriction restr =
        _mailTableInfo.Rank.Equal(S.Parameter(1)).And(_mailTableInfo.Type.Equal(S.Parameter(EmailType.Email)));

      query.JoinRestriction.LeftOuterJoin(PersonTableInfo.PersonId.Equal(_mailTableInfo.PersonId), restr);

    }
  }
}
