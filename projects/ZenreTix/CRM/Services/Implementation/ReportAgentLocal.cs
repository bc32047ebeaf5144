using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.ArchiveLists;

using ZenreTix.Exceptions;
using ZenreTix.Events;

using System;

namespace ZenreTix.CRM.Services.Implementation
{
   

    /// <summary>
	/// Implements the <code>IReportAgent</code> interface.
	/// </summary>
	[AgentLocal(typeof(IReportAgent))]
	[System.CodeDom.Compiler.GeneratedCode("NetServer Generator Tool", "1.0")]
	public class ReportAgentLocal: IReportAgent
    {
		public ReportAgentLocal()
        {
        }
		

        /// <see cref="IReportAgent.CreateDefaultReportEntity()"/>
        public ZenreTix.CRM.Services.ReportEntity CreateDefaultReportEntity()
        {
            using (ServiceLogContext serviceLoggerContext = ServiceLogger.DeferredLogCall("Report", "CreateDefault"))
            {
                try
                {
					object sender = null;
					SendEventArguments e = new SendEventArguments();

					e.ReturnType = typeof(ZenreTix.CRM.Services.ReportEntity);
					SoEventManager.SendEvent("BeforeCreateDefaultReportEntity", false, ref sender, ref e);

					ZenreTix.CRM.Services.ReportEntity result = Implementation.BL.ReportEntityImplementation.CreateDefault();
					e.ReturnValue = result;

					SoEventManager.SendEvent("AfterCreateDefaultReportEntity", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.ReportEntity)e.ReturnValue;

					serviceLoggerContext.SetReturnValue(result);				

					SoEventManager.SendEvent("AfterCreateDefaultReportEntityAsync", true, ref sender, ref e);
				
                    return result;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call " + "Report.CreateDefaultReportEntity" + " failed with exception" +
                                        Environment.NewLine + serviceLoggerContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <see cref="IReportAgent.SaveReportEntity()"/>
        public ZenreTix.CRM.Services.ReportEntity SaveReportEntity(ZenreTix.CRM.Services.ReportEntity reportEntity)
        {
            using (ServiceLogContext serviceLoggerContext = ServiceLogger.DeferredLogCall("Report", "SaveReportEntity", "ReportEntity", reportEntity))
            {
                try
                {
					object sender = null;
					SendEventArguments e = new SendEventArguments();

					e.ArgumentTypes = new Type[] {typeof(ZenreTix.CRM.Services.ReportEntity)};
					e.Arguments = new object[] {reportEntity};

					e.ReturnType = typeof(ZenreTix.CRM.Services.ReportEntity);
					SoEventManager.SendEvent("BeforeSaveReportEntity", false, ref sender, ref e);

					ZenreTix.CRM.Services.ReportEntity result = Implementation.BL.ReportEntityImplementation.Save((ZenreTix.CRM.Services.ReportEntity)((object[])e.Arguments)[0]);
					e.ReturnValue = result;

					SoEventManager.SendEvent("AfterSaveReportEntity", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.ReportEntity)e.ReturnValue;

					serviceLoggerContext.SetReturnValue(result);				

					SoEventManager.SendEvent("AfterSaveReportEntityAsync", true, ref sender, ref e);
				
                    return result;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call " + "Report.SaveReportEntity" + " failed with exception" +
                                        Environment.NewLine + serviceLoggerContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <see cref="IReportAgent.CreateDefaultReportLabelLayoutEntity()"/>
        public ZenreTix.CRM.Services.ReportLabelLayoutEntity CreateDefaultReportLabelLayoutEntity()
        {
            using (ServiceLogContext serviceLoggerContext = ServiceLogger.DeferredLogCall("Report", "CreateDefault"))
            {
                try
                {
					object sender = null;
					SendEventArguments e = new SendEventArguments();

					e.ReturnType = typeof(ZenreTix.CRM.Services.ReportLabelLayoutEntity);
					SoEventManager.SendEvent("BeforeCreateDefaultReportLabelLayoutEntity", false, ref sender, ref e);

					ZenreTix.CRM.Services.ReportLabelLayoutEntity result = Implementation.BL.ReportLabelLayoutEntityImplementation.CreateDefault();
					e.ReturnValue = result;

					SoEventManager.SendEvent("AfterCreateDefaultReportLabelLayoutEntity", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.ReportLabelLayoutEntity)e.ReturnValue;

					serviceLoggerContext.SetReturnValue(result);				

					SoEventManager.SendEvent("AfterCreateDefaultReportLabelLayoutEntityAsync", true, ref sender, ref e);
				
                    return result;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call " + "Report.CreateDefaultReportLabelLayoutEntity" + " failed with exception" +
                                        Environment.NewLine + serviceLoggerContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <see cref="IReportAgent.SaveReportLabelLayoutEntity()"/>
        public ZenreTix.CRM.Services.ReportLabelLayoutEntity SaveReportLabelLayoutEntity(ZenreTix.CRM.Services.ReportLabelLayoutEntity reportLabelLayoutEntity)
        {
            using (ServiceLogContext serviceLoggerContext = ServiceLogger.DeferredLogCall("Report", "SaveReportLabelLayoutEntity", "ReportLabelLayoutEntity", reportLabelLayoutEntity))
            {
                try
                {
					object sender = null;
					SendEventArguments e = new SendEventArguments();

					e.ArgumentTypes = new Type[] {typeof(ZenreTix.CRM.Services.ReportLabelLayoutEntity)};
					e.Arguments = new object[] {reportLabelLayoutEntity};

					e.ReturnType = typeof(ZenreTix.CRM.Services.ReportLabelLayoutEntity);
					SoEventManager.SendEvent("BeforeSaveReportLabelLayoutEntity", false, ref sender, ref e);

					ZenreTix.CRM.Services.ReportLabelLayoutEntity result = Implementation.BL.ReportLabelLayoutEntityImplementation.Save((ZenreTix.CRM.Services.ReportLabelLayoutEntity)((object[])e.Arguments)[0]);
					e.ReturnValue = result;

					SoEventManager.SendEvent("AfterSaveReportLabelLayoutEntity", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.ReportLabelLayoutEntity)e.ReturnValue;

					serviceLoggerContext.SetReturnValue(result);				

					SoEventManager.SendEvent("AfterSaveReportLabelLayoutEntityAsync", true, ref sender, ref e);
				
                    return result;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call " + "Report.SaveReportLabelLayoutEntity" + " failed with exception" +
                                        Environment.NewLine + serviceLoggerContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <see cref="IReportAgent.DeleteReportLabelLayoutEntity()"/>
        public void DeleteReportLabelLayoutEntity(int reportLabelLayoutEntityId)
        {
            using (ServiceLogContext serviceLoggerContext = ServiceLogger.DeferredLogCall("Report", "Delete", "reportLabelLayoutEntityId", reportLabelLayoutEntityId))
            {
                try
                {
					object sender = null;
					SendEventArguments e = new SendEventArguments();

					e.ArgumentTypes = new Type[] {typeof(int)};
					e.Arguments = new object[] {reportLabelLayoutEntityId};

					e.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeDeleteReportLabelLayoutEntity", false, ref sender, ref e);

					Implementation.BL.ReportLabelLayoutEntityImplementation.Delete((int)((object[])e.Arguments)[0]);

					SoEventManager.SendEvent("AfterDeleteReportLabelLayoutEntity", false, ref sender, ref e);

					
					SoEventManager.SendEvent("AfterDeleteReportLabelLayoutEntityAsync", true, ref sender, ref e);
				
                    return;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call " + "Report.DeleteReportLabelLayoutEntity" + " failed with exception" +
                                        Environment.NewLine + serviceLoggerContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <see cref="IReportAgent.GetReportEntity()"/>
        public ZenreTix.CRM.Services.ReportEntity GetReportEntity(int reportEntityId)
        {
            using (ServiceLogContext serviceLoggerContext = ServiceLogger.DeferredLogCall("Report", "GetReportEntity", "reportEntityId", reportEntityId))
            {
                try
                {
					object sender = null;
					SendEventArguments e = new SendEventArguments();

					e.ArgumentTypes = new Type[] {typeof(int)};
					e.Arguments = new object[] {reportEntityId};

					e.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeGetReportEntity", false, ref sender, ref e);

					ZenreTix.CRM.Services.ReportEntity result = Implementation.BL.ReportEntityImplementation.GetFromId((int)((object[])e.Arguments)[0]);
					e.ReturnValue = result;

					SoEventManager.SendEvent("AfterGetReportEntity", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.ReportEntity)e.ReturnValue;

					serviceLoggerContext.SetReturnValue(result);				

					SoEventManager.SendEvent("AfterGetReportEntityAsync", true, ref sender, ref e);
				
                    return result;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call " + "Report.GetReportEntity" + " failed with exception" +
                                        Environment.NewLine + serviceLoggerContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <see cref="IReportAgent.CreateFavorite()"/>
        public ZenreTix.CRM.Services.ReportEntity CreateFavorite(int sourceId, string name, string description)
        {
            using (ServiceLogContext serviceLoggerContext = ServiceLogger.DeferredLogCall("Report", "CreateFavorite", new string[]{"sourceId", "name", "description"}, new object[]{sourceId, name, description}))
            {
                try
                {
					object sender = null;
					SendEventArguments e = new SendEventArguments();

					e.ArgumentTypes = new Type[] {typeof(int), typeof(string), typeof(string)};
					e.Arguments = new object[] {sourceId, name, description};

					e.ReturnType = typeof(ZenreTix.CRM.Services.ReportEntity);
					SoEventManager.SendEvent("BeforeCreateFavorite", false, ref sender, ref e);

					ZenreTix.CRM.Services.ReportEntity result = Implementation.BL.ReportEntityImplementation.CreateFavorite((int)((object[])e.Arguments)[0], (string)((object[])e.Arguments)[1], (string)((object[])e.Arguments)[2]);
					e.ReturnValue = result;

					SoEventManager.SendEvent("AfterCreateFavorite", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.ReportEntity)e.ReturnValue;

					serviceLoggerContext.SetReturnValue(result);				

					SoEventManager.SendEvent("AfterCreateFavoriteAsync", true, ref sender, ref e);
				
                    return result;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call " + "Report.CreateFavorite" + " failed with exception" +
                                        Environment.NewLine + serviceLoggerContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <see cref="IReportAgent.DeleteFavorite()"/>
        public void DeleteFavorite(int reportEntityId)
        {
            using (ServiceLogContext serviceLoggerContext = ServiceLogger.DeferredLogCall("Report", "DeleteFavorite", new string[]{"reportEntityId"}, new object[]{reportEntityId}))
            {
                try
                {
					object sender = null;
					SendEventArguments e = new SendEventArguments();

					e.ArgumentTypes = new Type[] {typeof(int)};
					e.Arguments = new object[] {reportEntityId};

					e.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeDeleteFavorite", false, ref sender, ref e);

					Implementation.BL.ReportEntityImplementation.DeleteFavorite((int)((object[])e.Arguments)[0]);

					SoEventManager.SendEvent("AfterDeleteFavorite", false, ref sender, ref e);

					
					SoEventManager.SendEvent("AfterDeleteFavoriteAsync", true, ref sender, ref e);
				
                    return;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call " + "Report.DeleteFavorite" + " failed with exception" +
                                        Environment.NewLine + serviceLoggerContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <see cref="IReportAgent.UpdateFavorite()"/>
        public ZenreTix.CRM.Services.ReportEntity UpdateFavorite(ZenreTix.CRM.Services.ReportEntity reportEntity)
        {
            using (ServiceLogContext serviceLoggerContext = ServiceLogger.DeferredLogCall("Report", "UpdateFavorite", new string[]{"reportEntity"}, new object[]{reportEntity}))
            {
                try
                {
					object sender = null;
					SendEventArguments e = new SendEventArguments();

					e.ArgumentTypes = new Type[] {typeof(ZenreTix.CRM.Services.ReportEntity)};
					e.Arguments = new object[] {reportEntity};

					e.ReturnType = typeof(ZenreTix.CRM.Services.ReportEntity);
					SoEventManager.SendEvent("BeforeUpdateFavorite", false, ref sender, ref e);

					ZenreTix.CRM.Services.ReportEntity result = Implementation.BL.ReportEntityImplementation.UpdateFavorite((ZenreTix.CRM.Services.ReportEntity)((object[])e.Arguments)[0]);
					e.ReturnValue = result;

					SoEventManager.SendEvent("AfterUpdateFavorite", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.ReportEntity)e.ReturnValue;

					serviceLoggerContext.SetReturnValue(result);				

					SoEventManager.SendEvent("AfterUpdateFavoriteAsync", true, ref sender, ref e);
				
                    return result;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call " + "Report.UpdateFavorite" + " failed with exception" +
                                        Environment.NewLine + serviceLoggerContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <see cref="IReportAgent.GenerateReport()"/>
        public string GenerateReport(int reportId, int labelLayoutId, string filename, string language, string fileType, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions)
        {
            using (ServiceLogContext serviceLoggerContext = ServiceLogger.DeferredLogCall("Report", "GenerateReport", new string[]{"reportId", "labelLayoutId", "filename", "language", "fileType", "restrictions"}, new object[]{reportId, labelLayoutId, filename, language, fileType, restrictions}))
            {
                try
                {
					object sender = null;
					SendEventArguments e = new SendEventArguments();

					e.ArgumentTypes = new Type[] {typeof(int), typeof(int), typeof(string), typeof(string), typeof(string), typeof(ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[])};
					e.Arguments = new object[] {reportId, labelLayoutId, filename, language, fileType, restrictions};

					e.ReturnType = typeof(string);
					SoEventManager.SendEvent("BeforeGenerateReport", false, ref sender, ref e);

					string result = Implementation.BL.ReportEntityImplementation.GenerateReport((int)((object[])e.Arguments)[0], (int)((object[])e.Arguments)[1], (string)((object[])e.Arguments)[2], (string)((object[])e.Arguments)[3], (string)((object[])e.Arguments)[4], (ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[])((object[])e.Arguments)[5]);
					e.ReturnValue = result;

					SoEventManager.SendEvent("AfterGenerateReport", false, ref sender, ref e);
					result = (string)e.ReturnValue;

					serviceLoggerContext.SetReturnValue(result);				

					SoEventManager.SendEvent("AfterGenerateReportAsync", true, ref sender, ref e);
				
                    return result;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call " + "Report.GenerateReport" + " failed with exception" +
                                        Environment.NewLine + serviceLoggerContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <see cref="IReportAgent.ImportReport()"/>
        public int ImportReport(string report)
        {
            using (ServiceLogContext serviceLoggerContext = ServiceLogger.DeferredLogCall("Report", "ImportReport", new string[]{"report"}, new object[]{report}))
            {
                try
                {
					object sender = null;
					SendEventArguments e = new SendEventArguments();

					e.ArgumentTypes = new Type[] {typeof(string)};
					e.Arguments = new object[] {report};

					e.ReturnType = typeof(int);
					SoEventManager.SendEvent("BeforeImportReport", false, ref sender, ref e);

					int result = Implementation.BL.ReportEntityImplementation.ImportReport((string)((object[])e.Arguments)[0]);
					e.ReturnValue = result;

					SoEventManager.SendEvent("AfterImportReport", false, ref sender, ref e);
					result = (int)e.ReturnValue;

					serviceLoggerContext.SetReturnValue(result);				

					SoEventManager.SendEvent("AfterImportReportAsync", true, ref sender, ref e);
				
                    return result;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call " + "Report.ImportReport" + " failed with exception" +
                                        Environment.NewLine + serviceLoggerContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <see cref="IReportAgent.DeleteReport()"/>
        public bool DeleteReport(int reportId)
        {
            using (ServiceLogContext serviceLoggerContext = ServiceLogger.DeferredLogCall("Report", "DeleteReport", new string[]{"reportId"}, new object[]{reportId}))
            {
                try
                {
					object sender = null;
					SendEventArguments e = new SendEventArguments();

					e.ArgumentTypes = new Type[] {typeof(int)};
					e.Arguments = new object[] {reportId};

					e.ReturnType = typeof(bool);
					SoEventManager.SendEvent("BeforeDeleteReport", false, ref sender, ref e);

					bool result = Implementation.BL.ReportEntityImplementation.DeleteReport((int)((object[])e.Arguments)[0]);
					e.ReturnValue = result;

					SoEventManager.SendEvent("AfterDeleteReport", false, ref sender, ref e);
					result = (bool)e.ReturnValue;

					serviceLoggerContext.SetReturnValue(result);				

					SoEventManager.SendEvent("AfterDeleteReportAsync", true, ref sender, ref e);
				
                    return result;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call " + "Report.DeleteReport" + " failed with exception" +
                                        Environment.NewLine + serviceLoggerContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <see cref="IReportAgent.GetReportLabelLayoutEntity()"/>
        public ZenreTix.CRM.Services.ReportLabelLayoutEntity GetReportLabelLayoutEntity(int reportLabelLayoutEntityId)
        {
            using (ServiceLogContext serviceLoggerContext = ServiceLogger.DeferredLogCall("Report", "GetReportLabelLayoutEntity", "reportLabelLayoutEntityId", reportLabelLayoutEntityId))
            {
                try
                {
					object sender = null;
					SendEventArguments e = new SendEventArguments();

					e.ArgumentTypes = new Type[] {typeof(int)};
					e.Arguments = new object[] {reportLabelLayoutEntityId};

					e.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeGetReportLabelLayoutEntity", false, ref sender, ref e);

					ZenreTix.CRM.Services.ReportLabelLayoutEntity result = Implementation.BL.ReportLabelLayoutEntityImplementation.GetFromId((int)((object[])e.Arguments)[0]);
					e.ReturnValue = result;

					SoEventManager.SendEvent("AfterGetReportLabelLayoutEntity", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.ReportLabelLayoutEntity)e.ReturnValue;

					serviceLoggerContext.SetReturnValue(result);				

					SoEventManager.SendEvent("AfterGetReportLabelLayoutEntityAsync", true, ref sender, ref e);
				
                    return result;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call " + "Report.GetReportLabelLayoutEntity" + " failed with exception" +
                                        Environment.NewLine + serviceLoggerContext.GetCrashInformation(), ex);
                }
            }
        }
    
    }
}
