/*
 * Adapts the ISaleAgent operations on sales, sale entities, stakeholders and summaries to calls on
 * an IWcfSaleService client inherited from SoWcfClient. Each method hands Execute two lambdas. The
 * first receives a typed request object and copies the arguments into it, converting CRM data
 * objects with a ToServices88 converter. The second receives the service and that request and
 * returns the service's reply. When the method returns a value, it reads the reply's Response
 * property, passes structured types through a FromServices88 converter back into ZenreTix.Data
 * types, and returns scalars such as bool, int and DateTime unchanged; the class declares no
 * fields of its own.
 */
using WcfSaleService = ZenreTix.Services88.Wcf.WcfSaleService;
using System;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services88.Wcf;
using ZenreTix.Services88.Converters;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// The attribute's arguments pair this proxy with the ISaleAgent interface and the Services88
    /// member of ServiceAgentVersion. The base type is closed over IWcfSaleService, which is the
    /// type of the service object given to every second lambda below.
    /// </summary>
    [AgentRemote(typeof(ISaleAgent), ServiceAgentVersion.Services88)]
    public class SaleAgentWcfProxy : SoWcfClient<IWcfSaleService>, ISaleAgent
    {
        /// <summary>
        /// The request lambda is empty, so this method sets no request fields and the defaults come
        /// wholly from the service's reply, which SaleEntityConverter turns into a CRM SaleEntity.
        /// </summary>
        public SaleEntity CreateDefaultSaleEntity()
        {
            return SaleEntityConverter.FromServices88(Execute<WcfSaleService.CreateDefaultSaleEntityRequest, WcfSaleService.CreateDefaultSaleEntityResponse>(request =>
            {
            }, (service, request) =>
            {
                return service.CreateDefaultSaleEntity(request);
            }).Response);
        }

        /// <summary>
        /// The result is built from the response, not from the argument. Nothing here copies the
        /// reply back into saleEntity, so callers that need the saved state must use the return
        /// value.
        /// </summary>
        public SaleEntity SaveSaleEntity(SaleEntity saleEntity)
        {
            return SaleEntityConverter.FromServices88(Execute<WcfSaleService.SaveSaleEntityRequest, WcfSaleService.SaveSaleEntityResponse>(request =>
            {
                request.SaleEntity = SaleEntityConverter.ToServices88(saleEntity);
            }, (service, request) =>
            {
                return service.SaveSaleEntity(request);
            }).Response);
        }

        /// <summary>
        /// Execute's result is discarded. DeleteSaleEntityResponse appears only as a type argument
        /// and none of its members are read.
        /// </summary>
        public void DeleteSaleEntity(int saleEntityId)
        {
            Execute<WcfSaleService.DeleteSaleEntityRequest, WcfSaleService.DeleteSaleEntityResponse>(request =>
            {
                request.SaleEntityId = saleEntityId;
            }, (service, request) =>
            {
                return service.DeleteSaleEntity(request);
            });
        }

        /// <summary>
        /// Same shape as CreateDefaultSaleEntity: no request fields are set and the reply is mapped
        /// by SaleStakeholderConverter.
        /// </summary>
        public SaleStakeholder CreateDefaultSaleStakeholder()
        {
            return SaleStakeholderConverter.FromServices88(Execute<WcfSaleService.CreateDefaultSaleStakeholderRequest, WcfSaleService.CreateDefaultSaleStakeholderResponse>(request =>
            {
            }, (service, request) =>
            {
                return service.CreateDefaultSaleStakeholder(request);
            }).Response);
        }

        /// <summary>
        /// The stakeholder makes a round trip through both converter directions: ToServices88 on
        /// the way out and FromServices88 on the reply. The returned instance is new and separate
        /// from the argument.
        /// </summary>
        public SaleStakeholder SaveSaleStakeholder(SaleStakeholder saleStakeholder)
        {
            return SaleStakeholderConverter.FromServices88(Execute<WcfSaleService.SaveSaleStakeholderRequest, WcfSaleService.SaveSaleStakeholderResponse>(request =>
            {
                request.SaleStakeholder = SaleStakeholderConverter.ToServices88(saleStakeholder);
            }, (service, request) =>
            {
                return service.SaveSaleStakeholder(request);
            }).Response);
        }
        /// <summary>
        /// Deletes one stakeholder by id. For several ids in one call, DeleteSaleStakeholders
        /// further down sends an int array instead.
        /// </summary>
        public void DeleteSaleStakeholder(int saleStakeholderId)
        {
            Execute<WcfSaleService.DeleteSaleStakeholderRequest, WcfSaleService.DeleteSaleStakeholderResponse>(request =>
            {
                request.SaleStakeholderId = saleStakeholderId;
            }, (service, request) =>
            {
                return service.DeleteSaleStakeholder(request);
            });
        }

        /// <summary>
        /// No request fields are set; SaleSummaryConverter maps the reply, the same converter the
        /// GetSummaryBy methods at the end use.
        /// </summary>
        public SaleSummary CreateDefaultSaleSummary()
        {
            return SaleSummaryConverter.FromServices88(Execute<WcfSaleService.CreateDefaultSaleSummaryRequest, WcfSaleService.CreateDefaultSaleSummaryResponse>(request =>
            {
            }, (service, request) =>
            {
                return service.CreateDefaultSaleSummary(request);
            }).Response);
        }

        /// <summary>
        /// Uses the single-object overload of SaleConverter.FromServices88. The array-returning
        /// methods further down rely on another overload, chosen by the static type of Response.
        /// </summary>
        public Sale GetSale(int saleId)
        {
            return SaleConverter.FromServices88(Execute<WcfSaleService.GetSaleRequest, WcfSaleService.GetSaleResponse>(request =>
            {
                request.SaleId = saleId;
            }, (service, request) =>
            {
                return service.GetSale(request);
            }).Response);
        }

        /// <summary>
        /// Sends only the id; the reply is mapped by the same SaleEntityConverter used for create
        /// and save.
        /// </summary>
        public SaleEntity GetSaleEntity(int saleEntityId)
        {
            return SaleEntityConverter.FromServices88(Execute<WcfSaleService.GetSaleEntityRequest, WcfSaleService.GetSaleEntityResponse>(request =>
            {
                request.SaleEntityId = saleEntityId;
            }, (service, request) =>
            {
                return service.GetSaleEntity(request);
            }).Response);
        }

        /// <summary>
        /// HasGuideResponse's Response is returned as it stands, with no converter, so the
        /// contract's bool passes straight through.
        /// </summary>
        public bool HasGuide(int saleId)
        {
            return Execute<WcfSaleService.HasGuideRequest, WcfSaleService.HasGuideResponse>(request =>
            {
                request.SaleId = saleId;
            }, (service, request) =>
            {
                return service.HasGuide(request);
            }).Response;
        }

        /// <summary>
        /// The DateTime from the response is returned without any conversion or adjustment in this
        /// method.
        /// </summary>
        public DateTime GetNextDueDate(int saleId)
        {
            return Execute<WcfSaleService.GetNextDueDateRequest, WcfSaleService.GetNextDueDateResponse>(request =>
            {
                request.SaleId = saleId;
            }, (service, request) =>
            {
                return service.GetNextDueDate(request);
            }).Response;
        }

        /// <summary>
        /// Takes no arguments, sets nothing on the request and ignores the response. Which sales
        /// are affected is decided wholly by the service.
        /// </summary>
        public void BatchUpdateNextDueDate()
        {
            Execute<WcfSaleService.BatchUpdateNextDueDateRequest, WcfSaleService.BatchUpdateNextDueDateResponse>(request =>
            {
            }, (service, request) =>
            {
                return service.BatchUpdateNextDueDate(request);
            });
        }

        /// <summary>
        /// Both arguments are copied unchanged. The int result comes straight from the response, so
        /// any special value for "no further stage" is whatever the service sends.
        /// </summary>
        public int GetNextSaleStage(int saleId, bool includeCurrentStage)
        {
            return Execute<WcfSaleService.GetNextSaleStageRequest, WcfSaleService.GetNextSaleStageResponse>(request =>
            {
                request.SaleId = saleId;
                request.IncludeCurrentStage = includeCurrentStage;
            }, (service, request) =>
            {
                return service.GetNextSaleStage(request);
            }).Response;
        }

        /// <summary>
        /// Unlike HasGuide, this calls the HasGuideActivities operation; both take a sale id and
        /// return the reply's bool unchanged.
        /// </summary>
        public bool HasGuideActivities(int saleId)
        {
            return Execute<WcfSaleService.HasGuideActivitiesRequest, WcfSaleService.HasGuideActivitiesResponse>(request =>
            {
                request.SaleId = saleId;
            }, (service, request) =>
            {
                return service.HasGuideActivities(request);
            }).Response;
        }

        /// <summary>
        /// Keyed by an appointment id rather than a sale id. The bool in the reply is returned as
        /// it stands.
        /// </summary>
        public bool OfferAutoNextStageOnApppointmentCompleted(int appointmentId)
        {
            return Execute<WcfSaleService.OfferAutoNextStageOnApppointmentCompletedRequest, WcfSaleService.OfferAutoNextStageOnApppointmentCompletedResponse>(request =>
            {
                request.AppointmentId = appointmentId;
            }, (service, request) =>
            {
                return service.OfferAutoNextStageOnApppointmentCompleted(request);
            }).Response;
        }

        /// <summary>
        /// The stage id is sent and the reply's int is returned without conversion.
        /// </summary>
        public int GetProbabilityFromStage(int stageId)
        {
            return Execute<WcfSaleService.GetProbabilityFromStageRequest, WcfSaleService.GetProbabilityFromStageResponse>(request =>
            {
                request.StageId = stageId;
            }, (service, request) =>
            {
                return service.GetProbabilityFromStage(request);
            }).Response;
        }

        /// <summary>
        /// The number string is passed through without any check here, so null or empty text
        /// reaches the service as given.
        /// </summary>
        public bool IsNumberValid(int contactId, string number)
        {
            return Execute<WcfSaleService.IsNumberValidRequest, WcfSaleService.IsNumberValidResponse>(request =>
            {
                request.ContactId = contactId;
                request.Number = number;
            }, (service, request) =>
            {
                return service.IsNumberValid(request);
            }).Response;
        }

        /// <summary>
        /// The whole array is converted in one call through the array overload of
        /// SaleStakeholderConverter.ToServices88, and the sale id is sent alongside it. The
        /// response is discarded.
        /// </summary>
        public void AddSaleStakeholders(int saleId, SaleStakeholder[] saleStakeholders)
        {
            Execute<WcfSaleService.AddSaleStakeholdersRequest, WcfSaleService.AddSaleStakeholdersResponse>(request =>
            {
                request.SaleId = saleId;
                request.SaleStakeholders = SaleStakeholderConverter.ToServices88(saleStakeholders);
            }, (service, request) =>
            {
                return service.AddSaleStakeholders(request);
            });
        }

        /// <summary>
        /// The int array needs no converter, so the request gets the caller's array reference as it
        /// stands.
        /// </summary>
        public void DeleteSaleStakeholders(int[] saleStakeholderIds)
        {
            Execute<WcfSaleService.DeleteSaleStakeholdersRequest, WcfSaleService.DeleteSaleStakeholdersResponse>(request =>
            {
                request.SaleStakeholderIds = saleStakeholderIds;
            }, (service, request) =>
            {
                return service.DeleteSaleStakeholders(request);
            });
        }

        /// <summary>
        /// Another pass-through bool query keyed by sale id.
        /// </summary>
        public bool HasStakeholderSetting(int saleId)
        {
            return Execute<WcfSaleService.HasStakeholderSettingRequest, WcfSaleService.HasStakeholderSettingResponse>(request =>
            {
                request.SaleId = saleId;
            }, (service, request) =>
            {
                return service.HasStakeholderSetting(request);
            }).Response;
        }

        /// <summary>
        /// The entity is converted as in SaveSaleEntity, but the reply is a dictionary built by
        /// CustomConverters.FromServices88 rather than an entity. The overload is picked by the
        /// static type of Response.
        /// </summary>
        public StringDictionary ValidateSaleEntity(SaleEntity saleEntity)
        {
            return CustomConverters.FromServices88(Execute<WcfSaleService.ValidateSaleEntityRequest, WcfSaleService.ValidateSaleEntityResponse>(request =>
            {
                request.SaleEntity = SaleEntityConverter.ToServices88(saleEntity);
            }, (service, request) =>
            {
                return service.ValidateSaleEntity(request);
            }).Response);
        }

        /// <summary>
        /// The id array goes out as is, and the reply goes through the array overload of
        /// SaleConverter.FromServices88.
        /// </summary>
        public Sale[] GetSaleList(int[] saleIds)
        {
            return SaleConverter.FromServices88(Execute<WcfSaleService.GetSaleListRequest, WcfSaleService.GetSaleListResponse>(request =>
            {
                request.SaleIds = saleIds;
            }, (service, request) =>
            {
                return service.GetSaleList(request);
            }).Response);
        }

        /// <summary>
        /// count is forwarded unchanged; this method applies no limit or check of its own.
        /// </summary>
        public Sale[] GetMyOpportunities(int count)
        {
            return SaleConverter.FromServices88(Execute<WcfSaleService.GetMyOpportunitiesRequest, WcfSaleService.GetMyOpportunitiesResponse>(request =>
            {
                request.Count = count;
            }, (service, request) =>
            {
                return service.GetMyOpportunities(request);
            }).Response);
        }

        /// <summary>
        /// Both ints are copied unchanged into the request, and the reply is converted with
        /// SaleConverter's array overload.
        /// </summary>
        public Sale[] GetRecentSales(int amountLimit, int count)
        {
            return SaleConverter.FromServices88(Execute<WcfSaleService.GetRecentSalesRequest, WcfSaleService.GetRecentSalesResponse>(request =>
            {
                request.AmountLimit = amountLimit;
                request.Count = count;
            }, (service, request) =>
            {
                return service.GetRecentSales(request);
            }).Response);
        }

        /// <summary>
        /// Same shape as GetRecentSales, but the first value is sent as WeightedAmountLimit rather
        /// than AmountLimit.
        /// </summary>
        public Sale[] GetUpcomingSales(int weightedAmountLimit, int count)
        {
            return SaleConverter.FromServices88(Execute<WcfSaleService.GetUpcomingSalesRequest, WcfSaleService.GetUpcomingSalesResponse>(request =>
            {
                request.WeightedAmountLimit = weightedAmountLimit;
                request.Count = count;
            }, (service, request) =>
            {
                return service.GetUpcomingSales(request);
            }).Response);
        }

        /// <summary>
        /// The parameter names ZenreTix.Data.SaleStatus in full. SaleStatusConverter.ToServices88
        /// maps it to the request's Status type; the dates and amount limit are copied as they are.
        /// </summary>
        public Sale[] GetSalesByDate(DateTime fromDate, DateTime toDate, int amountLimit, ZenreTix.Data.SaleStatus status)
        {
            return SaleConverter.FromServices88(Execute<WcfSaleService.GetSalesByDateRequest, WcfSaleService.GetSalesByDateResponse>(request =>
            {
                request.FromDate = fromDate;
                request.ToDate = toDate;
                request.AmountLimit = amountLimit;
                request.Status = SaleStatusConverter.ToServices88(status);
            }, (service, request) =>
            {
                return service.GetSalesByDate(request);
            }).Response);
        }

        /// <summary>
        /// Sends only the contact id; the array result is converted like the other sale lists.
        /// </summary>
        public Sale[] GetOpenSalesForContact(int contactId)
        {
            return SaleConverter.FromServices88(Execute<WcfSaleService.GetOpenSalesForContactRequest, WcfSaleService.GetOpenSalesForContactResponse>(request =>
            {
                request.ContactId = contactId;
            }, (service, request) =>
            {
                return service.GetOpenSalesForContact(request);
            }).Response);
        }

        /// <summary>
        /// The ids go out unchanged and the reply is discarded. SetAsLost below has the same shape
        /// but calls a different operation.
        /// </summary>
        public void SetAsSold(int[] saleIds)
        {
            Execute<WcfSaleService.SetAsSoldRequest, WcfSaleService.SetAsSoldResponse>(request =>
            {
                request.SaleIds = saleIds;
            }, (service, request) =>
            {
                return service.SetAsSold(request);
            });
        }

        /// <summary>
        /// The counterpart of SetAsSold; the caller's ids are sent directly and nothing is
        /// returned.
        /// </summary>
        public void SetAsLost(int[] saleIds)
        {
            Execute<WcfSaleService.SetAsLostRequest, WcfSaleService.SetAsLostResponse>(request =>
            {
                request.SaleIds = saleIds;
            }, (service, request) =>
            {
                return service.SetAsLost(request);
            });
        }

        /// <summary>
        /// onlyOpenSales is forwarded as given, so the filtering is done by the service, not here.
        /// </summary>
        public Sale[] GetSalesFromContact(int contactId, bool onlyOpenSales)
        {
            return SaleConverter.FromServices88(Execute<WcfSaleService.GetSalesFromContactRequest, WcfSaleService.GetSalesFromContactResponse>(request =>
            {
                request.ContactId = contactId;
                request.OnlyOpenSales = onlyOpenSales;
            }, (service, request) =>
            {
                return service.GetSalesFromContact(request);
            }).Response);
        }

        /// <summary>
        /// Mirrors GetSalesFromContact, but is keyed by a person id and calls the
        /// GetSalesFromPerson operation.
        /// </summary>
        public Sale[] GetSalesFromPerson(int personId, bool onlyOpenSales)
        {
            return SaleConverter.FromServices88(Execute<WcfSaleService.GetSalesFromPersonRequest, WcfSaleService.GetSalesFromPersonResponse>(request =>
            {
                request.PersonId = personId;
                request.OnlyOpenSales = onlyOpenSales;
            }, (service, request) =>
            {
                return service.GetSalesFromPerson(request);
            }).Response);
        }


        /// <summary>
        /// Single-object counterpart of GetSaleStakeholderList. It uses the non-array overload of
        /// SaleStakeholderConverter.FromServices88.
        /// </summary>
        public SaleStakeholder GetSaleStakeholder(int saleStakeholderId)
        {
            return SaleStakeholderConverter.FromServices88(Execute<WcfSaleService.GetSaleStakeholderRequest, WcfSaleService.GetSaleStakeholderResponse>(request =>
            {
                request.SaleStakeholderId = saleStakeholderId;
            }, (service, request) =>
            {
                return service.GetSaleStakeholder(request);
            }).Response);
        }

        /// <summary>
        /// Builds the same request shape as GetSaleStakeholderById below, an array of stakeholder
        /// ids, but calls the GetSaleStakeholderList operation.
        /// </summary>
        public SaleStakeholder[] GetSaleStakeholderList(int[] saleStakeholderIds)
        {
            return SaleStakeholderConverter.FromServices88(Execute<WcfSaleService.GetSaleStakeholderListRequest, WcfSaleService.GetSaleStakeholderListResponse>(request =>
            {
                request.SaleStakeholderIds = saleStakeholderIds;
            }, (service, request) =>
            {
                return service.GetSaleStakeholderList(request);
            }).Response);
        }

        /// <summary>
        /// Looks up stakeholders by their sale's id rather than by stakeholder ids.
        /// </summary>
        public SaleStakeholder[] GetSaleStakeholders(int saleId)
        {
            return SaleStakeholderConverter.FromServices88(Execute<WcfSaleService.GetSaleStakeholdersRequest, WcfSaleService.GetSaleStakeholdersResponse>(request =>
            {
                request.SaleId = saleId;
            }, (service, request) =>
            {
                return service.GetSaleStakeholders(request);
            }).Response);
        }

        /// <summary>
        /// Converts the whole array out and the reply array back. The returned elements are new
        /// objects, separate from those passed in.
        /// </summary>
        public SaleStakeholder[] UpdateSaleStakeholders(SaleStakeholder[] stakeholders)
        {
            return SaleStakeholderConverter.FromServices88(Execute<WcfSaleService.UpdateSaleStakeholdersRequest, WcfSaleService.UpdateSaleStakeholdersResponse>(request =>
            {
                request.Stakeholders = SaleStakeholderConverter.ToServices88(stakeholders);
            }, (service, request) =>
            {
                return service.UpdateSaleStakeholders(request);
            }).Response);
        }

        /// <summary>
        /// Sends the id array to the GetSaleStakeholderById operation. Despite the singular name,
        /// it returns an array converted with the array overload.
        /// </summary>
        public SaleStakeholder[] GetSaleStakeholderById(int[] saleStakeholderIds)
        {
            return SaleStakeholderConverter.FromServices88(Execute<WcfSaleService.GetSaleStakeholderByIdRequest, WcfSaleService.GetSaleStakeholderByIdResponse>(request =>
            {
                request.SaleStakeholderIds = saleStakeholderIds;
            }, (service, request) =>
            {
                return service.GetSaleStakeholderById(request);
            }).Response);
        }

        /// <summary>
        /// The associate id and both dates are copied unchanged; this method does not check that
        /// fromDate comes before toDate.
        /// </summary>
        public SaleSummary GetSummaryByAssociate(int associateId, DateTime fromDate, DateTime toDate)
        {
            return SaleSummaryConverter.FromServices88(Execute<WcfSaleService.GetSummaryByAssociateRequest, WcfSaleService.GetSummaryByAssociateResponse>(request =>
            {
                request.AssociateId = associateId;
                request.FromDate = fromDate;
                request.ToDate = toDate;
            }, (service, request) =>
            {
                return service.GetSummaryByAssociate(request);
            }).Response);
        }

        /// <summary>
        /// Same request shape as GetSummaryByAssociate, with a group id as the key.
        /// </summary>
        public SaleSummary GetSummaryByGroup(int groupId, DateTime fromDate, DateTime toDate)
        {
            return SaleSummaryConverter.FromServices88(Execute<WcfSaleService.GetSummaryByGroupRequest, WcfSaleService.GetSummaryByGroupResponse>(request =>
            {
                request.GroupId = groupId;
                request.FromDate = fromDate;
                request.ToDate = toDate;
            }, (service, request) =>
            {
                return service.GetSummaryByGroup(request);
            }).Response);
        }

        /// <summary>
        /// Third summary variant: keyed by contact id, with the date range forwarded as given and
        /// the reply mapped by SaleSummaryConverter.
        /// </summary>
        public SaleSummary GetSummaryByContact(int contactId, DateTime fromDate, DateTime toDate)
        {
            return SaleSummaryConverter.FromServices88(Execute<WcfSaleService.GetSummaryByContactRequest, WcfSaleService.GetSummaryByContactResponse>(request =>
            {
                request.ContactId = contactId;
                request.FromDate = fromDate;
                request.ToDate = toDate;
            }, (service, request) =>
            {
                return service.GetSummaryByContact(request);
            }).Response);
        }
    }
}
