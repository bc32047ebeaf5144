using ZenreTix.CRM.Services;
using ZenreTix.Services84;
using ZenreTix.Services84.Converters;
using ZenreTix.Types;


namespace ZenreTix.Services84
{
	/// <summary>
	/// Services for access, creating and updating of contacts made by Marketing (Mailings, Web page feedback etc)<p>
	/// </summary>
	public class MarketingAgent : AgentBase<ZenreTix.CRM.Services.IMarketingAgent>, ZenreTix.Services84.IMarketingAgent
	{
		/// <summary>
		/// Provides a default FormEntity as a starting point for construction<p>
		/// FormEntity = Web Form Definition
		/// </summary>
		public ZenreTix.Services84.FormEntity CreateDefaultFormEntity() {
			// The inner default is converted so callers of the older contract never receive a
			// current-service object; the converter decides which fields survive the change of
			// shape.
			return FormEntityConverter.ToServices84(InnerAgent.CreateDefaultFormEntity());
		}

		/// <summary>
		/// Saves or updates a webform to the database<p>
		/// FormEntity = Web Form Definition
		/// </summary>
		public ZenreTix.Services84.FormEntity SaveFormEntity(ZenreTix.Services84.FormEntity formEntity) {
			// The entity is converted in, saved by the current service, then converted back, so
			// the caller sees any values the save filled in, such as a new id.
			return FormEntityConverter.ToServices84(InnerAgent.SaveFormEntity(FormEntityConverter.FromServices84(formEntity)));
		}

		/// <summary>
		/// Deletes a webform in the database<p>
		/// FormEntity = Web Form Definition
		/// </summary>
		public void DeleteFormEntity(int formEntityId) {
			// Ids need no conversion, so the call passes straight through.
			InnerAgent.DeleteFormEntity(formEntityId);
		}

		/// <summary>
		/// Provides a default FormSubmissionEntity as a starting point for construction<p>
		/// FormSubmissionEntity = Web Form Submissions
		/// </summary>
		public ZenreTix.Services84.FormSubmissionEntity CreateDefaultFormSubmissionEntity() {
			return FormSubmissionEntityConverter.ToServices84(InnerAgent.CreateDefaultFormSubmissionEntity());
		}

		/// <summary>
		/// Saves or updates a webform submission to the database<p>
		/// FormSubmissionEntity = Web Form Submissions
		/// </summary>
		public ZenreTix.Services84.FormSubmissionEntity SaveFormSubmissionEntity(ZenreTix.Services84.FormSubmissionEntity formSubmissionEntity) {
			// Same round trip as SaveFormEntity: convert in, save, convert the saved result back
			// out.
			return FormSubmissionEntityConverter.ToServices84(InnerAgent.SaveFormSubmissionEntity(FormSubmissionEntityConverter.FromServices84(formSubmissionEntity)));
		}

		/// <summary>
		/// Deletes a webform submission in the database<p>
		/// FormSubmissionEntity = Web Form Submissions
		/// </summary>
		public void DeleteFormSubmissionEntity(int formSubmissionEntityId) {
			InnerAgent.DeleteFormSubmissionEntity(formSubmissionEntityId);
		}

		/// <summary>
		/// Returns a filled up <i>FormEntity</i> for the form with the id <i>formEntityId</i>.<p>
		/// FormEntity is a container for a webform
		/// </summary>
		/// <param name="formEntityId">The id of the webform</param>
        /// <returns>FormEntity</returns>
		public ZenreTix.Services84.FormEntity GetFormEntity(int formEntityId) {
			// Whatever the inner agent returns for an unknown id is passed to the converter
			// unchanged; its handling of that value decides what the caller sees.
			return FormEntityConverter.ToServices84(InnerAgent.GetFormEntity(formEntityId));
		}

		/// <summary>
		/// Returns a filled up <i>FormSubmissionEntity</i> for the form with the id <i>formSubmissionEntityId</i>.<p>
		/// FormEntity is a container for a FormSubmission
		/// </summary>
		/// <param name="formSubmissionEntityId">The id of the FormSubmission</param>
        /// <returns>FormSubmissionEntity</returns>
		public ZenreTix.Services84.FormSubmissionEntity GetFormSubmissionEntity(int formSubmissionEntityId) {
			return FormSubmissionEntityConverter.ToServices84(InnerAgent.GetFormSubmissionEntity(formSubmissionEntityId));
		}
	}
}
