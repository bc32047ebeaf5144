using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Root contact extender with a person part: rows are companies until restrictions reach the
    /// person part, then the persons (with their company) are listed. The person part is right
    /// joined in person mode (left joined for a pure company query, or with
    /// <see cref="ContactExtenderBase.Features.NoRightJoin"/>).
    /// </summary>
    /// <typeparam name="TPerson">The person extender joined to the contact.</typeparam>
    public abstract class ContactWithPersonExtenderBase<TPerson> : CombinedContactExtenderBase, ICombinedWithPossiblePersonFirst
        where TPerson : ContactPersonExtender, new()
    {
        private ContactTableInfo _contactTable = TablesInfo.GetContactTableInfo();

        protected ContactWithPersonExtenderBase() : this(ContactExtenderBase.Features.All)
        {
        }

        protected ContactWithPersonExtenderBase(ContactExtenderBase.Features features) : base(features)
        {
            // No prefix: the person columns (fullName, personCategory, personEmail/...) stand beside
            // the contact's in one row.
            PersonExtender = AddAndInitializeExtensionProvider(new TPerson(), string.Empty, string.Empty);
            PersonExtender.AllowRightJoin = (features & ContactExtenderBase.Features.NoRightJoin) == 0;
        }

        /// <summary>The person part joined to the contact.</summary>
        public TPerson PersonExtender { get; }

        internal ContactExtenderBase ContactExtenderPart => this;

        internal PersonExtenderBase PersonExtenderPart => PersonExtender;

        /// <summary>The contact table, the root of the query.</summary>
        public ContactTableInfo ContactTable => _contactTable;

        /// <summary>
        /// True when the list gives persons: restrictions reached the person part.
        /// </summary>
        public bool IsPersonQuery => PersonExtender.HasGenuinePersonRestrictions;

        bool ICombinedWithPossiblePersonFirst.IsPureContactQuery => !IsPersonQuery;

        /// <summary>
        /// In person mode a company repeats once for each of its persons, so rows are keyed by
        /// company and person together (<see cref="GetComplexKey"/>).
        /// </summary>
        public bool NeedComplexPrimaryKey => IsPersonQuery;

        /// <summary>
        /// The company id in the high and the person id in the low 32 bits of the row.
        /// </summary>
        public long GetComplexKey(SoDataReader reader)
        {
            int contactId = reader.GetInt32(_contactTable.ContactId);
            int personId = reader.GetInt32(((PersonTableInfo)PersonExtender.TableToExtend).PersonId);
            return ((long)contactId << 32) | (uint)personId;
        }

        protected override ContactTableInfo SetJoin()
        {
            // No join: the contact table is the root of the query.
            return _contactTable;
        }

        public override TableInfo TableToExtend => _contactTable;
    }
}
