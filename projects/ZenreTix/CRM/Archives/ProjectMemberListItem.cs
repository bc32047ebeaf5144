/*
 * Holds one project member row from a ProjectMemberListQuery result, or empty defaults when no
 * reader is given. Load resets every field and records the table right for the project member
 * table. It then copies the twenty columns by position, checking the field right only for the
 * member id, project id, contact id, person id and member type columns. The email and phone
 * columns come from outer joins, so they hold 0 or the empty string for a person who has none.
 */
using System;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Security;
using ZenreTix.Data;

namespace ZenreTix.CRM.Archives
{
    /// <summary>
    /// One row of a ProjectMemberList.
    /// </summary>
    public sealed class ProjectMemberListItem : ListItemBase<ProjectMemberList.ProjectMemberListQuery>
    {
        private int _projectMemberId;
        private int _projectId;
        private string _projectName;
        private int _contactId;
        private string _contactName;
        private string _contactDepartment;
        private int _countryId;
        private int _personId;
        private string _personFirstName;
        private string _personMiddleName;
        private string _personLastName;
        private string _mrmrs;
        private int _emailId;
        private string _emailAddress;
        private string _emailAddressName;
        private int _phoneId;
        private string _phoneNumber;
        private int _projectFunctionId;
        private string _projectFunction;
        private string _comment;

        public int ProjectMemberId { get { return _projectMemberId; } }
        public int ProjectId { get { return _projectId; } }
        public string ProjectName { get { return _projectName; } }
        public int ContactId { get { return _contactId; } }
        public string ContactName { get { return _contactName; } }
        public string ContactDepartment { get { return _contactDepartment; } }
        public int CountryId { get { return _countryId; } }
        public int PersonId { get { return _personId; } }
        public string PersonFirstName { get { return _personFirstName; } }
        public string PersonMiddleName { get { return _personMiddleName; } }
        public string PersonLastName { get { return _personLastName; } }
        public string Mrmrs { get { return _mrmrs; } }
        public int EmailId { get { return _emailId; } }
        public string EmailAddress { get { return _emailAddress; } }
        public string EmailAddressName { get { return _emailAddressName; } }
        public int PhoneId { get { return _phoneId; } }
        public string PhoneNumber { get { return _phoneNumber; } }
        public int ProjectFunctionId { get { return _projectFunctionId; } }
        public string ProjectFunction { get { return _projectFunction; } }
        public string Comment { get { return _comment; } }

        /// <summary>
        /// A null reader leaves a blank item filled by Initialize instead of reading anything.
        /// </summary>
        public ProjectMemberListItem(ProjectMemberList.ProjectMemberListQuery query, SoDataReader reader)
        {
            if (reader != null)
                Load(query, reader);
            else
                Initialize();
        }

        protected override void Initialize()
        {
            // Every field gets 0 or the empty string, never null, so callers need no null checks
            // on the properties.
            _projectMemberId = 0;
            _projectId = 0;
            _projectName = string.Empty;
            _contactId = 0;
            _contactName = string.Empty;
            _contactDepartment = string.Empty;
            _countryId = 0;
            _personId = 0;
            _personFirstName = string.Empty;
            _personMiddleName = string.Empty;
            _personLastName = string.Empty;
            _mrmrs = string.Empty;
            _emailId = 0;
            _emailAddress = string.Empty;
            _emailAddressName = string.Empty;
            _phoneId = 0;
            _phoneNumber = string.Empty;
            _projectFunctionId = 0;
            _projectFunction = string.Empty;
            _comment = string.Empty;
        }

        /// <summary>
        /// Columns are read by ordinal, in the order ProjectMemberListQuery selects them.
        /// </summary>
        protected override void Load(ProjectMemberList.ProjectMemberListQuery query, SoDataReader reader)
        {
            if (reader == null)
                throw new NullReferenceException("SODataReader is null");

            // Fields are reset first, so any column skipped by a failed right check keeps the
            // default rather than an older value.
            Initialize();
            // The right on the project member table is stored on the item, next to the per-column
            // rights asked below.
            TableRight = reader.Sentries.TableRight(query.ProjectMemberTable);

            // The member id is read without a DBNull check, as the key of the project member
            // table.
            if (HandleFieldRights("ProjectmemberId", reader.Sentries, reader.GetFieldInfo(0), reader.GetFieldType(0), EFieldRight.Read, true))
                _projectMemberId = reader.GetInt32(0);
            if (HandleFieldRights("ProjectId", reader.Sentries, reader.GetFieldInfo(1), reader.GetFieldType(1), EFieldRight.Read, true))
                _projectId = reader.IsDBNull(1) ? 0 : reader.GetInt32(1);
            // The project name is copied without a right check, even when the project id above was
            // refused.
            _projectName = reader.IsDBNull(2) ? "" : reader.GetString(2);
            if (HandleFieldRights("ContactId", reader.Sentries, reader.GetFieldInfo(3), reader.GetFieldType(3), EFieldRight.Read, true))
                _contactId = reader.IsDBNull(3) ? 0 : reader.GetInt32(3);
            // The contact columns come from a left outer join and are 0 or empty for a member with
            // no contact. The same holds for the person columns.
            _contactName = reader.IsDBNull(4) ? "" : reader.GetString(4);
            _contactDepartment = reader.IsDBNull(5) ? "" : reader.GetString(5);
            _countryId = reader.IsDBNull(6) ? 0 : reader.GetInt32(6);
            if (HandleFieldRights("PersonId", reader.Sentries, reader.GetFieldInfo(7), reader.GetFieldType(7), EFieldRight.Read, true))
                _personId = reader.IsDBNull(7) ? 0 : reader.GetInt32(7);
            _personFirstName = reader.IsDBNull(8) ? "" : reader.GetString(8);
            _personMiddleName = reader.IsDBNull(9) ? "" : reader.GetString(9);
            _personLastName = reader.IsDBNull(10) ? "" : reader.GetString(10);
            _mrmrs = reader.IsDBNull(11) ? "" : reader.GetString(11);
            // These five columns come from the email and private phone joins and are filled from
            // whichever row of the member this is. With the query's ordering, the first row per
            // member holds the lowest ranks.
            _emailId = reader.IsDBNull(12) ? 0 : reader.GetInt32(12);
            _emailAddress = reader.IsDBNull(13) ? "" : reader.GetString(13);
            _emailAddressName = reader.IsDBNull(14) ? "" : reader.GetString(14);
            _phoneId = reader.IsDBNull(15) ? 0 : reader.GetInt32(15);
            _phoneNumber = reader.IsDBNull(16) ? "" : reader.GetString(16);
            // The member type index is checked under the name ProjectMemberTypeId and stored as
            // the project function id.
            if (HandleFieldRights("ProjectMemberTypeId", reader.Sentries, reader.GetFieldInfo(17), reader.GetFieldType(17), EFieldRight.Read, true))
                _projectFunctionId = reader.IsDBNull(17) ? 0 : reader.GetInt32(17);
            // The function name comes from the member type join and the comment from the text
            // join; both are empty when the member has no row there.
            _projectFunction = reader.IsDBNull(18) ? "" : reader.GetString(18);
            _comment = reader.IsDBNull(19) ? "" : reader.GetString(19);
        }
    }
}
