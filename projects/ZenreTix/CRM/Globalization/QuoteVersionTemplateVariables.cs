using ZenreTix.IO;
using ZenreTix.CRM.Sale;

namespace ZenreTix.CRM.Globalization
{
	/// <summary>
	/// A subset of template variables that makes sense for a quote version template
	/// </summary>
	internal class QuoteVersionTemplateVariables : TemplateVariables
	{
		private readonly IContactInfo2 _contactInfo;
		private readonly IPersonInfo4 _personInfo;

		public QuoteVersionTemplateVariables(int associateId, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId)
			: base(associateId, contactId, personId, appointmentId, documentId, saleId, selectionId, projectId)
		{
		}

		public QuoteVersionTemplateVariables(TemplateVariableIds templateVariableIds) : base(templateVariableIds)
		{}

		public QuoteVersionTemplateVariables(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId)
			: base(contactId, personId, appointmentId, documentId, saleId, selectionId, projectId)
		{
		}

		/// <summary>
		/// Builds variables from info objects already in memory rather than ids. Empty
		/// TemplateVariableIds go to the base, and the contact and person tags come from the passed
		/// objects.
		/// </summary>
		public QuoteVersionTemplateVariables(IContactInfo2 contactInfo, IPersonInfo4 personInfo)
			: base(new TemplateVariableIds())
		{
			_contactInfo = contactInfo;
			_personInfo = personInfo;
		}

		/// <summary>
		/// Uses _contactInfo when the info-object constructor supplied it, otherwise the
		/// id-based behaviour of the base class.
		/// </summary>
		protected override void SetCurrentContact()
		{
			if (_contactInfo == null)
			{
				base.SetCurrentContact();
				return;
			}
			_currentContact = new ContactTags(_contactInfo);
		}

		protected override void SetCurrentPerson()
		{
			if (_personInfo == null)
			{
				base.SetCurrentPerson();
				return;
			}
			_currentPerson = new CurrentPersonVariables(_personInfo);
		}

		/// <summary>
		/// Always true, so person tags are produced even when the person info was supplied
		/// directly.
		/// </summary>
		protected override bool DoGetPersonTags
		{
			get
			{
				return true;
			}
		}
	}
}
