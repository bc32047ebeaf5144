using System.Collections.Generic;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// This class is used whenever you want to search for a person. It extends ContactPersonAsEntityExtenderBase.
    /// </summary>
    public class FindContactPersonExtender : ContactPersonAsEntityExtenderBase
    {
        /// <summary>
        /// Constructor which contains a set of features that is useful when searching for a person. 
        /// Used primarily in the Find parts where persons are searched for.
        /// </summary>
        public FindContactPersonExtender()
            : base(PersonExtenderBase.Features.NoContact |
                PersonExtenderBase.Features.NoContactPrefix |
                PersonExtenderBase.Features.Udef |
                PersonExtenderBase.Features.InfoText |
                PersonExtenderBase.Features.Email |
                PersonExtenderBase.Features.Phones |
                PersonExtenderBase.Features.Interests |
                PersonExtenderBase.Features.Address |
                PersonExtenderBase.Features.SearchPhone |
                PersonExtenderBase.Features.SearchAddress |
                PersonExtenderBase.Features.PersonEmailInSelection|
                PersonExtenderBase.Features.Consent|
                PersonExtenderBase.Features.Saint)
        {
        }

        /// <summary>
        /// Removes the contactId from the columns available.
        /// </summary>
        /// <returns>A list containing info on the columns available</returns>
        public override List<ArchiveColumnInfo> GetAvailableColumns()
        {
            // The contact id column is dropped before the base builds its list, so it never
            // appears among the choices for a person search.
            ColumnHelper.RemoveAvailableColumns(_colContactId.Name);
            return base.GetAvailableColumns();
        }

        /// <summary>
        /// Turning this on makes a row's navigation go to the person rather than to the list's
        /// usual target.
        /// </summary>
        protected override bool SwitchNavigation
        {
            get { return true; }
        }

        /// <summary>
        /// Turning this on makes a row stand for the person entity itself.
        /// </summary>
        protected override bool SwitchEntity
        {
            get { return true; }
        }
    }
}
