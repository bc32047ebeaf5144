namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The person part of the selection contact lists: a person row navigates to the person and
    /// stands for the person.
    /// </summary>
    public class SelectionContactPersonExtender : ContactPersonAsEntityExtenderBase
    {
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
    }
}
