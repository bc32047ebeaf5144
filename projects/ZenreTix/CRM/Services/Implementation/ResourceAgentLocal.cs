using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation;
using ZenreTix.CRM.Services.Reflection;
using System;
using ZenreTix.Exceptions;

using ZenreTix.Events;







namespace ZenreTix.CRM.Services.Implementation
{
    /// <summary>
	/// Implements the <code>IResourceAgent</code> interface.
	/// </summary>
	[AgentLocal(typeof(IResourceAgent))]
	[System.CodeDom.Compiler.GeneratedCode("NetServer Generator Tool", "1.0")]
	public class ResourceAgentLocal: IResourceAgent
    {
		public ResourceAgentLocal()
        {
        }


        /// <see cref="IResourceAgent.SetResourceSubstitution()"/>
        public void SetResourceSubstitution(string resourceName, string resourceValues, string culture, bool isActive)
        {
            using (ServiceLogContext serviceLoggerContext = ServiceLogger.DeferredLogCall("Resource", "SetResourceSubstitution", new string[]{"resourceName", "resourceValues", "culture", "isActive"}, new object[]{resourceName, resourceValues, culture, isActive}))
            {
                try
                {
					object sender = null;
					SendEventArguments e = new SendEventArguments();

					e.ArgumentTypes = new Type[] {typeof(string), typeof(string), typeof(string), typeof(bool)};
					e.Arguments = new object[] {resourceName, resourceValues, culture, isActive};

					e.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeSetResourceSubstitution", false, ref sender, ref e);

					Implementation.BL.ResourceOverrideImplementation.SetResourceSubstitution((string)((object[])e.Arguments)[0], (string)((object[])e.Arguments)[1], (string)((object[])e.Arguments)[2], (bool)((object[])e.Arguments)[3]);

					SoEventManager.SendEvent("AfterSetResourceSubstitution", false, ref sender, ref e);

					
					SoEventManager.SendEvent("AfterSetResourceSubstitutionAsync", true, ref sender, ref e);
				
                    return;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call " + "Resource.SetResourceSubstitution" + " failed with exception" +
                                        Environment.NewLine + serviceLoggerContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <see cref="IResourceAgent.DeleteResourceSubstitution()"/>
        public void DeleteResourceSubstitution(string resourceName, string culture)
        {
            using (ServiceLogContext serviceLoggerContext = ServiceLogger.DeferredLogCall("Resource", "DeleteResourceSubstitution", new string[]{"resourceName", "culture"}, new object[]{resourceName, culture}))
            {
                try
                {
					object sender = null;
					SendEventArguments e = new SendEventArguments();

					e.ArgumentTypes = new Type[] {typeof(string), typeof(string)};
					e.Arguments = new object[] {resourceName, culture};

					e.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeDeleteResourceSubstitution", false, ref sender, ref e);

					Implementation.BL.ResourceOverrideImplementation.DeleteResourceSubstitution((string)((object[])e.Arguments)[0], (string)((object[])e.Arguments)[1]);

					SoEventManager.SendEvent("AfterDeleteResourceSubstitution", false, ref sender, ref e);

					
					SoEventManager.SendEvent("AfterDeleteResourceSubstitutionAsync", true, ref sender, ref e);
				
                    return;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call " + "Resource.DeleteResourceSubstitution" + " failed with exception" +
                                        Environment.NewLine + serviceLoggerContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <see cref="IResourceAgent.ActivateResourceSubstitution()"/>
        public void ActivateResourceSubstitution(string resourceName, string culture, bool isActive)
        {
            using (ServiceLogContext serviceLoggerContext = ServiceLogger.DeferredLogCall("Resource", "ActivateResourceSubstitution", new string[]{"resourceName", "culture", "isActive"}, new object[]{resourceName, culture, isActive}))
            {
                try
                {
					object sender = null;
					SendEventArguments e = new SendEventArguments();

					e.ArgumentTypes = new Type[] {typeof(string), typeof(string), typeof(bool)};
					e.Arguments = new object[] {resourceName, culture, isActive};

					e.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeActivateResourceSubstitution", false, ref sender, ref e);

					Implementation.BL.ResourceOverrideImplementation.ActivateResourceSubstitution((string)((object[])e.Arguments)[0], (string)((object[])e.Arguments)[1], (bool)((object[])e.Arguments)[2]);

					SoEventManager.SendEvent("AfterActivateResourceSubstitution", false, ref sender, ref e);

					
					SoEventManager.SendEvent("AfterActivateResourceSubstitutionAsync", true, ref sender, ref e);
				
                    return;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call " + "Resource.ActivateResourceSubstitution" + " failed with exception" +
                                        Environment.NewLine + serviceLoggerContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <see cref="IResourceAgent.GetResourceSubstitutions()"/>
        public ResourceOverride[] GetResourceSubstitutions(string[] resourceNames, string culture, bool activeOnly)
        {
            using (ServiceLogContext serviceLoggerContext = ServiceLogger.DeferredLogCall("Resource", "GetResourceSubstitutions", new string[]{"resourceNames", "culture", "activeOnly"}, new object[]{resourceNames, culture, activeOnly}))
            {
                try
                {
					object sender = null;
					SendEventArguments e = new SendEventArguments();

					e.ArgumentTypes = new Type[] {typeof(string[]), typeof(string), typeof(bool)};
					e.Arguments = new object[] {resourceNames, culture, activeOnly};

					e.ReturnType = typeof(ResourceOverride[]);
					SoEventManager.SendEvent("BeforeGetResourceSubstitutions", false, ref sender, ref e);

					ResourceOverride[] result = Implementation.BL.ResourceOverrideImplementation.GetResourceSubstitutions((string[])((object[])e.Arguments)[0], (string)((object[])e.Arguments)[1], (bool)((object[])e.Arguments)[2]);
					e.ReturnValue = result;

					SoEventManager.SendEvent("AfterGetResourceSubstitutions", false, ref sender, ref e);
					result = (ResourceOverride[])e.ReturnValue;

					serviceLoggerContext.SetReturnValue(result);				

					SoEventManager.SendEvent("AfterGetResourceSubstitutionsAsync", true, ref sender, ref e);
				
                    return result;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call " + "Resource.GetResourceSubstitutions" + " failed with exception" +
                                        Environment.NewLine + serviceLoggerContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <see cref="IResourceAgent.IsResourceSubstitutionActive()"/>
        public ResourceOverride[] IsResourceSubstitutionActive(string[] resourceNames, string culture)
        {
            using (ServiceLogContext serviceLoggerContext = ServiceLogger.DeferredLogCall("Resource", "IsResourceSubstitutionActive", new string[]{"resourceNames", "culture"}, new object[]{resourceNames, culture}))
            {
                try
                {
					object sender = null;
					SendEventArguments e = new SendEventArguments();

					e.ArgumentTypes = new Type[] {typeof(string[]), typeof(string)};
					e.Arguments = new object[] {resourceNames, culture};

					e.ReturnType = typeof(ResourceOverride[]);
					SoEventManager.SendEvent("BeforeIsResourceSubstitutionActive", false, ref sender, ref e);

					ResourceOverride[] result = Implementation.BL.ResourceOverrideImplementation.IsResourceSubstitutionActive((string[])((object[])e.Arguments)[0], (string)((object[])e.Arguments)[1]);
					e.ReturnValue = result;

					SoEventManager.SendEvent("AfterIsResourceSubstitutionActive", false, ref sender, ref e);
					result = (ResourceOverride[])e.ReturnValue;

					serviceLoggerContext.SetReturnValue(result);				

					SoEventManager.SendEvent("AfterIsResourceSubstitutionActiveAsync", true, ref sender, ref e);
				
                    return result;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call " + "Resource.IsResourceSubstitutionActive" + " failed with exception" +
                                        Environment.NewLine + serviceLoggerContext.GetCrashInformation(), ex);
                }
            }
        }
    
    }
}
