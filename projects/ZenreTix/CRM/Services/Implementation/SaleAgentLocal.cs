using System;
using System.CodeDom.Compiler;
using System.ServiceModel;

using ZenreTix;
using ZenreTix.Collections;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Globalization;

using ZenreTix.CRM.Services.Reflection;

namespace ZenreTix.CRM.Services.Implementation
{
    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [AgentLocalAttribute(typeof(ISaleAgent))]
    public class SaleAgentLocal : ISaleAgent, IAgent
    {
        private ZenreTix.CRM.Services.Implementation.BL.SaleEntityImplementation _saleEntityImplementation = new ZenreTix.CRM.Services.Implementation.BL.SaleEntityImplementation();

        public SaleAgentLocal()
        {
        }
        public SaleEntity CreateDefaultSaleEntity()
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "CreateDefault"))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ReturnType = typeof(SaleEntity);
                    Events.SoEventManager.SendEvent("BeforeCreateDefaultSaleEntity", false, ref _hookedObject, ref _eventArguments);

                    SaleEntity _result = _saleEntityImplementation.CreateDefault();
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterCreateDefaultSaleEntity", false, ref _hookedObject, ref _eventArguments);
                    _result = (SaleEntity)_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultSaleEntityAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.CreateDefaultSaleEntity failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public SaleEntity SaveSaleEntity(SaleEntity saleEntity)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "SaveSaleEntity", "SaleEntity", saleEntity))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(SaleEntity)};
                    _eventArguments.Arguments = new object[] {
                        saleEntity};
                    _eventArguments.ReturnType = typeof(SaleEntity);
                    Events.SoEventManager.SendEvent("BeforeSaveSaleEntity", false, ref _hookedObject, ref _eventArguments);

                    SaleEntity _result = _saleEntityImplementation.Save((SaleEntity)((object[])(_eventArguments.Arguments))[0]);
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterSaveSaleEntity", false, ref _hookedObject, ref _eventArguments);
                    _result = (SaleEntity)_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveSaleEntityAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.SaveSaleEntity failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public void DeleteSaleEntity(int saleEntityId)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "Delete", "saleEntityId", saleEntityId))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(int)};
                    _eventArguments.Arguments = new object[] {
                        saleEntityId};
                    _eventArguments.ReturnType = typeof(void);
                    Events.SoEventManager.SendEvent("BeforeDeleteSaleEntity", false, ref _hookedObject, ref _eventArguments);

                    _saleEntityImplementation.Delete((Int32)((object[])(_eventArguments.Arguments))[0]);
                    Events.SoEventManager.SendEvent("AfterDeleteSaleEntity", false, ref _hookedObject, ref _eventArguments);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteSaleEntityAsync", true, ref _hookedObject, ref _eventArguments);
                    return;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.DeleteSaleEntity failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public SaleStakeholder CreateDefaultSaleStakeholder()
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "CreateDefault"))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ReturnType = typeof(SaleStakeholder);
                    Events.SoEventManager.SendEvent("BeforeCreateDefaultSaleStakeholder", false, ref _hookedObject, ref _eventArguments);

                    SaleStakeholder _result = BL.SaleStakeholderImplementation.CreateDefault();
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterCreateDefaultSaleStakeholder", false, ref _hookedObject, ref _eventArguments);
                    _result = (SaleStakeholder)_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultSaleStakeholderAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.CreateDefaultSaleStakeholder failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public SaleStakeholder SaveSaleStakeholder(SaleStakeholder saleStakeholder)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "SaveSaleStakeholder", "SaleStakeholder", saleStakeholder))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(SaleStakeholder)};
                    _eventArguments.Arguments = new object[] {
                        saleStakeholder};
                    _eventArguments.ReturnType = typeof(SaleStakeholder);
                    Events.SoEventManager.SendEvent("BeforeSaveSaleStakeholder", false, ref _hookedObject, ref _eventArguments);

                    SaleStakeholder _result = BL.SaleStakeholderImplementation.Save((SaleStakeholder)((object[])(_eventArguments.Arguments))[0]);
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterSaveSaleStakeholder", false, ref _hookedObject, ref _eventArguments);
                    _result = (SaleStakeholder)_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveSaleStakeholderAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.SaveSaleStakeholder failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public void DeleteSaleStakeholder(int saleStakeholderId)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "Delete", "saleStakeholderId", saleStakeholderId))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(int)};
                    _eventArguments.Arguments = new object[] {
                        saleStakeholderId};
                    _eventArguments.ReturnType = typeof(void);
                    Events.SoEventManager.SendEvent("BeforeDeleteSaleStakeholder", false, ref _hookedObject, ref _eventArguments);

                    BL.SaleStakeholderImplementation.Delete((Int32)((object[])(_eventArguments.Arguments))[0]);
                    Events.SoEventManager.SendEvent("AfterDeleteSaleStakeholder", false, ref _hookedObject, ref _eventArguments);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteSaleStakeholderAsync", true, ref _hookedObject, ref _eventArguments);
                    return;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.DeleteSaleStakeholder failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public SaleSummary CreateDefaultSaleSummary()
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "CreateDefault"))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ReturnType = typeof(SaleSummary);
                    Events.SoEventManager.SendEvent("BeforeCreateDefaultSaleSummary", false, ref _hookedObject, ref _eventArguments);

                    SaleSummary _result = BL.SaleSummaryImplementation.CreateDefault();
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterCreateDefaultSaleSummary", false, ref _hookedObject, ref _eventArguments);
                    _result = (SaleSummary)_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultSaleSummaryAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.CreateDefaultSaleSummary failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public Sale GetSale(int saleId)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "GetSale", "saleId", saleId))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(int)};
                    _eventArguments.Arguments = new object[] {
                        saleId};
                    _eventArguments.ReturnType = typeof(void);
                    Events.SoEventManager.SendEvent("BeforeGetSale", false, ref _hookedObject, ref _eventArguments);

                    Sale _result = BL.SaleImplementation.GetSale((Int32)((object[])(_eventArguments.Arguments))[0]);
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterGetSale", false, ref _hookedObject, ref _eventArguments);
                    _result = (Sale)_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSaleAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.GetSale failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public SaleEntity GetSaleEntity(int saleEntityId)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "GetSaleEntity", "saleEntityId", saleEntityId))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(int)};
                    _eventArguments.Arguments = new object[] {
                        saleEntityId};
                    _eventArguments.ReturnType = typeof(void);
                    Events.SoEventManager.SendEvent("BeforeGetSaleEntity", false, ref _hookedObject, ref _eventArguments);

                    SaleEntity _result = _saleEntityImplementation.GetFromId((Int32)((object[])(_eventArguments.Arguments))[0]);
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterGetSaleEntity", false, ref _hookedObject, ref _eventArguments);
                    _result = (SaleEntity)_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSaleEntityAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.GetSaleEntity failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public bool HasGuide(int saleId)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "HasGuide", new string[] {
                        "saleId"}, new object[] {
                        saleId}))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(int)};
                    _eventArguments.Arguments = new object[] {
                        saleId};
                    _eventArguments.ReturnType = typeof(bool);
                    Events.SoEventManager.SendEvent("BeforeHasGuide", false, ref _hookedObject, ref _eventArguments);

                    bool _result = _saleEntityImplementation.HasGuide((Int32)((object[])(_eventArguments.Arguments))[0]);
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterHasGuide", false, ref _hookedObject, ref _eventArguments);
                    _result = (bool)_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterHasGuideAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.HasGuide failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public DateTime GetNextDueDate(int saleId)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "GetNextDueDate", new string[] {
                        "saleId"}, new object[] {
                        saleId}))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(int)};
                    _eventArguments.Arguments = new object[] {
                        saleId};
                    _eventArguments.ReturnType = typeof(System.DateTime);
                    Events.SoEventManager.SendEvent("BeforeGetNextDueDate", false, ref _hookedObject, ref _eventArguments);

                    DateTime _result = _saleEntityImplementation.GetNextDueDate((Int32)((object[])(_eventArguments.Arguments))[0]);
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterGetNextDueDate", false, ref _hookedObject, ref _eventArguments);
                    _result = (System.DateTime)_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetNextDueDateAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.GetNextDueDate failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public void BatchUpdateNextDueDate()
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "BatchUpdateNextDueDate", new string[] {
                        }, new object[] {
                        }))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        };
                    _eventArguments.Arguments = new object[] {
                        };
                    _eventArguments.ReturnType = typeof(void);
                    Events.SoEventManager.SendEvent("BeforeBatchUpdateNextDueDate", false, ref _hookedObject, ref _eventArguments);

                    _saleEntityImplementation.BatchUpdateNextDueDate();
                    Events.SoEventManager.SendEvent("AfterBatchUpdateNextDueDate", false, ref _hookedObject, ref _eventArguments);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterBatchUpdateNextDueDateAsync", true, ref _hookedObject, ref _eventArguments);
                    return;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.BatchUpdateNextDueDate failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public int GetNextSaleStage(int saleId, bool includeCurrentStage)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "GetNextSaleStage", new string[] {
                        "saleId",
                        "includeCurrentStage"}, new object[] {
                        saleId,
                        includeCurrentStage}))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(int),
                        typeof(bool)};
                    _eventArguments.Arguments = new object[] {
                        saleId,
                        includeCurrentStage};
                    _eventArguments.ReturnType = typeof(int);
                    Events.SoEventManager.SendEvent("BeforeGetNextSaleStage", false, ref _hookedObject, ref _eventArguments);

                    int _result = _saleEntityImplementation.GetNextSaleStage((Int32)((object[])(_eventArguments.Arguments))[0], (Boolean)((object[])(_eventArguments.Arguments))[1]);
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterGetNextSaleStage", false, ref _hookedObject, ref _eventArguments);
                    _result = (int)_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetNextSaleStageAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.GetNextSaleStage failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public bool HasGuideActivities(int saleId)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "HasGuideActivities", new string[] {
                        "saleId"}, new object[] {
                        saleId}))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(int)};
                    _eventArguments.Arguments = new object[] {
                        saleId};
                    _eventArguments.ReturnType = typeof(bool);
                    Events.SoEventManager.SendEvent("BeforeHasGuideActivities", false, ref _hookedObject, ref _eventArguments);

                    bool _result = _saleEntityImplementation.HasGuideActivities((Int32)((object[])(_eventArguments.Arguments))[0]);
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterHasGuideActivities", false, ref _hookedObject, ref _eventArguments);
                    _result = (bool)_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterHasGuideActivitiesAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.HasGuideActivities failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public bool OfferAutoNextStageOnApppointmentCompleted(int appointmentId)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "OfferAutoNextStageOnApppointmentCompleted", new string[] {
                        "appointmentId"}, new object[] {
                        appointmentId}))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(int)};
                    _eventArguments.Arguments = new object[] {
                        appointmentId};
                    _eventArguments.ReturnType = typeof(bool);
                    Events.SoEventManager.SendEvent("BeforeOfferAutoNextStageOnApppointmentCompleted", false, ref _hookedObject, ref _eventArguments);

                    bool _result = _saleEntityImplementation.OfferAutoNextStageOnApppointmentCompleted((Int32)((object[])(_eventArguments.Arguments))[0]);
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterOfferAutoNextStageOnApppointmentCompleted", false, ref _hookedObject, ref _eventArguments);
                    _result = (bool)_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterOfferAutoNextStageOnApppointmentCompletedAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.OfferAutoNextStageOnApppointmentCompleted failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public int GetProbabilityFromStage(int stageId)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "GetProbabilityFromStage", new string[] {
                        "stageId"}, new object[] {
                        stageId}))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(int)};
                    _eventArguments.Arguments = new object[] {
                        stageId};
                    _eventArguments.ReturnType = typeof(int);
                    Events.SoEventManager.SendEvent("BeforeGetProbabilityFromStage", false, ref _hookedObject, ref _eventArguments);

                    int _result = _saleEntityImplementation.GetProbabilityFromStage((Int32)((object[])(_eventArguments.Arguments))[0]);
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterGetProbabilityFromStage", false, ref _hookedObject, ref _eventArguments);
                    _result = (int)_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetProbabilityFromStageAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.GetProbabilityFromStage failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public bool IsNumberValid(int contactId, string number)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "IsNumberValid", new string[] {
                        "contactId",
                        "number"}, new object[] {
                        contactId,
                        number}))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(int),
                        typeof(string)};
                    _eventArguments.Arguments = new object[] {
                        contactId,
                        number};
                    _eventArguments.ReturnType = typeof(bool);
                    Events.SoEventManager.SendEvent("BeforeIsNumberValid", false, ref _hookedObject, ref _eventArguments);

                    bool _result = _saleEntityImplementation.IsNumberValid((Int32)((object[])(_eventArguments.Arguments))[0], (String)((object[])(_eventArguments.Arguments))[1]);
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterIsNumberValid", false, ref _hookedObject, ref _eventArguments);
                    _result = (bool)_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterIsNumberValidAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.IsNumberValid failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public void AddSaleStakeholders(int saleId, SaleStakeholder[] saleStakeholders)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "AddSaleStakeholders", new string[] {
                        "saleId",
                        "saleStakeholders"}, new object[] {
                        saleId,
                        saleStakeholders}))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(int),
                        typeof(SaleStakeholder[])};
                    _eventArguments.Arguments = new object[] {
                        saleId,
                        saleStakeholders};
                    _eventArguments.ReturnType = typeof(void);
                    Events.SoEventManager.SendEvent("BeforeAddSaleStakeholders", false, ref _hookedObject, ref _eventArguments);

                    _saleEntityImplementation.AddSaleStakeholders((Int32)((object[])(_eventArguments.Arguments))[0], (SaleStakeholder[])((object[])(_eventArguments.Arguments))[1]);
                    Events.SoEventManager.SendEvent("AfterAddSaleStakeholders", false, ref _hookedObject, ref _eventArguments);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterAddSaleStakeholdersAsync", true, ref _hookedObject, ref _eventArguments);
                    return;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.AddSaleStakeholders failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public void DeleteSaleStakeholders(Int32[] saleStakeholderIds)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "DeleteSaleStakeholders", new string[] {
                        "saleStakeholderIds"}, new object[] {
                        saleStakeholderIds}))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(int[])};
                    _eventArguments.Arguments = new object[] {
                        saleStakeholderIds};
                    _eventArguments.ReturnType = typeof(void);
                    Events.SoEventManager.SendEvent("BeforeDeleteSaleStakeholders", false, ref _hookedObject, ref _eventArguments);

                    _saleEntityImplementation.DeleteSaleStakeholders((Int32[])((object[])(_eventArguments.Arguments))[0]);
                    Events.SoEventManager.SendEvent("AfterDeleteSaleStakeholders", false, ref _hookedObject, ref _eventArguments);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteSaleStakeholdersAsync", true, ref _hookedObject, ref _eventArguments);
                    return;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.DeleteSaleStakeholders failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public bool HasStakeholderSetting(int saleId)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "HasStakeholderSetting", new string[] {
                        "saleId"}, new object[] {
                        saleId}))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(int)};
                    _eventArguments.Arguments = new object[] {
                        saleId};
                    _eventArguments.ReturnType = typeof(bool);
                    Events.SoEventManager.SendEvent("BeforeHasStakeholderSetting", false, ref _hookedObject, ref _eventArguments);

                    bool _result = _saleEntityImplementation.HasStakeholderSetting((Int32)((object[])(_eventArguments.Arguments))[0]);
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterHasStakeholderSetting", false, ref _hookedObject, ref _eventArguments);
                    _result = (bool)_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterHasStakeholderSettingAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.HasStakeholderSetting failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public StringDictionary ValidateSaleEntity(SaleEntity saleEntity)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "ValidateSaleEntity", new string[] {
                        "saleEntity"}, new object[] {
                        saleEntity}))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(SaleEntity)};
                    _eventArguments.Arguments = new object[] {
                        saleEntity};
                    _eventArguments.ReturnType = typeof(StringDictionary);
                    Events.SoEventManager.SendEvent("BeforeValidateSaleEntity", false, ref _hookedObject, ref _eventArguments);

                    StringDictionary _result = _saleEntityImplementation.ValidateSaleEntity((SaleEntity)((object[])(_eventArguments.Arguments))[0]);
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterValidateSaleEntity", false, ref _hookedObject, ref _eventArguments);
                    _result = (StringDictionary)_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterValidateSaleEntityAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.ValidateSaleEntity failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public Sale[] GetSaleList(Int32[] saleIds)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "GetSaleList", "saleIds", saleIds))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(int[])};
                    _eventArguments.Arguments = new object[] {
                        saleIds};
                    _eventArguments.ReturnType = typeof(void);
                    Events.SoEventManager.SendEvent("BeforeGetSaleList", false, ref _hookedObject, ref _eventArguments);

                    Sale[] _result = BL.SaleListImplementation.GetSaleList((Int32[])((object[])(_eventArguments.Arguments))[0]);
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterGetSaleList", false, ref _hookedObject, ref _eventArguments);
                    _result = (Sale[])_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSaleListAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.GetSaleList failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public Sale[] GetMyOpportunities(int count)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "GetMyOpportunities", new string[] {
                        "count"}, new object[] {
                        count}))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(int)};
                    _eventArguments.Arguments = new object[] {
                        count};
                    _eventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Sale[]);
                    Events.SoEventManager.SendEvent("BeforeGetMyOpportunities", false, ref _hookedObject, ref _eventArguments);

                    Sale[] _result = BL.SaleListImplementation.GetMyOpportunities((Int32)((object[])(_eventArguments.Arguments))[0]);
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterGetMyOpportunities", false, ref _hookedObject, ref _eventArguments);
                    _result = (Sale[])_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetMyOpportunitiesAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.GetMyOpportunities failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public Sale[] GetRecentSales(int amountLimit, int count)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "GetRecentSales", new string[] {
                        "amountLimit",
                        "count"}, new object[] {
                        amountLimit,
                        count}))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(int),
                        typeof(int)};
                    _eventArguments.Arguments = new object[] {
                        amountLimit,
                        count};
                    _eventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Sale[]);
                    Events.SoEventManager.SendEvent("BeforeGetRecentSales", false, ref _hookedObject, ref _eventArguments);

                    Sale[] _result = BL.SaleListImplementation.GetRecentSales((Int32)((object[])(_eventArguments.Arguments))[0], (Int32)((object[])(_eventArguments.Arguments))[1]);
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterGetRecentSales", false, ref _hookedObject, ref _eventArguments);
                    _result = (Sale[])_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetRecentSalesAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.GetRecentSales failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public Sale[] GetUpcomingSales(int weightedAmountLimit, int count)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "GetUpcomingSales", new string[] {
                        "weightedAmountLimit",
                        "count"}, new object[] {
                        weightedAmountLimit,
                        count}))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(int),
                        typeof(int)};
                    _eventArguments.Arguments = new object[] {
                        weightedAmountLimit,
                        count};
                    _eventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Sale[]);
                    Events.SoEventManager.SendEvent("BeforeGetUpcomingSales", false, ref _hookedObject, ref _eventArguments);

                    Sale[] _result = BL.SaleListImplementation.GetUpcomingSales((Int32)((object[])(_eventArguments.Arguments))[0], (Int32)((object[])(_eventArguments.Arguments))[1]);
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterGetUpcomingSales", false, ref _hookedObject, ref _eventArguments);
                    _result = (Sale[])_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetUpcomingSalesAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.GetUpcomingSales failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public Sale[] GetSalesByDate(DateTime fromDate, DateTime toDate, int amountLimit, SaleStatus status)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "GetSalesByDate", new string[] {
                        "fromDate",
                        "toDate",
                        "amountLimit",
                        "status"}, new object[] {
                        fromDate,
                        toDate,
                        amountLimit,
                        status}))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(System.DateTime),
                        typeof(System.DateTime),
                        typeof(int),
                        typeof(SaleStatus)};
                    _eventArguments.Arguments = new object[] {
                        fromDate,
                        toDate,
                        amountLimit,
                        status};
                    _eventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Sale[]);
                    Events.SoEventManager.SendEvent("BeforeGetSalesByDate", false, ref _hookedObject, ref _eventArguments);

                    Sale[] _result = BL.SaleListImplementation.GetSalesByDate((System.DateTime)((object[])(_eventArguments.Arguments))[0], (System.DateTime)((object[])(_eventArguments.Arguments))[1], (Int32)((object[])(_eventArguments.Arguments))[2], (SaleStatus)((object[])(_eventArguments.Arguments))[3]);
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterGetSalesByDate", false, ref _hookedObject, ref _eventArguments);
                    _result = (Sale[])_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSalesByDateAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.GetSalesByDate failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public Sale[] GetOpenSalesForContact(int contactId)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "GetOpenSalesForContact", new string[] {
                        "contactId"}, new object[] {
                        contactId}))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(int)};
                    _eventArguments.Arguments = new object[] {
                        contactId};
                    _eventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Sale[]);
                    Events.SoEventManager.SendEvent("BeforeGetOpenSalesForContact", false, ref _hookedObject, ref _eventArguments);

                    Sale[] _result = BL.SaleListImplementation.GetOpenSalesForContact((Int32)((object[])(_eventArguments.Arguments))[0]);
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterGetOpenSalesForContact", false, ref _hookedObject, ref _eventArguments);
                    _result = (Sale[])_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetOpenSalesForContactAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.GetOpenSalesForContact failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public void SetAsSold(Int32[] saleIds)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "SetAsSold", new string[] {
                        "saleIds"}, new object[] {
                        saleIds}))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(int[])};
                    _eventArguments.Arguments = new object[] {
                        saleIds};
                    _eventArguments.ReturnType = typeof(void);
                    Events.SoEventManager.SendEvent("BeforeSetAsSold", false, ref _hookedObject, ref _eventArguments);

                    BL.SaleListImplementation.SetAsSold((Int32[])((object[])(_eventArguments.Arguments))[0]);
                    Events.SoEventManager.SendEvent("AfterSetAsSold", false, ref _hookedObject, ref _eventArguments);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetAsSoldAsync", true, ref _hookedObject, ref _eventArguments);
                    return;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.SetAsSold failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public void SetAsLost(Int32[] saleIds)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "SetAsLost", new string[] {
                        "saleIds"}, new object[] {
                        saleIds}))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(int[])};
                    _eventArguments.Arguments = new object[] {
                        saleIds};
                    _eventArguments.ReturnType = typeof(void);
                    Events.SoEventManager.SendEvent("BeforeSetAsLost", false, ref _hookedObject, ref _eventArguments);

                    BL.SaleListImplementation.SetAsLost((Int32[])((object[])(_eventArguments.Arguments))[0]);
                    Events.SoEventManager.SendEvent("AfterSetAsLost", false, ref _hookedObject, ref _eventArguments);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetAsLostAsync", true, ref _hookedObject, ref _eventArguments);
                    return;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.SetAsLost failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public Sale[] GetSalesFromContact(int contactId, bool onlyOpenSales)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "GetSalesFromContact", new string[] {
                        "contactId",
                        "onlyOpenSales"}, new object[] {
                        contactId,
                        onlyOpenSales}))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(int),
                        typeof(bool)};
                    _eventArguments.Arguments = new object[] {
                        contactId,
                        onlyOpenSales};
                    _eventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Sale[]);
                    Events.SoEventManager.SendEvent("BeforeGetSalesFromContact", false, ref _hookedObject, ref _eventArguments);

                    Sale[] _result = BL.SaleListImplementation.GetSalesFromContact((Int32)((object[])(_eventArguments.Arguments))[0], (Boolean)((object[])(_eventArguments.Arguments))[1]);
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterGetSalesFromContact", false, ref _hookedObject, ref _eventArguments);
                    _result = (Sale[])_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSalesFromContactAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.GetSalesFromContact failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public Sale[] GetSalesFromPerson(int personId, bool onlyOpenSales)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "GetSalesFromPerson", new string[] {
                        "personId",
                        "onlyOpenSales"}, new object[] {
                        personId,
                        onlyOpenSales}))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(int),
                        typeof(bool)};
                    _eventArguments.Arguments = new object[] {
                        personId,
                        onlyOpenSales};
                    _eventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Sale[]);
                    Events.SoEventManager.SendEvent("BeforeGetSalesFromPerson", false, ref _hookedObject, ref _eventArguments);

                    Sale[] _result = BL.SaleListImplementation.GetSalesFromPerson((Int32)((object[])(_eventArguments.Arguments))[0], (Boolean)((object[])(_eventArguments.Arguments))[1]);
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterGetSalesFromPerson", false, ref _hookedObject, ref _eventArguments);
                    _result = (Sale[])_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSalesFromPersonAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.GetSalesFromPerson failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public SaleStakeholder GetSaleStakeholder(int saleStakeholderId)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "GetSaleStakeholder", "saleStakeholderId", saleStakeholderId))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(int)};
                    _eventArguments.Arguments = new object[] {
                        saleStakeholderId};
                    _eventArguments.ReturnType = typeof(void);
                    Events.SoEventManager.SendEvent("BeforeGetSaleStakeholder", false, ref _hookedObject, ref _eventArguments);

                    SaleStakeholder _result = BL.SaleStakeholderImplementation.GetFromId((Int32)((object[])(_eventArguments.Arguments))[0]);
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterGetSaleStakeholder", false, ref _hookedObject, ref _eventArguments);
                    _result = (SaleStakeholder)_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSaleStakeholderAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.GetSaleStakeholder failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public SaleStakeholder[] GetSaleStakeholderList(Int32[] saleStakeholderIds)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "GetSaleStakeholderList", "saleStakeholderIds", saleStakeholderIds))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(int[])};
                    _eventArguments.Arguments = new object[] {
                        saleStakeholderIds};
                    _eventArguments.ReturnType = typeof(void);
                    Events.SoEventManager.SendEvent("BeforeGetSaleStakeholderList", false, ref _hookedObject, ref _eventArguments);

                    SaleStakeholder[] _result = BL.SaleStakeholderListImplementation.GetSaleStakeholderList((Int32[])((object[])(_eventArguments.Arguments))[0]);
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterGetSaleStakeholderList", false, ref _hookedObject, ref _eventArguments);
                    _result = (SaleStakeholder[])_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSaleStakeholderListAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.GetSaleStakeholderList failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public SaleStakeholder[] GetSaleStakeholders(int saleId)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "GetSaleStakeholders", new string[] {
                        "saleId"}, new object[] {
                        saleId}))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(int)};
                    _eventArguments.Arguments = new object[] {
                        saleId};
                    _eventArguments.ReturnType = typeof(ZenreTix.CRM.Services.SaleStakeholder[]);
                    Events.SoEventManager.SendEvent("BeforeGetSaleStakeholders", false, ref _hookedObject, ref _eventArguments);

                    SaleStakeholder[] _result = BL.SaleStakeholderListImplementation.GetSaleStakeholders((Int32)((object[])(_eventArguments.Arguments))[0]);
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterGetSaleStakeholders", false, ref _hookedObject, ref _eventArguments);
                    _result = (SaleStakeholder[])_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSaleStakeholdersAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.GetSaleStakeholders failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public SaleStakeholder[] UpdateSaleStakeholders(SaleStakeholder[] stakeholders)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "UpdateSaleStakeholders", new string[] {
                        "stakeholders"}, new object[] {
                        stakeholders}))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(SaleStakeholder[])};
                    _eventArguments.Arguments = new object[] {
                        stakeholders};
                    _eventArguments.ReturnType = typeof(ZenreTix.CRM.Services.SaleStakeholder[]);
                    Events.SoEventManager.SendEvent("BeforeUpdateSaleStakeholders", false, ref _hookedObject, ref _eventArguments);

                    SaleStakeholder[] _result = BL.SaleStakeholderListImplementation.UpdateSaleStakeholders((SaleStakeholder[])((object[])(_eventArguments.Arguments))[0]);
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterUpdateSaleStakeholders", false, ref _hookedObject, ref _eventArguments);
                    _result = (SaleStakeholder[])_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterUpdateSaleStakeholdersAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.UpdateSaleStakeholders failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public SaleStakeholder[] GetSaleStakeholderById(Int32[] saleStakeholderIds)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "GetSaleStakeholderById", new string[] {
                        "saleStakeholderIds"}, new object[] {
                        saleStakeholderIds}))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(int[])};
                    _eventArguments.Arguments = new object[] {
                        saleStakeholderIds};
                    _eventArguments.ReturnType = typeof(ZenreTix.CRM.Services.SaleStakeholder[]);
                    Events.SoEventManager.SendEvent("BeforeGetSaleStakeholderById", false, ref _hookedObject, ref _eventArguments);

                    SaleStakeholder[] _result = BL.SaleStakeholderListImplementation.GetSaleStakeholderById((Int32[])((object[])(_eventArguments.Arguments))[0]);
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterGetSaleStakeholderById", false, ref _hookedObject, ref _eventArguments);
                    _result = (SaleStakeholder[])_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSaleStakeholderByIdAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.GetSaleStakeholderById failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public SaleSummary GetSummaryByAssociate(int associateId, DateTime fromDate, DateTime toDate)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "GetSummaryByAssociate", new string[] {
                        "associateId",
                        "fromDate",
                        "toDate"}, new object[] {
                        associateId,
                        fromDate,
                        toDate}))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(int),
                        typeof(System.DateTime),
                        typeof(System.DateTime)};
                    _eventArguments.Arguments = new object[] {
                        associateId,
                        fromDate,
                        toDate};
                    _eventArguments.ReturnType = typeof(SaleSummary);
                    Events.SoEventManager.SendEvent("BeforeGetSummaryByAssociate", false, ref _hookedObject, ref _eventArguments);

                    SaleSummary _result = BL.SaleSummaryImplementation.GetSummaryByAssociate((Int32)((object[])(_eventArguments.Arguments))[0], (System.DateTime)((object[])(_eventArguments.Arguments))[1], (System.DateTime)((object[])(_eventArguments.Arguments))[2]);
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterGetSummaryByAssociate", false, ref _hookedObject, ref _eventArguments);
                    _result = (SaleSummary)_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSummaryByAssociateAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.GetSummaryByAssociate failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public SaleSummary GetSummaryByGroup(int groupId, DateTime fromDate, DateTime toDate)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "GetSummaryByGroup", new string[] {
                        "groupId",
                        "fromDate",
                        "toDate"}, new object[] {
                        groupId,
                        fromDate,
                        toDate}))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {
                        typeof(int),
                        typeof(System.DateTime),
                        typeof(System.DateTime)};
                    _eventArguments.Arguments = new object[] {
                        groupId,
                        fromDate,
                        toDate};
                    _eventArguments.ReturnType = typeof(SaleSummary);
                    Events.SoEventManager.SendEvent("BeforeGetSummaryByGroup", false, ref _hookedObject, ref _eventArguments);

                    SaleSummary _result = BL.SaleSummaryImplementation.GetSummaryByGroup((Int32)((object[])(_eventArguments.Arguments))[0], (System.DateTime)((object[])(_eventArguments.Arguments))[1], (System.DateTime)((object[])(_eventArguments.Arguments))[2]);
                    _eventArguments.ReturnValue = _result;
                    Events.SoEventManager.SendEvent("AfterGetSummaryByGroup", false, ref _hookedObject, ref _eventArguments);
                    _result = (SaleSummary)_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(_result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSummaryByGroupAsync", true, ref _hookedObject, ref _eventArguments);
                    return _result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.GetSummaryByGroup failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
        public SaleSummary GetSummaryByContact(int contactId, DateTime fromDate, DateTime toDate)
        {
            using (ServiceLogContext _loggingScope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Sale", "GetSummaryByContact", new string[] {
                        "contactId",
                        "fromDate",
                        "toDate"}, new object[] {
                        contactId,
                        fromDate,
                        toDate}))
            {
                try
                {
                    object _hookedObject = null;
                    ZenreTix.Events.SendEventArguments _eventArguments = new ZenreTix.Events.SendEventArguments();
                    _eventArguments.ArgumentTypes = new Type[] {typeof(int), typeof(DateTime), typeof(DateTime)};
                    _eventArguments.Arguments = new object[] { contactId, fromDate, toDate };
                    _eventArguments.ReturnType = typeof(SaleSummary);
                    Events.SoEventManager.SendEvent("BeforeGetSummaryByContact", false, ref _hookedObject, ref _eventArguments);

                    SaleSummary result = BL.SaleSummaryImplementation.GetSummaryByContact((Int32)((object[])(_eventArguments.Arguments))[0], 
                                                                                          (System.DateTime)((object[])(_eventArguments.Arguments))[1], 
                                                                                          (System.DateTime)((object[])(_eventArguments.Arguments))[2]);
                    _eventArguments.ReturnValue = result;
                    Events.SoEventManager.SendEvent("AfterGetSummaryByContact", false, ref _hookedObject, ref _eventArguments);
                    result = (SaleSummary)_eventArguments.ReturnValue;

                    _loggingScope.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSummaryByContactAsync", true, ref _hookedObject, ref _eventArguments);
                    return result;
                }
                catch (Exception _ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call Sale.GetSummaryByContact failed with exception" + Environment.NewLine + _loggingScope.GetCrashInformation(), _ex);
                }
            }
        }
    }
}
