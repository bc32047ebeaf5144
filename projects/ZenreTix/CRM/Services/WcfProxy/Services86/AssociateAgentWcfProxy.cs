namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
	using ZenreTix.CRM.Services.Reflection;
	using ZenreTix.Services86.Converters;
	using ZenreTix.Services86.Wcf;
	using System;

	/// <summary>
	/// Provides a client-side agent for handling associate-related operations via WCF services.
	/// </summary>
	/// <remarks>This agent acts as a proxy for the IAssociateAgent interface, enabling communication with the
	/// underlying IWcfAssociateService service. It is designed to facilitate retrieval and management of associate
	/// information, notes, and user session operations in WCF-based applications.</remarks>
	[AgentRemote(typeof(IAssociateAgent), ServiceAgentVersion.Services86)]
	public class AssociateAgentWcfProxy : SoWcfClient<IWcfAssociateService>, IAssociateAgent
	{
		/// <summary>
		/// Gets an associate by the given <paramref name="associateId"/>.
		/// </summary>
		/// <param name="associateId">Id of associate to retrieve.
		/// Use <see cref="Associates.Current"/> to get the currently logged in associate id.</param>
		/// <returns>Returns the associate.</returns>
		/// <exception cref="CustomerNotAccessibleException" />
		/// <exception cref="TransactionNotOpenException" />
		/// <exception cref="NotAuthenticatedException" />
		/// <exception cref="AssociateNotFoundException" />
		public Associate GetAssociate(int associateId)
		{
			// The two lambdas split the call: the first only fills the request, the second only
			// invokes the service with it, so transport and error handling stay in Execute and
			// every operation here follows the same shape.
			return AssociateConverter.FromServices86(Execute<WcfAssociateService.GetAssociateRequest, WcfAssociateService.GetAssociateResponse>(
				request =>
				{
					request.AssociateId = associateId;
				},
				(service, request) =>
				{
					// Only the Response part of the service answer is kept; the 8.6 contract type
					// is then converted into the local Associate model.
					return service.GetAssociate(request);
				})
				.Response);
		}

		/// <summary>
		/// Gets an associate by the given <paramref name="personId"/> linked to the associate.
		/// </summary>
		/// <param name="personId">Id of person linked to associate to retrieve.</param>
		/// <returns>Returns the associate.</returns>
		/// <exception cref="CustomerNotAccessibleException" />
		/// <exception cref="TransactionNotOpenException" />
		/// <exception cref="NotAuthenticatedException" />
		/// <exception cref="AssociateNotFoundException" />
		public Associate GetAssociateByPersonId(int personId)
		{
			return AssociateConverter.FromServices86(Execute<WcfAssociateService.GetAssociateByPersonIdRequest, WcfAssociateService.GetAssociateByPersonIdResponse>(
				request =>
				{
					request.PersonId = personId;
				},
				(service, request) =>
				{
					return service.GetAssociateByPersonId(request);
				})
				.Response);
		}

		/// <summary>
		/// Gets the note for an associate.
		/// </summary>
		/// <param name="associateId">Id of associate to get note from.</param>
		/// <returns>Returns the note.</returns>
		/// <exception cref="CustomerNotAccessibleException" />
		/// <exception cref="TransactionNotOpenException" />
		/// <exception cref="NotAuthenticatedException" />
		public string[] GetNote(int associateId)
		{
			// The note comes back as a string array with no conversion, so the caller sees the
			// lines exactly as the service returned them.
			return Execute<WcfAssociateService.GetNoteRequest, WcfAssociateService.GetNoteResponse>(
				request =>
				{
					request.AssociateId = associateId;
				},
				(service, request) =>
				{
					return service.GetNote(request);
				})
				.Response;
		}

		/// <summary>
		/// Saves the note of an associate.
		/// </summary>
		/// <param name="associateId">Id of associate to save note for.</param>
		/// <param name="note">The note to save.</param>
		/// <exception cref="CustomerNotAccessibleException" />
		/// <exception cref="TransactionNotOpenException" />
		/// <exception cref="NotAuthenticatedException" />
		public void SaveNote(int associateId, string[] note)
		{
			// The response is discarded; a failed save surfaces only as an exception thrown from
			// Execute.
			Execute<WcfAssociateService.SaveNoteRequest, WcfAssociateService.SaveNoteResponse>(
				request =>
				{
					request.AssociateId = associateId;
					// The array is passed to the request as the same reference, so changing it
					// before the call returns changes what is sent.
					request.Note = note;
				},
				(service, request) =>
				{
					return service.SaveNote(request);
				});
		}

		/// <summary>
		/// Gets a list of associates.
		/// </summary>
		/// <param name="associateIds">Ids of associates to retrieve.</param>
		/// <returns>Returns the list of associates.</returns>
		/// <exception cref="CustomerNotAccessibleException" />
		/// <exception cref="TransactionNotOpenException" />
		/// <exception cref="NotAuthenticatedException" />
		public Associate[] GetAssociateList(int[] associateIds)
		{
			// The list overload of FromServices86 is used here, so the result holds one converted
			// Associate per entry in the service response.
			return AssociateConverter.FromServices86(Execute<WcfAssociateService.GetAssociateListRequest, WcfAssociateService.GetAssociateListResponse>(
				request =>
				{
					// The ids are forwarded unchanged; a null or empty array, and any duplicates,
					// are left for the service to handle.
					request.AssociateIds = associateIds;
				},
				(service, request) =>
				{
					return service.GetAssociateList(request);
				})
				.Response);
		}

		/// <summary>
		/// Gets users from an associate group with the purpose of merging the group and its users into a
		/// primary associate.
		/// </summary>
		/// <param name="groupId">Id of group to get all associates from.</param>
		/// <param name="type">Type of group.</param>
		/// <returns>Returns the list of associates.</returns>
		/// <exception cref="CustomerNotAccessibleException" />
		/// <exception cref="TransactionNotOpenException" />
		/// <exception cref="NotAuthenticatedException" />
		public Associate[] GetAssociatesByGroup(int groupId, int type)
		{
			return AssociateConverter.FromServices86(Execute<WcfAssociateService.GetAssociatesByGroupRequest, WcfAssociateService.GetAssociatesByGroupResponse>(
				request =>
				{
					request.GroupId = groupId;
					// The group type is sent as a plain int with no range check, so the caller
					// must pass a value the service accepts.
					request.Type = type;
				},
				(service, request) =>
				{
					return service.GetAssociatesByGroup(request);
				})
				.Response);
		}

		/// <summary>
		/// Log off Windows users for specified associate ids.
		/// </summary>
		/// <param name="associateIds">Associate ids for users to log off.</param>
		/// <exception cref="InsufficientRightsException">If user attempting execute the methods does not have the Administration right set.</exception>
		public void LogOffWindowsUsers(int[] associateIds)
		{
			// Like SaveNote, nothing is returned; per the documented contract, a caller without
			// the Administration right gets an InsufficientRightsException.
			Execute<WcfAssociateService.LogOffWindowsUsersRequest, WcfAssociateService.LogOffWindowsUsersResponse>(
				request =>
				{
					request.AssociateIds = associateIds;
				},
				(service, request) =>
				{
					return service.LogOffWindowsUsers(request);
				});
		}
	}
}
