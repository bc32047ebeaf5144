using System;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The person part of the selection contact lists: a person row navigates to the person and
    /// stands for the person. The selection's include-person setting
    /// (<see cref="SelectionPersonExtenderBase.s_Column_includePersonRestriction"/>) puts the list
    /// in person mode when it says yes.
    /// </summary>
    public class SelectionContactPersonExtender : ContactPersonAsEntityExtenderBase
    {
        /// <summary>
        /// A selection's include-person setting (the selection row's IncludePerson).
        /// </summary>
        public enum IncludePersonType
        {
            No = 0,
            Yes = 1
        }

        protected ArchiveColumnInfo _colIncludePerson = new ArchiveColumnInfo(SelectionPersonExtenderBase.s_Column_includePersonRestriction, "[SR_SELECTION_INCLUDE_PERSON]", "[SR_SELECTION_INCLUDE_PERSON]", "int", false, false, "4c", "int");

        public SelectionContactPersonExtender()
            : base(PersonExtenderBase.Features.SelectionPerson |
                PersonExtenderBase.Features.NoContact |
                PersonExtenderBase.Features.NoContactPrefix |
                PersonExtenderBase.Features.PersonEmailInSelection)
        {
        }

        protected override bool SwitchNavigation
        {
            get { return true; }
        }

        protected override bool SwitchEntity
        {
            get { return true; }
        }

        /// <summary>
        /// The include-person restriction is taken only when it says yes (the name or number of
        /// <see cref="IncludePersonType.Yes"/>), so that "no" leaves the list a company list.
        /// </summary>
        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            ArchiveRestrictionInfo includePerson = ArchiveRestrictionInfo.ExtractAndDropRestriction(_colIncludePerson.Name, ref restrictions);
            bool handled = base.SetRestriction(restrictions);
            IncludePersonType value;
            if (includePerson != null && Enum.TryParse(includePerson.ScalarValue, true, out value) && value == IncludePersonType.Yes)
                handled |= base.SetRestriction(includePerson);
            return handled;
        }

        protected override void InnerModifyQuery()
        {
            base.InnerModifyQuery();
            // The restriction only switches the list to persons; it restricts nothing itself.
            InternalRestrictionHelper.SetCustomBinding(_colIncludePerson.Name, (restriction, query) => { });
        }
    }
}
