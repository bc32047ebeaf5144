/*
 * Lists owner companies, meaning contacts that have a row in the owner contact link table, and
 * shows whether each is a satellite and how many associates it has. InnerMapFields adds a get-all
 * restriction after base mapping. PostProcessQuery joins the owner link and satellite tables and
 * returns the satellite contact id. InnerPopulateRowFromReader reads that id, runs a separate
 * count query for each row, and sets the row's rights from both results.
 */
using System;
using System.Linq;
using ZenreTix.License;
using ZenreTix.Data;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.ArchiveExtenders;

namespace ZenreTix.CRM.ArchiveLists
{
    #region Provider
    [ArchiveProvider("OwnerContacts")]
    public class OwnerContactsProvider : TypedQueryProviderBase<ArchiveRow, ContactContactExtender>
    {
        public const string ProviderName = "OwnerContacts";

        public const string RowTypeContact = "contact";

        /// <summary>
        /// Registers one "contact" row type, labelled as a company.
        /// </summary>
        protected OwnerContactsProvider() : base(new ArchiveRowTypeInfo(RowTypeContact, "[SR_SINGULAR_COMPANY]", false)) { }

        #region Columns
        protected ArchiveColumnInfo _colIsSatellite = new ArchiveColumnInfo(@"contactIsSatellite", "[SR_ADMIN_SYSTEM_COMPANIES_ACTIVE_SATELLITES]", "", "icon", false, true, "50%");
        protected ArchiveColumnInfo _colNumberOfAssociates = new ArchiveColumnInfo(@"numberOfAssociates", "[SR_ADMIN_SYSTEM_COMPANIES_ASSOCIATES]", "", "int", false, true, "50%");
        #endregion

        #region Mapping query
        public override void InnerMapFields()
        {
            base.InnerMapFields();
            // Once base fields are mapped, the list is given a get-all restriction, so it does not
            // depend on caller restrictions to return rows.
            SetRestriction(new ArchiveRestrictionInfo(GetAllRestriction, "true"));
        }

        #endregion

        #region PostProcessQuery
        public override void PostProcessQuery()
        {
            base.PostProcessQuery();

            ContactTableInfo contact = RootExtenders[0].TableToExtend as ContactTableInfo;
            OwnerContactLinkTableInfo owner = TablesInfo.GetOwnerContactLinkTableInfo();
            SatelliteTableInfo satellite = TablesInfo.GetSatelliteTableInfo();

            // The inner join keeps only contacts with an owner link. The left outer join also
            // keeps contacts that have no satellite row.
            RootQuery.Query.JoinRestriction.InnerJoin(contact.ContactId.Equal(owner.ContactId));
            RootQuery.Query.JoinRestriction.LeftOuterJoin(contact.ContactId.Equal(satellite.ContactId));

            // Returned so each row can use the satellite contact id to tell whether the company is
            // a satellite.
            RootQuery.Query.ReturnFields.Add(satellite.ContactId);
        }
        #endregion

        #region PopulateRow

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);
    
            // Both columns are added empty first, so ColumnData below can index them by name.
            row.AddOverlappingColumn(_colIsSatellite.Name, "");
            row.AddOverlappingColumn(_colNumberOfAssociates.Name, "");

            // The row key is used as the contact id, and this runs one extra query for every row.
            int numOfPeople = CountAssociates(row.RowKey);

            SatelliteTableInfo sti = TablesInfo.GetSatelliteTableInfo();
            int contactIdInSat = (int)reader.GetFieldValue(sti.ContactId);

            // A satellite contact id above 0 marks the company as a satellite and shows
            // "Yes_Superlist".
            row.ColumnData[@"contactIsSatellite"].DisplayValue = contactIdInSat > 0 ? "Yes_Superlist" : "";
            row.ColumnData[@"contactIsSatellite"].RawValue = contactIdInSat > 0;

            row.ColumnData[@"numberOfAssociates"].DisplayValue = numOfPeople.ToString();
            row.ColumnData[@"numberOfAssociates"].RawValue = numOfPeople;

            // Companies with associates or satellite status get full control without delete
            // rights; empty, non-satellite ones get full control.
            if (numOfPeople > 0 || contactIdInSat > 0)
                row.RowRight = RightsFactory.Get(ETableRight.FULL & ~ETableRight.Delete);
            else
                row.RowRight = RightsFactory.Get(ETableRight.FULL);
        }

        /// <summary>
        /// Counts associates whose person belongs to the contact, leaving out the external and
        /// anonymous associate types, and returns 0 when the query yields no row. For example, a
        /// company with three associates of other types and one external associate gives 3.
        /// </summary>
        private static int CountAssociates(int contactId)
        {
            AssociateTableInfo assoc = TablesInfo.GetAssociateTableInfo();
            PersonTableInfo pers = TablesInfo.GetPersonTableInfo();

            Count countPersons = S.FieldExpression.Count(assoc.AssociateId);

            Select sqlQuery = S.NewSelect();

            sqlQuery.JoinRestriction.LeftOuterJoin(assoc.PersonId.Equal(pers.PersonId));
            sqlQuery.RestrictionAnd(pers.ContactId.Equal(S.Parameter(contactId)));
            sqlQuery.RestrictionAnd(assoc.Type.UnEqual(S.Parameter(UserType.ExternalAssociate)));
            sqlQuery.RestrictionAnd(assoc.Type.UnEqual(S.Parameter(UserType.AnonymousAssociate)));
            sqlQuery.ReturnFields.Add(countPersons);

            int numberOfPersons = 0;

            using (QueryExecutionHelper eh = new QueryExecutionHelper(sqlQuery, true))
            {
                if (eh.Reader.Read())
                {
                    numberOfPersons = eh.Reader.GetInt32(0);
                }
            }
            return numberOfPersons;
        }
        #endregion
    }
    #endregion
}
