/*
 * Implements ISaleAgent on the client side by forwarding every call to the IWcfSaleService
 * contract through the inherited Execute helper. Each method passes Execute two lambdas: the first
 * fills the operation's request from the method's arguments, and the second hands that request to
 * the service operation of the same name. Methods with a result then read Response from what
 * Execute returns. Sale, SaleEntity, SaleStakeholder, SaleSummary and SaleStatus values cross in
 * both directions through the Services85 converter classes, while ints, bools, dates, strings and
 * id arrays are passed through unchanged. The class declares no fields, and no method here depends
 * on another being called first.
 */
using System;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services85;
using ZenreTix.Services85.Wcf;
using ZenreTix.Services85.Converters;
using DF_WcfSaleService = ZenreTix.Services85.Wcf.WcfSaleService;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
	/// <summary>
	/// The attribute pairs this proxy with ISaleAgent and ServiceAgentVersion.Services85; nothing
	/// in this class reads it.
	/// </summary>
	[AgentRemote(typeof(ISaleAgent), ServiceAgentVersion.Services85)]
	public class SaleAgentWcfProxy : SoWcfClient<IWcfSaleService>, ISaleAgent
	{
		public SaleEntity CreateDefaultSaleEntity()
		{
			// The request lambda sets no fields, so the caller passes no input. The Response is
			// turned into the caller-side SaleEntity by SaleEntityConverter.FromServices85.
			return (SaleEntityConverter.FromServices85(Execute<DF_WcfSaleService.CreateDefaultSaleEntityRequest, DF_WcfSaleService.CreateDefaultSaleEntityResponse>(
						request =>
						{
							
						},
						(service, request) =>
						{
							return service.CreateDefaultSaleEntity( request );
						}).Response));
		}
        public SaleEntity SaveSaleEntity(SaleEntity saleEntity)
		{
			// The argument is converted to its Services85 form inside the request lambda. What
			// gets converted and returned is the entity from the service's Response, not the
			// argument, and the caller's own object is never updated here.
			return (SaleEntityConverter.FromServices85(Execute<DF_WcfSaleService.SaveSaleEntityRequest, DF_WcfSaleService.SaveSaleEntityResponse>(
						request =>
						{
							request.SaleEntity = SaleEntityConverter.ToServices85( saleEntity );
						},
						(service, request) =>
						{
							return service.SaveSaleEntity( request );
						}).Response));
		}
        public void DeleteSaleEntity(int saleEntityId)
		{
			// Void operations still go through Execute with their own response type, but the
			// result is discarded. Only the id travels in the request.
			Execute<DF_WcfSaleService.DeleteSaleEntityRequest, DF_WcfSaleService.DeleteSaleEntityResponse>(
				request =>
				{
					request.SaleEntityId = saleEntityId;
				},
				(service, request) =>
				{
					return service.DeleteSaleEntity( request );
				});
		}
        public SaleStakeholder CreateDefaultSaleStakeholder()
		{
			// This follows the same shape as CreateDefaultSaleEntity: the request is left empty
			// and the Response is converted by SaleStakeholderConverter.
			return (SaleStakeholderConverter.FromServices85(Execute<DF_WcfSaleService.CreateDefaultSaleStakeholderRequest, DF_WcfSaleService.CreateDefaultSaleStakeholderResponse>(
						request =>
						{
							
						},
						(service, request) =>
						{
							return service.CreateDefaultSaleStakeholder( request );
						}).Response));
		}
        public SaleStakeholder SaveSaleStakeholder(SaleStakeholder saleStakeholder)
		{
			// As with SaveSaleEntity, the caller gets back the converted stakeholder from the
			// Response rather than the object it passed in.
			return (SaleStakeholderConverter.FromServices85(Execute<DF_WcfSaleService.SaveSaleStakeholderRequest, DF_WcfSaleService.SaveSaleStakeholderResponse>(
						request =>
						{
							request.SaleStakeholder = SaleStakeholderConverter.ToServices85( saleStakeholder );
						},
						(service, request) =>
						{
							return service.SaveSaleStakeholder( request );
						}).Response));
		}
        public void DeleteSaleStakeholder(int saleStakeholderId)
		{
			// This deletes a single id. DeleteSaleStakeholders is the array form and calls a
			// different service operation.
			Execute<DF_WcfSaleService.DeleteSaleStakeholderRequest, DF_WcfSaleService.DeleteSaleStakeholderResponse>(
				request =>
				{
					request.SaleStakeholderId = saleStakeholderId;
				},
				(service, request) =>
				{
					return service.DeleteSaleStakeholder( request );
				});
		}
        public SaleSummary CreateDefaultSaleSummary()
		{
			// SaleSummaryConverter is the same converter used by the three GetSummaryBy methods at
			// the end of the class.
			return (SaleSummaryConverter.FromServices85(Execute<DF_WcfSaleService.CreateDefaultSaleSummaryRequest, DF_WcfSaleService.CreateDefaultSaleSummaryResponse>(
						request =>
						{
							
						},
						(service, request) =>
						{
							return service.CreateDefaultSaleSummary( request );
						}).Response));
		}
        public Sale GetSale(int saleId)
		{
			// SaleConverter.FromServices85 is applied here to a single Response. The list methods
			// below use the same converter name on array responses.
			return (SaleConverter.FromServices85(Execute<DF_WcfSaleService.GetSaleRequest, DF_WcfSaleService.GetSaleResponse>(
						request =>
						{
							request.SaleId = saleId;
						},
						(service, request) =>
						{
							return service.GetSale( request );
						}).Response));
		}
        public SaleEntity GetSaleEntity(int saleEntityId)
		{
			return (SaleEntityConverter.FromServices85(Execute<DF_WcfSaleService.GetSaleEntityRequest, DF_WcfSaleService.GetSaleEntityResponse>(
						request =>
						{
							request.SaleEntityId = saleEntityId;
						},
						(service, request) =>
						{
							return service.GetSaleEntity( request );
						}).Response));
		}
        public bool HasGuide(int saleId)
		{
			// Primitive results such as this bool come straight from Response with no converter,
			// because there is no model type to map.
			return Execute<DF_WcfSaleService.HasGuideRequest, DF_WcfSaleService.HasGuideResponse>(
				request =>
				{
					request.SaleId = saleId;
				},
				(service, request) =>
				{
					return service.HasGuide( request );
				}).Response;
		}
        public DateTime GetNextDueDate(int saleId)
		{
			// The DateTime from Response is returned as is; this proxy makes no time zone or Kind
			// adjustment.
			return Execute<DF_WcfSaleService.GetNextDueDateRequest, DF_WcfSaleService.GetNextDueDateResponse>(
				request =>
				{
					request.SaleId = saleId;
				},
				(service, request) =>
				{
					return service.GetNextDueDate( request );
				}).Response;
		}
        public void BatchUpdateNextDueDate()
		{
			// No request fields are set and the result is discarded, so the call takes no input
			// from the caller and returns nothing.
			Execute<DF_WcfSaleService.BatchUpdateNextDueDateRequest, DF_WcfSaleService.BatchUpdateNextDueDateResponse>(
				request =>
				{
					
				},
				(service, request) =>
				{
					return service.BatchUpdateNextDueDate( request );
				});
		}
        public int GetNextSaleStage(int saleId, bool includeCurrentStage)
		{
			return Execute<DF_WcfSaleService.GetNextSaleStageRequest, DF_WcfSaleService.GetNextSaleStageResponse>(
				request =>
				{
					// Both arguments are copied onto the request before the call, and the int in
					// Response is returned unchanged.
					request.SaleId = saleId;
					request.IncludeCurrentStage = includeCurrentStage;
				},
				(service, request) =>
				{
					return service.GetNextSaleStage( request );
				}).Response;
		}
        public bool HasGuideActivities(int saleId)
		{
			return Execute<DF_WcfSaleService.HasGuideActivitiesRequest, DF_WcfSaleService.HasGuideActivitiesResponse>(
				request =>
				{
					request.SaleId = saleId;
				},
				(service, request) =>
				{
					return service.HasGuideActivities( request );
				}).Response;
		}
        public bool OfferAutoNextStageOnApppointmentCompleted(int appointmentId)
		{
			return Execute<DF_WcfSaleService.OfferAutoNextStageOnApppointmentCompletedRequest, DF_WcfSaleService.OfferAutoNextStageOnApppointmentCompletedResponse>(
				request =>
				{
					// Only the appointment id is sent, and the bool in Response is returned
					// unchanged.
					request.AppointmentId = appointmentId;
				},
				(service, request) =>
				{
					return service.OfferAutoNextStageOnApppointmentCompleted( request );
				}).Response;
		}
        public int GetProbabilityFromStage(int stageId)
		{
			return Execute<DF_WcfSaleService.GetProbabilityFromStageRequest, DF_WcfSaleService.GetProbabilityFromStageResponse>(
				request =>
				{
					// The stage id goes out and the int in Response comes back with no conversion.
					request.StageId = stageId;
				},
				(service, request) =>
				{
					return service.GetProbabilityFromStage( request );
				}).Response;
		}
        public bool IsNumberValid(int contactId, string number)
		{
			return Execute<DF_WcfSaleService.IsNumberValidRequest, DF_WcfSaleService.IsNumberValidResponse>(
				request =>
				{
					request.ContactId = contactId;
                    // The number string is copied as given. A null or empty value reaches the
                    // service without any check in this proxy.
                    request.Number = number;
				},
				(service, request) =>
				{
					return service.IsNumberValid( request );
				}).Response;
		}
        public void AddSaleStakeholders(int saleId, SaleStakeholder[] saleStakeholders)
		{
			Execute<DF_WcfSaleService.AddSaleStakeholdersRequest, DF_WcfSaleService.AddSaleStakeholdersResponse>(
				request =>
				{
					request.SaleId = saleId;
					// The whole array is converted in one call to
					// SaleStakeholderConverter.ToServices85 and the response is discarded, so the
					// caller gets no saved copies back. UpdateSaleStakeholders is the method that
					// returns them.
					request.SaleStakeholders = SaleStakeholderConverter.ToServices85( saleStakeholders );
				},
				(service, request) =>
				{
					return service.AddSaleStakeholders( request );
				});
		}
        public void DeleteSaleStakeholders(int[] saleStakeholderIds)
		{
			Execute<DF_WcfSaleService.DeleteSaleStakeholdersRequest, DF_WcfSaleService.DeleteSaleStakeholdersResponse>(
				request =>
				{
					// Id arrays are set on the request unchanged, with no conversion, null check
					// or removal of duplicates here.
					request.SaleStakeholderIds = saleStakeholderIds;
				},
				(service, request) =>
				{
					return service.DeleteSaleStakeholders( request );
				});
		}
        public bool HasStakeholderSetting(int saleId)
		{
			return Execute<DF_WcfSaleService.HasStakeholderSettingRequest, DF_WcfSaleService.HasStakeholderSettingResponse>(
				request =>
				{
					request.SaleId = saleId;
				},
				(service, request) =>
				{
					return service.HasStakeholderSetting( request );
				}).Response;
		}
        public Sale[] GetSaleList(int[] saleIds)
		{
			return (SaleConverter.FromServices85(Execute<DF_WcfSaleService.GetSaleListRequest, DF_WcfSaleService.GetSaleListResponse>(
						request =>
						{
							// The id array goes out unchanged, and the Sale array from Response is
							// converted back with SaleConverter.
							request.SaleIds = saleIds;
						},
						(service, request) =>
						{
							return service.GetSaleList( request );
						}).Response));
		}
        public Sale[] GetMyOpportunities(int count)
		{
			return (SaleConverter.FromServices85(Execute<DF_WcfSaleService.GetMyOpportunitiesRequest, DF_WcfSaleService.GetMyOpportunitiesResponse>(
						request =>
						{
							// The count is copied as given; how it limits the result is decided by
							// the service.
							request.Count = count;
						},
						(service, request) =>
						{
							return service.GetMyOpportunities( request );
						}).Response));
		}
        public Sale[] GetRecentSales(int amountLimit, int count)
		{
			return (SaleConverter.FromServices85(Execute<DF_WcfSaleService.GetRecentSalesRequest, DF_WcfSaleService.GetRecentSalesResponse>(
						request =>
						{
							// Both limits are plain ints copied onto the request, and the returned
							// array is converted the same way as in GetSaleList.
							request.AmountLimit = amountLimit;
							request.Count = count;
						},
						(service, request) =>
						{
							return service.GetRecentSales( request );
						}).Response));
		}
        public Sale[] GetUpcomingSales(int weightedAmountLimit, int count)
		{
			return (SaleConverter.FromServices85(Execute<DF_WcfSaleService.GetUpcomingSalesRequest, DF_WcfSaleService.GetUpcomingSalesResponse>(
						request =>
						{
							// This has the same shape as GetRecentSales, but the limit is sent in
							// the WeightedAmountLimit field rather than AmountLimit.
							request.WeightedAmountLimit = weightedAmountLimit;
							request.Count = count;
						},
						(service, request) =>
						{
							return service.GetUpcomingSales( request );
						}).Response));
		}
        public Sale[] GetSalesByDate(DateTime fromDate, DateTime toDate, int amountLimit, ZenreTix.Data.SaleStatus status)
		{
			return (SaleConverter.FromServices85(Execute<DF_WcfSaleService.GetSalesByDateRequest, DF_WcfSaleService.GetSalesByDateResponse>(
						request =>
						{
							request.FromDate = fromDate;
							request.ToDate = toDate;
							request.AmountLimit = amountLimit;
							// Of the four arguments, only the status is mapped, from
							// ZenreTix.Data.SaleStatus to the Services85 status through
							// SaleStatusConverter. The dates and the amount limit are copied as
							// given.
							request.Status = SaleStatusConverter.ToServices85( status );
						},
						(service, request) =>
						{
							return service.GetSalesByDate( request );
						}).Response));
		}
        public Sale[] GetOpenSalesForContact(int contactId)
		{
			return (SaleConverter.FromServices85(Execute<DF_WcfSaleService.GetOpenSalesForContactRequest, DF_WcfSaleService.GetOpenSalesForContactResponse>(
						request =>
						{
							// Only the contact id is sent; the array in Response is converted with
							// SaleConverter.
							request.ContactId = contactId;
						},
						(service, request) =>
						{
							return service.GetOpenSalesForContact( request );
						}).Response));
		}
        public void SetAsSold(int[] saleIds)
		{
			Execute<DF_WcfSaleService.SetAsSoldRequest, DF_WcfSaleService.SetAsSoldResponse>(
				request =>
				{
					// SetAsSold and SetAsLost build the same kind of request from an id array.
					// Both discard the response, so the caller gets no per-sale outcome back.
					request.SaleIds = saleIds;
				},
				(service, request) =>
				{
					return service.SetAsSold( request );
				});
		}
        public void SetAsLost(int[] saleIds)
		{
			Execute<DF_WcfSaleService.SetAsLostRequest, DF_WcfSaleService.SetAsLostResponse>(
				request =>
				{
					request.SaleIds = saleIds;
				},
				(service, request) =>
				{
					return service.SetAsLost( request );
				});
		}
        public SaleStakeholder GetSaleStakeholder(int saleStakeholderId)
		{
			return (SaleStakeholderConverter.FromServices85(Execute<DF_WcfSaleService.GetSaleStakeholderRequest, DF_WcfSaleService.GetSaleStakeholderResponse>(
						request =>
						{
							// This is the single-id lookup. GetSaleStakeholderList and
							// GetSaleStakeholderById take arrays of ids.
							request.SaleStakeholderId = saleStakeholderId;
						},
						(service, request) =>
						{
							return service.GetSaleStakeholder( request );
						}).Response));
		}
        public SaleStakeholder[] GetSaleStakeholderList(int[] saleStakeholderIds)
		{
			return (SaleStakeholderConverter.FromServices85(Execute<DF_WcfSaleService.GetSaleStakeholderListRequest, DF_WcfSaleService.GetSaleStakeholderListResponse>(
						request =>
						{
							// GetSaleStakeholderList and GetSaleStakeholderById take the same
							// int[] and convert the same way, but each calls its own service
							// operation.
							request.SaleStakeholderIds = saleStakeholderIds;
						},
						(service, request) =>
						{
							return service.GetSaleStakeholderList( request );
						}).Response));
		}
        public SaleStakeholder[] GetSaleStakeholders(int saleId)
		{
			return (SaleStakeholderConverter.FromServices85(Execute<DF_WcfSaleService.GetSaleStakeholdersRequest, DF_WcfSaleService.GetSaleStakeholdersResponse>(
						request =>
						{
							request.SaleId = saleId;
						},
						(service, request) =>
						{
							return service.GetSaleStakeholders( request );
						}).Response));
		}
        public SaleStakeholder[] UpdateSaleStakeholders(SaleStakeholder[] stakeholders)
		{
			return (SaleStakeholderConverter.FromServices85(Execute<DF_WcfSaleService.UpdateSaleStakeholdersRequest, DF_WcfSaleService.UpdateSaleStakeholdersResponse>(
						request =>
						{
							// The stakeholders are converted both ways: the argument on the way
							// out and the Response on the way back. The returned array is a new
							// set of converted objects, not the caller's array.
							request.Stakeholders = SaleStakeholderConverter.ToServices85( stakeholders );
						},
						(service, request) =>
						{
							return service.UpdateSaleStakeholders( request );
						}).Response));
		}
        public SaleStakeholder[] GetSaleStakeholderById(int[] saleStakeholderIds)
		{
			return (SaleStakeholderConverter.FromServices85(Execute<DF_WcfSaleService.GetSaleStakeholderByIdRequest, DF_WcfSaleService.GetSaleStakeholderByIdResponse>(
						request =>
						{
							// The id array is passed unchanged into the SaleStakeholderIds field.
							request.SaleStakeholderIds = saleStakeholderIds;
						},
						(service, request) =>
						{
							return service.GetSaleStakeholderById( request );
						}).Response));
		}
        public SaleSummary GetSummaryByAssociate(int associateId, DateTime fromDate, DateTime toDate)
		{
			return (SaleSummaryConverter.FromServices85(Execute<DF_WcfSaleService.GetSummaryByAssociateRequest, DF_WcfSaleService.GetSummaryByAssociateResponse>(
						request =>
						{
							// The three GetSummaryBy methods differ only in which id field they
							// set. Each sends the same from and to dates unchanged.
							request.AssociateId = associateId;
							request.FromDate = fromDate;
							request.ToDate = toDate;
						},
						(service, request) =>
						{
							return service.GetSummaryByAssociate( request );
						}).Response));
		}
        public SaleSummary GetSummaryByGroup(int groupId, DateTime fromDate, DateTime toDate)
		{
			return (SaleSummaryConverter.FromServices85(Execute<DF_WcfSaleService.GetSummaryByGroupRequest, DF_WcfSaleService.GetSummaryByGroupResponse>(
						request =>
						{
							// The group id replaces the associate id; the date range and the
							// conversion through SaleSummaryConverter are the same.
							request.GroupId = groupId;
							request.FromDate = fromDate;
							request.ToDate = toDate;
						},
						(service, request) =>
						{
							return service.GetSummaryByGroup( request );
						}).Response));
		}
        public SaleSummary GetSummaryByContact(int contactId, DateTime fromDate, DateTime toDate)
		{
			return (SaleSummaryConverter.FromServices85(Execute<DF_WcfSaleService.GetSummaryByContactRequest, DF_WcfSaleService.GetSummaryByContactResponse>(
						request =>
						{
							// The contact id fills the request in the same way, and the Response
							// is converted through SaleSummaryConverter like the other two.
							request.ContactId = contactId;
							request.FromDate = fromDate;
							request.ToDate = toDate;
						},
						(service, request) =>
						{
							return service.GetSummaryByContact( request );
						}).Response));
		}
    }
}
