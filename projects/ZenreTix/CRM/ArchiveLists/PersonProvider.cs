/*
 * Lists persons from the person table, with a second selectable entity for retired persons. Both
 * constructors build a person extender with the same broad feature set, then register the
 * retiredPerson entity; the one taking includeContact adds one more flag when it is false.
 * InnerMapFields caches the person table, always returns the Retired field, and filters on Retired
 * unless retired persons are desired. For each row, GetEntityName classifies it by that Retired
 * value and InnerPopulateRowFromReader adds a person navigation hint.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;


namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// ZenreTix Person based on the Person table
    /// </summary>
    [ArchiveProvider(ProviderName, 1073741823)]
    public class PersonProvider : TypedQueryProviderBase<ArchiveRow, PersonPersonExtender>
    {
        public const string ProviderName = "Person";

        /// <summary>
        /// Set in InnerMapFields; InnerPopulateRowFromReader reads PersonId through it, so mapping
        /// has to run before rows are populated.
        /// </summary>
        private PersonTableInfo _ourPerson;

        private const string _personEntityName = "person";
        private const string _retiredEntityName = "retiredPerson";

        /// <summary>
        /// Reader position of the Retired field, -1 until the first row is classified; after one
        /// lookup the index is reused for all later rows.
        /// </summary>
        private int _retiredFieldIndex = -1;

        /// <summary>
        /// Constructor
        /// </summary>
        public PersonProvider()
            : base(
                new ArchiveRowTypeInfo(_personEntityName, "[SR_PL_PERSONS]", false),
                new PersonPersonExtender(
                    PersonExtenderBase.Features.ShallowContact |
                    PersonExtenderBase.Features.Udef |
                    PersonExtenderBase.Features.InfoText |
                    PersonExtenderBase.Features.Email |
                    PersonExtenderBase.Features.Phones |
                    PersonExtenderBase.Features.Interests |
                    PersonExtenderBase.Features.Address |
                    PersonExtenderBase.Features.NavigationLinks |
                    PersonExtenderBase.Features.SearchPhone |
                    PersonExtenderBase.Features.SearchAddress |
                    PersonExtenderBase.Features.Associate |
                    PersonExtenderBase.Features.Consent |
                    PersonExtenderBase.Features.Saint |
                    PersonExtenderBase.Features.Request |
                    PersonExtenderBase.Features.ProjectMember |
                    PersonExtenderBase.Features.Appointment))
        {
            Initialize();
        }

        /// <summary>
        /// similar to parameterless constructor but specify whether to include the barebones contact info (default is true)
        /// </summary>
        /// <param name="includeContact">do you wont the set to include barebones contact info?</param>
        public PersonProvider(bool includeContact)
            : base(
                new ArchiveRowTypeInfo(_personEntityName, "[SR_PL_PERSONS]", false),
                new PersonPersonExtender(
                    (includeContact ? 0 : (PersonExtenderBase.Features)1024) |
                    PersonExtenderBase.Features.ShallowContact |
                    PersonExtenderBase.Features.Udef |
                    PersonExtenderBase.Features.InfoText |
                    PersonExtenderBase.Features.Email |
                    PersonExtenderBase.Features.Phones |
                    PersonExtenderBase.Features.Interests |
                    PersonExtenderBase.Features.Address |
                    PersonExtenderBase.Features.NavigationLinks |
                    PersonExtenderBase.Features.SearchPhone |
                    PersonExtenderBase.Features.SearchAddress |
                    PersonExtenderBase.Features.Associate |
                    PersonExtenderBase.Features.Consent |
                    PersonExtenderBase.Features.Saint |
                    PersonExtenderBase.Features.Request |
                    PersonExtenderBase.Features.ProjectMember |
                    PersonExtenderBase.Features.Appointment))
        {
            // Runs after the base constructor, so the extender built from includeContact already
            // exists when the retired entity is registered.
            Initialize();
        }

        /// <summary>
        /// Shared by both constructors so the retiredPerson entity is registered the same way; it
        /// passes true where the person entity in the base call passes false.
        /// </summary>
        private void Initialize()
        {
            RegisterEntity(new ArchiveRowTypeInfo(_retiredEntityName, "[SR_PA_RETIRED_PERSONS]", true));
        }

        /// <summary>
        /// Adds a navlink (person_id) to the row
        /// </summary>
        /// <param name="reader">The reader with the row queried from Person</param>
        /// <param name="row">The current row</param>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            row.AddLinkHint("nav=person&person_id=" + reader.GetInt32(_ourPerson.PersonId).ToString());
        }

        /// <summary>
        /// do standard mapping but direct the result's fields to Person like before
        /// </summary>
        public override void InnerMapFields()
        {
            _ourPerson = PrimaryTable as PersonTableInfo;
            // Retired is returned even when no column asks for it, because GetEntityName reads it
            // on every row.
            Query.Query.ReturnFields.Add(_ourPerson.Retired);

            // When the retiredPerson entity is not selected, the query itself is narrowed on
            // Retired, so those rows are never read.
            if (!IsEntityDesired(_retiredEntityName))
                Query.Query.RestrictionAnd(_ourPerson.Retired.Equal(S.Parameter(0)));
        }

        protected override string GetEntityName(SoDataReader reader)
        {
            if (_retiredFieldIndex == -1)
            {
                var personTable = PrimaryTable as PersonTableInfo;
                _retiredFieldIndex = reader.GetIndexOfField(personTable.Retired);
            }

            // Retired 0 gives the entity 'person'; any other value, such as 1, gives
            // 'retiredPerson'.
            if (reader.GetInt16(_retiredFieldIndex) == 0)
                return _personEntityName;

            return _retiredEntityName;
        }
    }
}
