/*
 * Builds the list of associates allowed to approve quotes. It joins person, associate, user-role
 * link, function-right-role link and function right, and keeps rows whose function right is
 * "quote-can-approve" or "admin-all". Each result row becomes a list item whose id is the
 * associate id and whose name is the formatted full name. Rows are added in the order set by the
 * associate order-by.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.DbExpression.Entities;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.Lists
{
    #region QuoteApprovers
    [MDOProviderPlugin("QuoteApprovers")]
    public class QuoteApprovers : LiteralsOnlyBase
    {
        public const string ProviderName = "QuoteApprovers";

        protected override void AddItems()
        {
            var personTI = TablesInfo.GetPersonTableInfo();
            var associateTI = TablesInfo.GetAssociateTableInfo();
            var urlTI = TablesInfo.GetUserRoleLinkTableInfo();
            var frrlTI = TablesInfo.GetFunctionRightRoleLinkTableInfo();
            var frTI = TablesInfo.GetFunctionRightTableInfo();

            Select sql = S.NewSelect();
            // Only the id and the three name parts are read back, so these are the only fields the
            // reader below may ask for.
            sql.ReturnFields.Add(associateTI.AssociateId, personTI.Firstname, personTI.MiddleName, personTI.Lastname);
            sql.JoinRestriction.InnerJoin(personTI.PersonId.Equal(associateTI.PersonId));
            sql.JoinRestriction.InnerJoin(associateTI.AssociateId.Equal(urlTI.AssociateId));
            sql.JoinRestriction.InnerJoin(urlTI.RoleId.Equal(frrlTI.RoleId));
            sql.JoinRestriction.InnerJoin(frrlTI.FunctionRightId.Equal(frTI.FunctionRightId));
            sql.Restriction = frTI.Name.Equal(S.Parameter("quote-can-approve"));
            // The OR is added after the first restriction is set, so a row matches when the
            // function right name equals either of the two values.
            sql.RestrictionOr(frTI.Name.Equal(S.Parameter("admin-all")));
            sql.OrderBy.Add(PersonNameFormatter.GetAssociateOrderBy(personTI));

            // The using block disposes the execution helper and its reader once every row has been
            // read.
            using (var execution = new QueryExecutionHelper(sql))
            {
                while (execution.Reader.Read())
                {
                    // Tooltip and extra info are left empty. Only the associate id and the
                    // assembled full name carry data.
                    RawRootItems.Add(new SoListItem(
                                         execution.Reader.GetInt32(associateTI.AssociateId),
                                         PersonNameFormatter.GetFullName(
                                             execution.Reader.GetString(personTI.Firstname),
                                             execution.Reader.GetString(personTI.MiddleName),
                                             execution.Reader.GetString(personTI.Lastname)),
                                         string.Empty, string.Empty));
                }
            }
        }
    }
    #endregion QuoteApprovers
}
