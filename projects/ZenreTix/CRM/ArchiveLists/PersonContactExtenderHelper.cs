using System;
using System.Collections.Generic;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using System.Linq;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Provides common column extenders used by multiple Person lists. It is not intended to be used as a
    /// standard IArchiveExtender. Instead, it is used as a helper/container for related extenders for
    /// columns in the lists.
    /// </summary>
    public class PersonContactExtenderHelper
    {
        /// <summary>
        /// The extensible columns used by this helper.
        /// </summary>
        private ExtensibleColumnsBase _parent;

        /// <summary>
        /// The person table to use in database operations (which varies)
        /// </summary>
        private PersonTableInfo _ourTable;

        #region ArchiveColumnInfo Column Definitions
        protected ArchiveColumnInfo _colAddressId = new ArchiveColumnInfo("address/addressId", "[SR_ADDRESS_ID]", "[SR_ADDRESS_ID_TOOLTIP]", "int", false, false, "8c");
        protected ArchiveColumnInfo _colLine1 = new ArchiveColumnInfo("address/line1", "[SR_AL_ADDRESS1]", "[SR_ADDRESS_LINE1_TOOLTIP]", "string", false, true, "10%");
        protected ArchiveColumnInfo _colLine2 = new ArchiveColumnInfo("address/line2", "[SR_AL_ADDRESS2]", "[SR_ADDRESS_LINE2_TOOLTIP]", "string", false, true, "10%");
        protected ArchiveColumnInfo _colLine3 = new ArchiveColumnInfo("address/line3", "[SR_AL_ADDRESS3]", "[SR_ADDRESS_LINE3_TOOLTIP]", "string", false, true, "10%");
        protected ArchiveColumnInfo _colCounty = new ArchiveColumnInfo("address/county", "[SR_SEARCH_COUNTY]", "[SR_SEARCH_CRITERION_CONTACT_COUNTY_TOOLTIP]", "string", false, true, "10%");
        protected ArchiveColumnInfo _colCity = new ArchiveColumnInfo("address/city", "[SR_SEARCH_CITY]", "[SR_SEARCH_CRITERION_CONTACT_CITY_TOOLTIP]", "string", false, true, "10%");
        protected ArchiveColumnInfo _colZip = new ArchiveColumnInfo("address/zip", "[SR_SEARCH_ZIP]", "[SR_SEARCH_CRITERION_CONTACT_ZIP_TOOLTIP]", "string", false, true, "10%");
        #endregion

        #region Contact and Person Visibility and Orderability constants
        private const bool DenyOrderBy = false;
        private const bool AllowOrderBy = true;
        private const bool Visible = true;
        private const bool Invisible = false;
        #endregion

        #region AddressExtenders
        private PersonAddressExtender _personAddressExtender;
        private PersonContactPostalAddressExtender _personContactPostalAddressExtender;

        private string _personAddressPrefix = "personAddress";
        private string _personContactPostalAddressPrefix = "personContactPostalAddress";

        #endregion

        #region Constructors
        /// <summary>
        /// Constructs a common extender helper for generalized Person/Contact columns
        /// </summary>
        /// <param name="parent">Parent extensible columns class</param>
        public PersonContactExtenderHelper(ExtensibleColumnsBase parent)
        {
            _parent = parent;
        }

        /// <summary>
        /// Sets the person table used as base for querying person-related information for the
        /// helper-produced columns
        /// </summary>
        /// <param name="ourTable">The person table to use</param>
        public void SetPersonTableInfo(PersonTableInfo ourTable)
        {
            _ourTable = ourTable;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Retrieves the accurate full name column for the current DB/sortorder
        /// </summary>
        /// <param name="reader">SoDataReader instance to use for retrieving the result</param>
        /// <param name="row">Requesting row</param>
        /// <param name="wantNavLinks">True for hyperlink navigation</param>
        /// <returns>The correct full name for the archive row based on database sortorder</returns>
        public ArchiveColumnData GetFullName(SoDataReader reader, ArchiveRow row, bool wantNavLinks)
        {
            string fName = reader.GetString(_ourTable.Firstname);
            string mName = reader.GetString(_ourTable.MiddleName);
            string lName = reader.GetString(_ourTable.Lastname);

            // The person id both keys the tooltip and, when links are wanted, forms the person
            // navigation link, so PersonId must be part of the query for this column.
            ArchiveColumnData data = new ArchiveColumnData(
              PersonNameFormatter.GetFullName(fName, mName, lName),
              TooltipProvider.MakeTooltipHint("person_id", reader.GetInt32(_ourTable.PersonId)));

            if (wantNavLinks)
                data.LinkHint = "nav=person&person_id=" + reader.GetInt32(_ourTable.PersonId);

            return data;
        }

        public ArchiveColumnData GetFullNameWithContact(SoDataReader reader, ArchiveRow row,
            bool wantNavLinks, ContactExtenderBase contactExtender)
        {
            ArchiveColumnData fullNameData = GetFullName(reader, row, wantNavLinks);

            // A new object is built rather than editing the one from GetFullName, so the contact
            // suffix never leaks into that result; only the display text, tooltip and link are
            // carried over.
            ArchiveColumnData fullNameWithContactData = new ArchiveColumnData(fullNameData.DisplayValue, fullNameData.TooltipHint);
            ArchiveColumnData contactData = contactExtender.GetNameAndDepartment(reader);
            string contact = contactData.DisplayValue;

            // The contact part is appended only when it is non-empty, giving "Name (Contact,
            // Department)"; RawValue is set along with DisplayValue so both hold the combined
            // text.
            if (!string.IsNullOrEmpty(contact))
                fullNameWithContactData.RawValue = fullNameWithContactData.DisplayValue = fullNameWithContactData.DisplayValue + " (" +  contact + ")";

            fullNameWithContactData.LinkHint = fullNameData.LinkHint;
            return fullNameWithContactData;
        }


        /// <summary>
        /// Gets the ArchiveColumnData for the combined name and department for a contact
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="contactInfo"></param>
        /// <param name="wantNavLinks"></param>
        /// <returns></returns>
        public static ArchiveColumnData GetNameAndDepartment(SoDataReader reader, ContactTableInfo contactInfo, bool wantNavLinks)
        {
            string name = reader.GetString(contactInfo.Name);
            string department = reader.GetString(contactInfo.Department);

            // Only the name is trimmed; the department is appended as read. A department of null
            // is not equal to the empty string, so it would still add ", ".
            ArchiveColumnData data = new ArchiveColumnData(
                name.Trim() + (department != string.Empty ? ", " + department : string.Empty),
                TooltipProvider.MakeTooltipHint("contact_id", reader.GetInt32(contactInfo.ContactId)));

            if (wantNavLinks)
                data.LinkHint = "nav=contact&contact_id=" + reader.GetInt32(contactInfo.ContactId);

            return data;
        }

        /// <summary>
        /// Sets the OrderByMapping values for Full Name and FullNameWithContact
        /// </summary>
        /// <param name="_colFullName"></param>
        /// <param name="_colFullNameWithContact"></param>
        /// <param name="_colFirstName"></param>
        /// <param name="_colMiddleName"></param>
        /// <param name="_colLastName"></param>
        /// <param name="_colPosition"></param>
        /// <param name="_colRank"></param>
        public void SetFullNameOrderBy(ArchiveColumnInfo _colFullName,
            ArchiveColumnInfo _colFullNameWithContact,
            ArchiveColumnInfo _colFirstName,
            ArchiveColumnInfo _colMiddleName,
            ArchiveColumnInfo _colLastName,
            ArchiveColumnInfo _colPosition,
            ArchiveColumnInfo _colRank)
        {
            // The full name columns sort to match how names are displayed, so sorting follows the
            // visible text; a null column is skipped, so a list may pass only one of the two.
            switch (PersonNameFormatter.GetNameFormatStylePreference())
            {
                case PersonNameFormatter.NameFormatStylePreference.FirstNameLastName:
                case PersonNameFormatter.NameFormatStylePreference.FirstNameOnly:
                    // Not usually used
                    if (_colFullName != null)
                        _parent.SetOrderByMapping(_colFullName, _colFirstName, _colLastName);
                    if (_colFullNameWithContact != null)
                        _parent.SetOrderByMapping(_colFullNameWithContact, _colFirstName, _colLastName);
                    break;

                // Any style not listed falls into the last-name-first mapping, so a new preference
                // value still gets a sort order.
                default:
                // fall thru
                case PersonNameFormatter.NameFormatStylePreference.LastNameFirstName:
                case PersonNameFormatter.NameFormatStylePreference.LastNameOnly:
                    // This is the most common case
                    if (_colFullName != null)
                        _parent.SetOrderByMapping(_colFullName, _colLastName, _colFirstName);
                    if (_colFullNameWithContact != null)
                        _parent.SetOrderByMapping(_colFullNameWithContact, _colLastName, _colFirstName);
                    break;

                case PersonNameFormatter.NameFormatStylePreference.Position:
                    // Probably not super-useful to sort by position
                    if (_colFullName != null)
                        _parent.SetOrderByMapping(_colFullName, _colPosition);
                    if (_colFullNameWithContact != null)
                        _parent.SetOrderByMapping(_colFullNameWithContact, _colPosition);
                    break;

                case PersonNameFormatter.NameFormatStylePreference.ListOrder:
                    // Possibly useful to sort by list order...?
                    if (_colFullName != null)
                        _parent.SetOrderByMapping(_colFullName, _colRank);
                    if (_colFullNameWithContact != null)
                        _parent.SetOrderByMapping(_colFullNameWithContact, _colRank);
                    break;
            }
        }

        /// <summary>
        /// Applies restriction on the Query for handling fullname
        /// </summary>
        /// <param name="restriction"></param>
        /// <param name="targetQuery"></param>
        public void ProcessFullNameRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
        {
            // Old behavior required ' ' as separator for backwards compatibility, but was also documented to work with ','-as-separator
            string[] split = restriction.ScalarValue.Split(
                restriction.ScalarValue.Contains(",")
                    ? new char[] { ',' }
                    : new char[] { ' ' });
            // String.Split always yields at least one element, so this check never returns; an
            // empty value reaches the single-part branch.
            if (split.Length == 0)
                return;
            // A single term matches either the first or the last name, so "Smith" finds people
            // with that first or last name.
            if (split.Length == 1)
            {
                ArchiveRestrictionInfo tmpRes;
                tmpRes = new ArchiveRestrictionInfo(restriction);
                tmpRes.Values = new string[] { split[0] };
                Restriction fn = RestrictionOperations.CreateSqlRestriction(tmpRes, this._ourTable.Firstname);
                Restriction ln = RestrictionOperations.CreateSqlRestriction(tmpRes, this._ourTable.Lastname);
                targetQuery.AddExpansion(restriction, fn.Or(ln));
            }
            else
            {
                // With several parts only the first and last are used, and both must match: "Anna
                // Maria Berg" becomes first name "Anna" and last name "Berg", and the middle part
                // is ignored. The last name is trimmed, so ", " input still matches the last
                // name.
                string lastName = split[split.Length - 1].Trim(); // The last bit is the last name
                ArchiveRestrictionInfo firstnameRestr = new ArchiveRestrictionInfo(restriction);
                firstnameRestr.Values = new string[] { split[0] };
                Restriction firstName = RestrictionOperations.CreateSqlRestriction(firstnameRestr, this._ourTable.Firstname);
                firstnameRestr = new ArchiveRestrictionInfo(restriction);
                firstnameRestr.Values = new string[] { lastName };
                Restriction lastNameRes = RestrictionOperations.CreateSqlRestriction(firstnameRestr, this._ourTable.Lastname);
                targetQuery.AddExpansion(restriction, firstName.And(lastNameRes));
            }
        }

        #endregion

        #region AddressWork

        /// <summary>
        /// Enumerates the address columns
        /// </summary>
        public IEnumerable<ArchiveColumnInfo> AddressColumns { 
            get {
                // The order here sets the order in which PopulateAddressColumns adds the
                // overlapping columns.
                yield return _colAddressId;
                yield return _colLine1;
                yield return _colLine2;
                yield return _colLine3;
                yield return _colCounty;
                yield return _colCity;
                yield return _colZip; 
            } 
        }

        /// <summary>
        /// Both extenders are registered with the parent, so calling this twice would register them
        /// twice; SetDesiredAddressColumns calls it only while the person address extender is still
        /// null.
        /// </summary>
        public void InitializeAddressExtenders()
        {
            _personAddressExtender = AddAndInitializeExtensionProvider(
                new ZenreTix.CRM.ArchiveLists.PersonAddressExtender(),
                _personAddressPrefix,
                "[SR_PREFIX_PERSONADDRESS]");

            _personContactPostalAddressExtender = AddAndInitializeExtensionProvider(
                new ZenreTix.CRM.ArchiveLists.PersonContactPostalAddressExtender(),
                _personContactPostalAddressPrefix,
                "[SR_PREFIX_PERSONCONTACTPOSTALADDRESS]");
        }

        /// <summary>
        /// Sets the desired columns on the Person and Person Contact extenders if any of the AddressColumns are requested by the list
        /// </summary>
        /// <param name="columnIds"></param>
        public bool SetDesiredAddressColumns(string[] columnIds)
        {
            // Lazy setup, so lists that never ask for address columns do not register the address
            // extenders.
            if (_personAddressExtender == null)
            {
                InitializeAddressExtenders();
            }
            // Avoid duplicating the SetDesiredColumns calls to the Person and Contact Address extenders, while avoiding extra lookups for each column
            bool found = false;
            foreach (ArchiveColumnInfo addressColumn in AddressColumns)
            {
                // null-tolerant comparison of column names
                if (System.Array.Exists(columnIds, name => System.StringComparer.OrdinalIgnoreCase.Equals(addressColumn.Name, name)))
                {
                    // The prefix fields start as the bare prefixes passed to the extenders and are
                    // rewritten here, once, to the extenders' full name prefixes plus a delimiter.
                    // PopulateAddressColumns reads them, so it only finds data after a call that
                    // returned true.
                    if (!found)
                    {
                        // Handle combining the NamePrefixes from the extenders for the more specific names for the extended columns
                        _personAddressPrefix = _personAddressExtender.NamePrefix + (!_personAddressExtender.NamePrefix.EndsWith(".") ? ArchiveColumnInfo.NamePrefixDelimiter : string.Empty);
                        _personContactPostalAddressPrefix = _personContactPostalAddressExtender.NamePrefix + (!_personContactPostalAddressExtender.NamePrefix.EndsWith(".") ? ArchiveColumnInfo.NamePrefixDelimiter : string.Empty);
                        found = true;
                    }
                    // Each wanted address column is requested from both extenders, because the row
                    // falls back to the other address when one is blank.
                    _personAddressExtender.SetDesiredColumns(new string[] { _personAddressPrefix + addressColumn.BaseName });
                    _personContactPostalAddressExtender.SetDesiredColumns(new string[] { _personContactPostalAddressPrefix + addressColumn.BaseName });
                }
            }
            return found;
        }

        /// <summary>
        /// Creates the short, unprefixed address column names on the row for the address columns (from the requested person or
        /// contact address). If the requested person address columns are blank, substitute the person contact postal address
        /// (similar to legacy functionality previously provided by prefixed view columns in SQL)
        /// </summary>
        /// <param name="row">The requesting row</param>
        /// <param name="wantPersonAddress">True if the search wants personAddress, false if personContactPostalAddress</param>
        /// <param name="columnHelper">For 'WantAnyColumn' detection</param>
        public void PopulateAddressColumns(ArchiveRow row, bool wantPersonAddress, ColumnHelper columnHelper)
        {
            // Workaround if the person address isn't populated - check the zip and line1 fields for valid address detection
            bool hasPersonAddress = row.GetDisplayValue(_personAddressPrefix + _colLine1.BaseName) != string.Empty ||
                                    row.GetDisplayValue(_personAddressPrefix + _colZip.BaseName) != string.Empty;
            bool hasContactAddress = row.GetDisplayValue(_personContactPostalAddressPrefix + _colLine1.BaseName) != string.Empty ||
                        row.GetDisplayValue(_personContactPostalAddressPrefix + _colZip.BaseName) != string.Empty;
         
            // The person address is used when it is wanted and present, or when it is the only one
            // present; in all other cases, including neither present, the contact postal address
            // is used.
            string addressPrefixToUse = wantPersonAddress && hasPersonAddress || (hasPersonAddress && !hasContactAddress) ? _personAddressPrefix : _personContactPostalAddressPrefix;

            foreach (ArchiveColumnInfo column in AddressColumns.Where(addressColumn => columnHelper.WantAnyColumn(addressColumn)))
            {
                ArchiveColumnData columnData;
                // When the chosen prefixed column is missing, columnData stays null and is still
                // passed on.
                row.ColumnData.TryGetValue(addressPrefixToUse + column.BaseName, out columnData);
                // Insert overlapping column replaces the columndata on the row (shallow-copied) but does NOT replace the
                // update scope (except when one does not exist - it gets created). This matches previous overall behavior.
                row.AddOverlappingColumn(column.Name, columnData);
            }
        }

        /// <summary>
        /// Adds and initializes the specified extension provider with prefixes for SQL column name and display name
        /// </summary>
        /// <typeparam name="ExtenderType">Any object supporting the IArchiveExtender interface with a default ctor</typeparam>
        /// <param name="extender">The provider to add and initialize</param>
        /// <param name="namePrefix">Prefixed name for included column data (used for duplicate-name disambiguation)</param>
        /// <param name="displayNamePrefix">Prefixed display name for included column data (used for disambiguation)</param>
        /// <returns></returns>
        protected ExtenderType AddAndInitializeExtensionProvider<ExtenderType>(ExtenderType extender,
            string namePrefix, string displayNamePrefix) where ExtenderType : IArchiveExtender
        {
            if (!string.IsNullOrEmpty(namePrefix) || !string.IsNullOrEmpty(displayNamePrefix))
                extender.SetPrefixes(namePrefix, displayNamePrefix);

            _parent.AddExtensionProvider(extender);
            extender.SetParent(_parent);
            return extender;
        }
        #endregion

    }
}
