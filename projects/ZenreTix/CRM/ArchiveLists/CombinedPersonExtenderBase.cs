using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// AdvancedArchive extender for person list. Use BasicPersonExtender if performance 
    /// for the basic "one column per table"-approach is needed.
    /// </summary>
    public abstract class CombinedPersonExtenderBase : PersonExtenderBase
    {
        /// <summary>
        /// Helper reference
        /// </summary>
        ContactExtenderBase _contactParent = default(ContactExtenderBase);

        /// <summary>
        /// Helper reference to contact extender when this object is actually a subextender.
        /// </summary>
        internal ContactExtenderBase ContactExtenderPart
        {
            // The parent is taken only when it is a contact extender; otherwise the cached value
            // is returned unchanged, which is null unless it was set earlier.
            get
            {
                if(Parent!=null && Parent is ContactExtenderBase)
                {
                    _contactParent = (ContactExtenderBase)Parent;
                }
                return _contactParent;
            }
        }

        /// <summary>
        /// Helper reference to this object as it actually is an extender of type PersonExtenderBase. This will
        /// return the same object independent of how it is supreclassed.
        /// </summary>
        internal PersonExtenderBase PersonExtenderPart
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Who
        /// </summary>
        protected ArchiveColumnInfo _colWho = new ArchiveColumnInfo(
        "who",
        "[SR_CONTACTSELECTIONARCHIVE_PERSONFULLNAME]",
        "[SR_CONTACTSELECTIONARCHIVE_PERSONFULLNAME_TOOLTIP]",
        "string",
        true,
        true,
        "30%"
        );

        /// <summary>
        /// Constructor
        /// </summary>
        protected CombinedPersonExtenderBase()
            : base(PersonExtenderBase.Features.ShallowContact | PersonExtenderBase.Features.NoContactPrefix |
            PersonExtenderBase.Features.Udef | PersonExtenderBase.Features.Email |
            PersonExtenderBase.Features.Phones | PersonExtenderBase.Features.Interests |
            PersonExtenderBase.Features.Address | PersonExtenderBase.Features.NavigationLinks |
            PersonExtenderBase.Features.ContactUdef)
        {
            Initialize();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="features">bitset of features</param>
        protected CombinedPersonExtenderBase(PersonExtenderBase.Features features)
            : base(features)
        {
            Initialize();
        }

        private void Initialize()
        {
            // Sorting by "who" sorts by the full name with contact.
            SetOrderByMapping(_colWho, _colFullNameWithContact);

            // Set last subextender wins to true, as this is a mixed use extender
            LastSubExtenderWins = true;
        }

        private bool _recursiveSetDesiredColumns = false;

        /// <summary>
        /// Recursion check before calling base method
        /// </summary>
        /// <param name="columnIds"></param>
        public override void SetDesiredColumns(params string[] columnIds)
        {
            // The flag prevents re-entry: adding the combined columns calls this method again,
            // possibly by way of the parent contact extender, which could otherwise recurse
            // without end.
            if (!_recursiveSetDesiredColumns)
            { 
                _recursiveSetDesiredColumns = true;
                base.SetDesiredColumns(columnIds);
                if (WantColumnForOutput(_colWho))
                {
                    if (ContactExtenderPart != null)
                    {
                        // As a sub extender of a contact extender, the contact's prefixed
                        // name-and-department column is requested from the parent and the plain
                        // full name from this extender. The two are joined when the row is
                        // populated.
                        ContactExtenderPart.SetDesiredColumns(new string[] { ArchiveColumnInfo.AddPrefixToName("nameDepartment", ContactExtenderPart.NamePrefix) });
                        base.SetDesiredColumns(_colFullName.Name);
                    }
                    else if (InternalColumnHelper.HasAvailableColumn(_colFullNameWithContact.Name))
                    {
                        base.SetDesiredColumns(_colFullNameWithContact.Name);
                    }
                }
                // The flag is cleared afterwards so that later independent calls are handled
                // again.
                _recursiveSetDesiredColumns = false;
            }
        }


        /// <summary>
        /// Inner populate
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="row"></param>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);
            if (WantColumnForOutput(_colWho))
            {
                // Under a contact extender, "who" is the full name with the contact's name and
                // department in brackets, for example "Ann Lee (Acme, Sales)". A row without full
                // name data gets no "who" value.
                if (ContactExtenderPart != null )
                {
                    if (row.ColumnData.ContainsKey(_colFullName.Name))
                    {
                        var nameDepartment = ContactExtenderPart.GetNameAndDepartment(reader);
                        var fullName = row.ColumnData[_colFullName.Name];
                        // This changes the display value of the full-name column data object
                        // itself, not a copy made here.
                        fullName.DisplayValue += " ("+nameDepartment.DisplayValue+")";
                        row.AddOverlappingColumn(_colWho.Name, fullName);
                    }
                }
                else if(row.ColumnData.ContainsKey(_colFullNameWithContact.Name) && 
                    row.ColumnData.ContainsKey(_colFullNameWithContact.Name))
                {
                    // Otherwise "who" reuses the full-name-with-contact data as it is.
                    row.AddOverlappingColumn(_colWho.Name, row.ColumnData[_colFullNameWithContact.Name]);
                }
            }
            ApplyColumnNameOverrides(row);
        }

        /// <summary>
        /// ContactIdField property
        /// </summary>
        protected override FieldInfo ContactIdField
        {
            get
            {
                // As a sub extender, the contact id is taken from the parent contact table, so the
                // person is tied to the contact row already being listed.
                if (ContactExtenderPart != null)
                {
                    return ((ContactTableInfo)ContactExtenderPart.TableToExtend).ContactId;
                }
                return base.ContactIdField;
            }
        }
    }
}
