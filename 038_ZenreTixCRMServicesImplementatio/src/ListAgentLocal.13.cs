using System;

namespace ZenreTix.CRM.Services.Implementation {
	#pragma warning disable 0618, 0622, 0168, 0657
	/// <summary>
	/// The list lookups of IListAgent for businesses, categories, competitors, amount classes and consent
	/// purposes and sources, in the pipeline of the other ListAgentLocal parts: log the call, raise the
	/// synchronous Before event, call the business layer with the possibly altered arguments, raise the
	/// After event that may replace the result, log the result, raise the Async event and return.
	/// </summary>
	public partial class ListAgentLocal : ZenreTix.CRM.Services.IListAgent, ZenreTix.CRM.Services.IAgent {
	#region GetAmountClassEntity
		public ZenreTix.CRM.Services.AmountClassEntity GetAmountClassEntity(int amountClassEntityId) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetAmountClassEntity", new string[] { "amountClassEntityId" }, new object[] { amountClassEntityId })) {
				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(int) };
					args.Arguments = new object[] { amountClassEntityId };
					args.ReturnType = typeof(ZenreTix.CRM.Services.AmountClassEntity);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetAmountClassEntity", false, ref source, ref args);
					ZenreTix.CRM.Services.AmountClassEntity retVal = ZenreTix.CRM.Services.Implementation.BL.AmountClassEntityImplementation.GetFromId((int)((object[])args.Arguments)[0]);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetAmountClassEntity", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.AmountClassEntity)args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetAmountClassEntityAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception cee) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetAmountClassEntity failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), cee);
				}
			}
		}
	#endregion

	#region GetBusiness
		public ZenreTix.CRM.Services.Business GetBusiness(int businessId) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetBusiness", new string[] { "businessId" }, new object[] { businessId })) {
				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(int) };
					args.Arguments = new object[] { businessId };
					args.ReturnType = typeof(ZenreTix.CRM.Services.Business);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetBusiness", false, ref source, ref args);
					ZenreTix.CRM.Services.Business retVal = ZenreTix.CRM.Services.Implementation.BL.BusinessImplementation.GetBusiness((int)((object[])args.Arguments)[0]);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetBusiness", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.Business)args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetBusinessAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception cee) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetBusiness failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), cee);
				}
			}
		}
	#endregion

	#region GetBusinessList
		public ZenreTix.CRM.Services.Business[] GetBusinessList(int[] businessIds) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetBusinessList", new string[] { "businessIds" }, new object[] { businessIds })) {
				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(int[]) };
					args.Arguments = new object[] { businessIds };
					args.ReturnType = typeof(ZenreTix.CRM.Services.Business[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetBusinessList", false, ref source, ref args);
					ZenreTix.CRM.Services.Business[] retVal = ZenreTix.CRM.Services.Implementation.BL.BusinessListImplementation.GetBusinessList((int[])((object[])args.Arguments)[0]);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetBusinessList", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.Business[])args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetBusinessListAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception cee) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetBusinessList failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), cee);
				}
			}
		}
	#endregion

	#region GetBusinesses
		public ZenreTix.CRM.Services.Business[] GetBusinesses() {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetBusinesses", new string[] {}, new object[] {})) {
				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] {};
					args.Arguments = new object[] {};
					args.ReturnType = typeof(ZenreTix.CRM.Services.Business[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetBusinesses", false, ref source, ref args);
					ZenreTix.CRM.Services.Business[] retVal = ZenreTix.CRM.Services.Implementation.BL.BusinessListImplementation.GetBusinesses();
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetBusinesses", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.Business[])args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetBusinessesAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception cee) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetBusinesses failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), cee);
				}
			}
		}
	#endregion

	#region GetCategory
		public ZenreTix.CRM.Services.Category GetCategory(int categoryId) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetCategory", new string[] { "categoryId" }, new object[] { categoryId })) {
				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(int) };
					args.Arguments = new object[] { categoryId };
					args.ReturnType = typeof(ZenreTix.CRM.Services.Category);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCategory", false, ref source, ref args);
					ZenreTix.CRM.Services.Category retVal = ZenreTix.CRM.Services.Implementation.BL.CategoryImplementation.GetCategory((int)((object[])args.Arguments)[0]);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetCategory", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.Category)args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetCategoryAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception cee) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetCategory failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), cee);
				}
			}
		}
	#endregion

	#region GetCategoryList
		public ZenreTix.CRM.Services.Category[] GetCategoryList(int[] categoryIds) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetCategoryList", new string[] { "categoryIds" }, new object[] { categoryIds })) {
				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(int[]) };
					args.Arguments = new object[] { categoryIds };
					args.ReturnType = typeof(ZenreTix.CRM.Services.Category[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCategoryList", false, ref source, ref args);
					ZenreTix.CRM.Services.Category[] retVal = ZenreTix.CRM.Services.Implementation.BL.CategoryListImplementation.GetCategoryList((int[])((object[])args.Arguments)[0]);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetCategoryList", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.Category[])args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetCategoryListAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception cee) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetCategoryList failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), cee);
				}
			}
		}
	#endregion

	#region GetCategories
		public ZenreTix.CRM.Services.Category[] GetCategories() {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetCategories", new string[] {}, new object[] {})) {
				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] {};
					args.Arguments = new object[] {};
					args.ReturnType = typeof(ZenreTix.CRM.Services.Category[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCategories", false, ref source, ref args);
					ZenreTix.CRM.Services.Category[] retVal = ZenreTix.CRM.Services.Implementation.BL.CategoryListImplementation.GetCategories();
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetCategories", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.Category[])args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetCategoriesAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception cee) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetCategories failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), cee);
				}
			}
		}
	#endregion

	#region GetCompetitor
		public ZenreTix.CRM.Services.Competitor GetCompetitor(int competitorId) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetCompetitor", new string[] { "competitorId" }, new object[] { competitorId })) {
				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(int) };
					args.Arguments = new object[] { competitorId };
					args.ReturnType = typeof(ZenreTix.CRM.Services.Competitor);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCompetitor", false, ref source, ref args);
					ZenreTix.CRM.Services.Competitor retVal = ZenreTix.CRM.Services.Implementation.BL.CompetitorImplementation.GetCompetitor((int)((object[])args.Arguments)[0]);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetCompetitor", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.Competitor)args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetCompetitorAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception cee) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetCompetitor failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), cee);
				}
			}
		}
	#endregion

	#region GetCompetitorList
		public ZenreTix.CRM.Services.Competitor[] GetCompetitorList(int[] competitorIds) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetCompetitorList", new string[] { "competitorIds" }, new object[] { competitorIds })) {
				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(int[]) };
					args.Arguments = new object[] { competitorIds };
					args.ReturnType = typeof(ZenreTix.CRM.Services.Competitor[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCompetitorList", false, ref source, ref args);
					ZenreTix.CRM.Services.Competitor[] retVal = ZenreTix.CRM.Services.Implementation.BL.CompetitorListImplementation.GetCompetitorList((int[])((object[])args.Arguments)[0]);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetCompetitorList", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.Competitor[])args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetCompetitorListAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception cee) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetCompetitorList failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), cee);
				}
			}
		}
	#endregion

	#region GetCompetitors
		public ZenreTix.CRM.Services.Competitor[] GetCompetitors() {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetCompetitors", new string[] {}, new object[] {})) {
				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] {};
					args.Arguments = new object[] {};
					args.ReturnType = typeof(ZenreTix.CRM.Services.Competitor[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCompetitors", false, ref source, ref args);
					ZenreTix.CRM.Services.Competitor[] retVal = ZenreTix.CRM.Services.Implementation.BL.CompetitorListImplementation.GetCompetitors();
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetCompetitors", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.Competitor[])args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetCompetitorsAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception cee) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetCompetitors failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), cee);
				}
			}
		}
	#endregion

	#region GetConsentPurpose
		public ZenreTix.CRM.Services.ConsentPurpose GetConsentPurpose(int consentPurposeId) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetConsentPurpose", new string[] { "consentPurposeId" }, new object[] { consentPurposeId })) {
				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(int) };
					args.Arguments = new object[] { consentPurposeId };
					args.ReturnType = typeof(ZenreTix.CRM.Services.ConsentPurpose);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetConsentPurpose", false, ref source, ref args);
					ZenreTix.CRM.Services.ConsentPurpose retVal = ZenreTix.CRM.Services.Implementation.BL.ConsentPurposeImplementation.GetConsentPurpose((int)((object[])args.Arguments)[0]);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetConsentPurpose", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.ConsentPurpose)args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetConsentPurposeAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception cee) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetConsentPurpose failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), cee);
				}
			}
		}
	#endregion

	#region SaveConsentPurpose
		public ZenreTix.CRM.Services.ConsentPurpose SaveConsentPurpose(ZenreTix.CRM.Services.ConsentPurpose consentPurpose) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "SaveConsentPurpose", new string[] { "consentPurpose" }, new object[] { consentPurpose })) {
				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.ConsentPurpose) };
					args.Arguments = new object[] { consentPurpose };
					args.ReturnType = typeof(ZenreTix.CRM.Services.ConsentPurpose);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveConsentPurpose", false, ref source, ref args);
					ZenreTix.CRM.Services.ConsentPurpose retVal = ZenreTix.CRM.Services.Implementation.BL.ConsentPurposeImplementation.SaveConsentPurpose((ZenreTix.CRM.Services.ConsentPurpose)((object[])args.Arguments)[0]);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterSaveConsentPurpose", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.ConsentPurpose)args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterSaveConsentPurposeAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception cee) {
					throw new ZenreTix.Exceptions.SoException("Service call List.SaveConsentPurpose failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), cee);
				}
			}
		}
	#endregion

	#region GetConsentPurposeList
		public ZenreTix.CRM.Services.ConsentPurpose[] GetConsentPurposeList(int[] consentPurposeIds) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetConsentPurposeList", new string[] { "consentPurposeIds" }, new object[] { consentPurposeIds })) {
				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(int[]) };
					args.Arguments = new object[] { consentPurposeIds };
					args.ReturnType = typeof(ZenreTix.CRM.Services.ConsentPurpose[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetConsentPurposeList", false, ref source, ref args);
					ZenreTix.CRM.Services.ConsentPurpose[] retVal = ZenreTix.CRM.Services.Implementation.BL.ConsentPurposeListImplementation.GetConsentPurposeList((int[])((object[])args.Arguments)[0]);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetConsentPurposeList", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.ConsentPurpose[])args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetConsentPurposeListAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception cee) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetConsentPurposeList failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), cee);
				}
			}
		}
	#endregion

	#region GetConsentPurposes
		public ZenreTix.CRM.Services.ConsentPurpose[] GetConsentPurposes() {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetConsentPurposes", new string[] {}, new object[] {})) {
				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] {};
					args.Arguments = new object[] {};
					args.ReturnType = typeof(ZenreTix.CRM.Services.ConsentPurpose[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetConsentPurposes", false, ref source, ref args);
					ZenreTix.CRM.Services.ConsentPurpose[] retVal = ZenreTix.CRM.Services.Implementation.BL.ConsentPurposeListImplementation.GetConsentPurposes();
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetConsentPurposes", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.ConsentPurpose[])args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetConsentPurposesAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception cee) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetConsentPurposes failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), cee);
				}
			}
		}
	#endregion

	#region GetConsentSource
		public ZenreTix.CRM.Services.ConsentSource GetConsentSource(int consentSourceId) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetConsentSource", new string[] { "consentSourceId" }, new object[] { consentSourceId })) {
				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(int) };
					args.Arguments = new object[] { consentSourceId };
					args.ReturnType = typeof(ZenreTix.CRM.Services.ConsentSource);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetConsentSource", false, ref source, ref args);
					ZenreTix.CRM.Services.ConsentSource retVal = ZenreTix.CRM.Services.Implementation.BL.ConsentSourceImplementation.GetConsentSource((int)((object[])args.Arguments)[0]);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetConsentSource", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.ConsentSource)args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetConsentSourceAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception cee) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetConsentSource failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), cee);
				}
			}
		}
	#endregion

	#region SaveConsentSource
		public ZenreTix.CRM.Services.ConsentSource SaveConsentSource(ZenreTix.CRM.Services.ConsentSource consentSource) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "SaveConsentSource", new string[] { "consentSource" }, new object[] { consentSource })) {
				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.ConsentSource) };
					args.Arguments = new object[] { consentSource };
					args.ReturnType = typeof(ZenreTix.CRM.Services.ConsentSource);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveConsentSource", false, ref source, ref args);
					ZenreTix.CRM.Services.ConsentSource retVal = ZenreTix.CRM.Services.Implementation.BL.ConsentSourceImplementation.SaveConsentSource((ZenreTix.CRM.Services.ConsentSource)((object[])args.Arguments)[0]);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterSaveConsentSource", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.ConsentSource)args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterSaveConsentSourceAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception cee) {
					throw new ZenreTix.Exceptions.SoException("Service call List.SaveConsentSource failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), cee);
				}
			}
		}
	#endregion

	#region GetAllConsentSource
		public ZenreTix.CRM.Services.ConsentSource[] GetAllConsentSource() {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetAllConsentSource", new string[] {}, new object[] {})) {
				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] {};
					args.Arguments = new object[] {};
					args.ReturnType = typeof(ZenreTix.CRM.Services.ConsentSource[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetAllConsentSource", false, ref source, ref args);
					ZenreTix.CRM.Services.ConsentSource[] retVal = ZenreTix.CRM.Services.Implementation.BL.ConsentSourceListImplementation.GetAllConsentSource();
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetAllConsentSource", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.ConsentSource[])args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetAllConsentSourceAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception cee) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetAllConsentSource failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), cee);
				}
			}
		}
	#endregion

	#region GetConsentSourceList
		public ZenreTix.CRM.Services.ConsentSource[] GetConsentSourceList(int[] consentSourceIds) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetConsentSourceList", new string[] { "consentSourceIds" }, new object[] { consentSourceIds })) {
				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(int[]) };
					args.Arguments = new object[] { consentSourceIds };
					args.ReturnType = typeof(ZenreTix.CRM.Services.ConsentSource[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetConsentSourceList", false, ref source, ref args);
					ZenreTix.CRM.Services.ConsentSource[] retVal = ZenreTix.CRM.Services.Implementation.BL.ConsentSourceListImplementation.GetConsentSourceList((int[])((object[])args.Arguments)[0]);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetConsentSourceList", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.ConsentSource[])args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetConsentSourceListAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception cee) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetConsentSourceList failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), cee);
				}
			}
		}
	#endregion

	}
}
