/*
 * Provides a person list restricted by semicolon-separated options in AdditionalInfo: a contact,
 * membership in a project, one or more person ids, or leaving out retired persons. Options combine
 * by AND. Unsupported keys or shapes throw SoIllegalOperationException, while unknown single-word
 * flags are ignored. Search goes through ContactPersonSearchHelper. OnRead gives each person a
 * status showing whether they are the current user's associate or another associate that is not
 * deleted.
 */
using System;
using System.Linq;

using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Lists
{
    internal class PersonListGenericContactProjectProvider : AnyTableListProviderBase
    {
        private PersonTableInfo _personTableInfo = TablesInfo.GetPersonTableInfo();
        private ProjectMemberTableInfo _projectMemberTableInfo = TablesInfo.GetProjectMemberTableInfo();

        internal PersonListGenericContactProjectProvider()
        {

        }

        protected override void Init()
        {
        }

        protected override Select GetMainQuery()
        {
            Select sql = S.NewSelect();

            // This info here is used because it is the default info used by SoListInfo. If you need more info,
            // use the Init-method instead.
            sql.ReturnFields.Add(_personTableInfo.PersonId, _personTableInfo.Title, _personTableInfo.Mrmrs, _personTableInfo.Firstname, _personTableInfo.MiddleName, _personTableInfo.Lastname);

            // For example, "contact_id=5;excluderetired" yields ContactId = 5 AND Retired = false.
            if (!string.IsNullOrEmpty(AdditionalInfo))
            {
                foreach (var arg in AdditionalInfo.Split(';'))
                {
                    var extra = arg.Split('=');
                    // Handles key=value pairs whose value parses as an int. The key is matched
                    // ignoring case.
                    if (extra.Length == 2 && int.TryParse(extra[1], out var value))
                    {
                        switch (extra[0].ToLowerInvariant())
                        {
                            case "contact_id":
                                sql.RestrictionAnd(_personTableInfo.ContactId.Equal(S.Parameter(value)));
                                break;

                            case "project_id":
                                // The project id check is part of the inner join condition, so
                                // only members of that project remain.
                                sql.JoinRestriction.InnerJoin(_personTableInfo.PersonId.Equal(_projectMemberTableInfo.PersonId),
                                                              _projectMemberTableInfo.ProjectId.Equal(S.Parameter(value)));
                                break;

                            case "person_id":
                                sql.RestrictionAnd(_personTableInfo.PersonId.Equal(S.Parameter(value)));
                                break;

                            case "selection_id":
                                // A selection_id with an integer value throws here.
                                // PersonListProvider sends a single selection_id to an archive
                                // list instead of to this provider.
                                throw new SoIllegalOperationException("selection_id support in 'person' MDOlist should have caught this earlier...");

                            default:
                                // For example, "company_id=3" ends here.
                                throw new SoIllegalOperationException("The 'person' MDO provider does not support extraInfo " + AdditionalInfo +
                                                                      ", please provide either a contact_id or a project_id");

                        }
                    }
                    else if (extra.Length == 2 && extra[0] == "person_id")
                    {
                        //support for list of multiple persons
                        var ids = extra[1].Split(',');
                        // Reached for values such as "1,2,3", which fail the int parse. The key
                        // match is case-sensitive, and each part goes through int.Parse, so a
                        // non-numeric part throws FormatException.
                        sql.RestrictionAnd(_personTableInfo.PersonId.In(Argument.ToArgumentArray(ids.Select(x => int.Parse(x)).ToArray())));
                    }
                    else if (extra.Length == 1)
                    {
                        // Single tokens without "=" are flags. Unknown flags, and empty segments
                        // left by a trailing ";", are silently ignored.
                        switch (extra[0].ToLowerInvariant())
                        {
                            case "excluderetired":
                                sql.RestrictionAnd(_personTableInfo.Retired.Equal(S.Parameter(false)));
                                break;
                        }
                    }
                    else
                    {
                        // For example, "a=b=c", "contact_id=x" and "Person_ID=1,2" all throw here.
                        throw new SoIllegalOperationException("The 'person' MDO provider does not support extraInfo " + AdditionalInfo +
                                                              ", please provide either a contact_id or a project_id");
                    }
                }
            }

            return sql;
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            ContactPersonSearchHelper.ModifyPersonSearchRestriction(sql, _personTableInfo, searchValue);
        }

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            var personId = reader.GetInt32(_personTableInfo.PersonId);
            string resultName = PersonNameFormatter.GetFullName(reader.GetString(_personTableInfo.Firstname), reader.GetString(_personTableInfo.MiddleName), reader.GetString(_personTableInfo.Lastname));
            string resultStatus = string.Empty;

            // The status is "Associate_Current" when the person's associate is the current
            // principal. Otherwise it is "associate" when the associate id is non-zero and that
            // associate isn't marked deleted. A cache miss counts as not deleted, because null is
            // not equal to 1.
            int associateId = AssociateCache.GetCurrent().GetPersonAssociateId(personId);
            if (associateId == ZenreTix.SoContext.CurrentPrincipal.AssociateId)
            {
                resultStatus = "Associate_Current";
            }
            else if (associateId != 0 && AssociateCache.GetCurrent().GetAssociate(associateId)?.Deleted != 1)
            {
                resultStatus = "associate";
            }

            // For person 42, the hint is "{person_id=42}".
            var resultHint = "{person_id=" + personId.ToString() + "}";
            var resultType = "Person";
            int resultColor = 0;

            return new SoListItem(personId, resultName, resultHint, (short)(lastRank + 1), false, resultType, resultColor, resultStatus, string.Empty, string.Empty, "");
        }


        protected override TableInfo TableInfo
        {
            get { return _personTableInfo; }

        }
    }
}
