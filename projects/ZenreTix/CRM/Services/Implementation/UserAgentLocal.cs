using System;
using ZenreTix.CRM.Services;
using ZenreTix.Exceptions;
using ZenreTix.Events;

namespace ZenreTix.CRM.Services.Implementation
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("NetServer Generator Tool", "1.0")]
    [ZenreTix.CRM.Services.Reflection.AgentLocalAttribute(typeof(ZenreTix.CRM.Services.IUserAgent))]
	public class UserAgentLocal : IUserAgent, IAgent
	{
        public UserAgentLocal()
        {
        }
		
		public RoleEntity CreateDefaultRoleEntity()
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "CreateDefault"))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ReturnType = typeof(RoleEntity);
					SoEventManager.SendEvent("BeforeCreateDefaultRoleEntity", false, ref agentInstance, ref eventArgs);
					
					RoleEntity retVal = RoleEntityImplementation.CreateDefault();
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterCreateDefaultRoleEntity", false, ref agentInstance, ref eventArgs);
					retVal = (RoleEntity)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterCreateDefaultRoleEntityAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.CreateDefaultRoleEntity failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public RoleEntity SaveRoleEntity(RoleEntity roleEntity)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "SaveRoleEntity", "RoleEntity", roleEntity))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(RoleEntity) };
					eventArgs.Arguments = new object[] { roleEntity };
					eventArgs.ReturnType = typeof(RoleEntity);
					SoEventManager.SendEvent("BeforeSaveRoleEntity", false, ref agentInstance, ref eventArgs);
					
					RoleEntity retVal = RoleEntityImplementation.Save((RoleEntity)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterSaveRoleEntity", false, ref agentInstance, ref eventArgs);
					retVal = (RoleEntity)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterSaveRoleEntityAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.SaveRoleEntity failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public ServiceAuth CreateDefaultServiceAuth()
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "CreateDefault"))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ReturnType = typeof(ServiceAuth);
					SoEventManager.SendEvent("BeforeCreateDefaultServiceAuth", false, ref agentInstance, ref eventArgs);
					
					ServiceAuth retVal = ZenreTix.CRM.Services.Implementation.BL.ServiceAuthImplementation.CreateDefault();
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterCreateDefaultServiceAuth", false, ref agentInstance, ref eventArgs);
					retVal = (ServiceAuth)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterCreateDefaultServiceAuthAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.CreateDefaultServiceAuth failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public ServiceAuth SaveServiceAuth(ServiceAuth serviceAuth)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "SaveServiceAuth", "ServiceAuth", serviceAuth))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(ServiceAuth) };
					eventArgs.Arguments = new object[] { serviceAuth };
					eventArgs.ReturnType = typeof(ServiceAuth);
					SoEventManager.SendEvent("BeforeSaveServiceAuth", false, ref agentInstance, ref eventArgs);
					
					ServiceAuth retVal = ZenreTix.CRM.Services.Implementation.BL.ServiceAuthImplementation.Save((ServiceAuth)((object[])eventArgs.Arguments)[0], true);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterSaveServiceAuth", false, ref agentInstance, ref eventArgs);
					retVal = (ServiceAuth)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterSaveServiceAuthAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.SaveServiceAuth failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public void DeleteServiceAuth(int serviceAuthId)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "Delete", "serviceAuthId", serviceAuthId))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int) };
					eventArgs.Arguments = new object[] { serviceAuthId };
					eventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeDeleteServiceAuth", false, ref agentInstance, ref eventArgs);
					
					ZenreTix.CRM.Services.Implementation.BL.ServiceAuthImplementation.Delete((int)((object[])eventArgs.Arguments)[0]);
					SoEventManager.SendEvent("AfterDeleteServiceAuth", false, ref agentInstance, ref eventArgs);

					SoEventManager.SendEvent("AfterDeleteServiceAuthAsync", true, ref agentInstance, ref eventArgs);
					return;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.DeleteServiceAuth failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public UntrustedCredentials CreateDefaultUntrustedCredentials()
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "CreateDefault"))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ReturnType = typeof(UntrustedCredentials);
					SoEventManager.SendEvent("BeforeCreateDefaultUntrustedCredentials", false, ref agentInstance, ref eventArgs);
					
					UntrustedCredentials retVal = ZenreTix.CRM.Services.Implementation.BL.UntrustedCredentialsImplementation.CreateDefault();
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterCreateDefaultUntrustedCredentials", false, ref agentInstance, ref eventArgs);
					retVal = (UntrustedCredentials)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterCreateDefaultUntrustedCredentialsAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.CreateDefaultUntrustedCredentials failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public User CreateDefaultUser()
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "CreateDefault"))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ReturnType = typeof(User);
					SoEventManager.SendEvent("BeforeCreateDefaultUser", false, ref agentInstance, ref eventArgs);
					
					User retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.CreateDefault();
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterCreateDefaultUser", false, ref agentInstance, ref eventArgs);
					retVal = (User)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterCreateDefaultUserAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.CreateDefaultUser failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public User SaveUser(User user)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "SaveUser", "User", user))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(User) };
					eventArgs.Arguments = new object[] { user };
					eventArgs.ReturnType = typeof(User);
					SoEventManager.SendEvent("BeforeSaveUser", false, ref agentInstance, ref eventArgs);
					
					User retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.Save((User)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterSaveUser", false, ref agentInstance, ref eventArgs);
					retVal = (User)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterSaveUserAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.SaveUser failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public CustomCommand[] GetUserCommands(User user)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetUserCommands", "User", user))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(User) };
					eventArgs.Arguments = new object[] { user };
					eventArgs.ReturnType = typeof(CustomCommand[]);
					eventArgs.ReturnValue = null;
					SoEventManager.SendEvent("BeforeGetUserCommands", false, ref agentInstance, ref eventArgs);
					eventArgs.ReturnValue = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.GetCommands((User)((object[])eventArgs.Arguments)[0]);
					SoEventManager.SendEvent("AfterGetUserCommands", false, ref agentInstance, ref eventArgs);
					CustomCommand[] retVal = (CustomCommand[])eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterGetUserCommandsAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetUserCommands failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public CommandResult ExecuteUserCommand(string commandName, ZenreTix.Data.CommandActionResult actionResult, User user)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "ExecuteUserCommand", "User", user))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(string), typeof(ZenreTix.Data.CommandActionResult), typeof(User) };
					eventArgs.Arguments = new object[] { commandName, actionResult, user };
					eventArgs.ReturnType = typeof(CommandResult);
					eventArgs.ReturnValue = null;
					SoEventManager.SendEvent("BeforeExecuteUserCommand", false, ref agentInstance, ref eventArgs);
					eventArgs.ReturnValue = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.ExecuteCommand((string)((object[])eventArgs.Arguments)[0], (ZenreTix.Data.CommandActionResult)((object[])eventArgs.Arguments)[1], (User)((object[])eventArgs.Arguments)[2]);
					SoEventManager.SendEvent("AfterExecuteUserCommand", false, ref agentInstance, ref eventArgs);
					CommandResult retVal = (CommandResult)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterExecuteUserCommandAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.ExecuteUserCommand failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public void DeleteUser(int userId)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "Delete", "userId", userId))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int) };
					eventArgs.Arguments = new object[] { userId };
					eventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeDeleteUser", false, ref agentInstance, ref eventArgs);
					
					ZenreTix.CRM.Services.Implementation.BL.UserImplementation.Delete((int)((object[])eventArgs.Arguments)[0]);
					SoEventManager.SendEvent("AfterDeleteUser", false, ref agentInstance, ref eventArgs);

					SoEventManager.SendEvent("AfterDeleteUserAsync", true, ref agentInstance, ref eventArgs);
					return;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.DeleteUser failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public AccessGatewayInfo GetAccessGatewayInfo()
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetAccessGatewayInfo", new string[0], new object[0]))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { };
					eventArgs.Arguments = new object[] { };
					eventArgs.ReturnType = typeof(AccessGatewayInfo);
					SoEventManager.SendEvent("BeforeGetAccessGatewayInfo", false, ref agentInstance, ref eventArgs);
					
					AccessGatewayInfo retVal = ZenreTix.CRM.Services.Implementation.BL.AccessGatewayInfoImplementation.GetAccessGatewayInfo();
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGetAccessGatewayInfo", false, ref agentInstance, ref eventArgs);
					retVal = (AccessGatewayInfo)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterGetAccessGatewayInfoAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetAccessGatewayInfo failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public AccessGatewayInfo GetOrRegisterAccessGatewayInfo(string redirectUri)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetOrRegisterAccessGatewayInfo", new[] { "redirectUri" }, new object[] { redirectUri }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(string) };
					eventArgs.Arguments = new object[] { redirectUri };
					eventArgs.ReturnType = typeof(AccessGatewayInfo);
					SoEventManager.SendEvent("BeforeGetOrRegisterAccessGatewayInfo", false, ref agentInstance, ref eventArgs);
					
					AccessGatewayInfo retVal = ZenreTix.CRM.Services.Implementation.BL.AccessGatewayInfoImplementation.GetOrRegisterAccessGatewayInfo((string)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGetOrRegisterAccessGatewayInfo", false, ref agentInstance, ref eventArgs);
					retVal = (AccessGatewayInfo)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterGetOrRegisterAccessGatewayInfoAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetOrRegisterAccessGatewayInfo failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public AccessGatewayInfo RegisterWithAccessGateway(string redirectUri)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "RegisterWithAccessGateway", new[] { "redirectUri" }, new object[] { redirectUri }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(string) };
					eventArgs.Arguments = new object[] { redirectUri };
					eventArgs.ReturnType = typeof(AccessGatewayInfo);
					SoEventManager.SendEvent("BeforeRegisterWithAccessGateway", false, ref agentInstance, ref eventArgs);
					
					AccessGatewayInfo retVal = ZenreTix.CRM.Services.Implementation.BL.AccessGatewayInfoImplementation.RegisterWithAccessGateway((string)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterRegisterWithAccessGateway", false, ref agentInstance, ref eventArgs);
					retVal = (AccessGatewayInfo)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterRegisterWithAccessGatewayAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.RegisterWithAccessGateway failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public bool CheckAccessGatewayRegistration()
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "CheckAccessGatewayRegistration", new string[0], new object[0]))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { };
					eventArgs.Arguments = new object[] { };
					eventArgs.ReturnType = typeof(bool);
					SoEventManager.SendEvent("BeforeCheckAccessGatewayRegistration", false, ref agentInstance, ref eventArgs);
					
					bool retVal = ZenreTix.CRM.Services.Implementation.BL.AccessGatewayInfoImplementation.CheckAccessGatewayRegistration();
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterCheckAccessGatewayRegistration", false, ref agentInstance, ref eventArgs);
					retVal = (bool)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterCheckAccessGatewayRegistrationAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.CheckAccessGatewayRegistration failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public bool SaveCredential(int userId, Credential credential)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "SaveCredential", new[] { "userId", "credential" }, new object[] { userId, credential }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int), typeof(Credential) };
					eventArgs.Arguments = new object[] { userId, credential };
					eventArgs.ReturnType = typeof(bool);
					SoEventManager.SendEvent("BeforeSaveCredential", false, ref agentInstance, ref eventArgs);

					bool retVal = ZenreTix.CRM.Services.Implementation.BL.CredentialImplementation.SaveCredential((int)((object[])eventArgs.Arguments)[0], (Credential)((object[])eventArgs.Arguments)[1]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterSaveCredential", false, ref agentInstance, ref eventArgs);
					retVal = (bool)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterSaveCredentialAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.SaveCredential failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public bool DeleteCredential(int userId, string credentialType)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "DeleteCredential", new[] { "userId", "credentialType" }, new object[] { userId, credentialType }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int), typeof(string) };
					eventArgs.Arguments = new object[] { userId, credentialType };
					eventArgs.ReturnType = typeof(bool);
					SoEventManager.SendEvent("BeforeDeleteCredential", false, ref agentInstance, ref eventArgs);

					bool retVal = ZenreTix.CRM.Services.Implementation.BL.CredentialImplementation.DeleteCredential((int)((object[])eventArgs.Arguments)[0], (string)((object[])eventArgs.Arguments)[1]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterDeleteCredential", false, ref agentInstance, ref eventArgs);
					retVal = (bool)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterDeleteCredentialAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.DeleteCredential failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public CredentialsGroup[] FindCredentialsGroups(string type, string searchString)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "FindCredentialsGroups", new[] { "type", "searchString" }, new object[] { type, searchString }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(string), typeof(string) };
					eventArgs.Arguments = new object[] { type, searchString };
					eventArgs.ReturnType = typeof(CredentialsGroup[]);
					SoEventManager.SendEvent("BeforeFindCredentialsGroups", false, ref agentInstance, ref eventArgs);

					CredentialsGroup[] retVal = ZenreTix.CRM.Services.Implementation.BL.CredentialImplementation.FindCredentialsGroups((string)((object[])eventArgs.Arguments)[0], (string)((object[])eventArgs.Arguments)[1]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterFindCredentialsGroups", false, ref agentInstance, ref eventArgs);
					retVal = (CredentialsGroup[])eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterFindCredentialsGroupsAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.FindCredentialsGroups failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public CredentialsGroupUsers FindCredentialUsers(string type, string searchString)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "FindCredentialUsers", new[] { "type", "searchString" }, new object[] { type, searchString }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(string), typeof(string) };
					eventArgs.Arguments = new object[] { type, searchString };
					eventArgs.ReturnType = typeof(CredentialsGroupUsers);
					SoEventManager.SendEvent("BeforeFindCredentialUsers", false, ref agentInstance, ref eventArgs);

					CredentialsGroupUsers retVal = ZenreTix.CRM.Services.Implementation.BL.CredentialImplementation.FindCredentialUsers((string)((object[])eventArgs.Arguments)[0], (string)((object[])eventArgs.Arguments)[1]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterFindCredentialUsers", false, ref agentInstance, ref eventArgs);
					retVal = (CredentialsGroupUsers)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterFindCredentialUsersAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.FindCredentialUsers failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public CredentialsGroupUsers GetCredentialUsersInGroup(string type, string groupName)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetCredentialUsersInGroup", new[] { "type", "groupName" }, new object[] { type, groupName }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(string), typeof(string) };
					eventArgs.Arguments = new object[] { type, groupName };
					eventArgs.ReturnType = typeof(CredentialsGroupUsers);
					SoEventManager.SendEvent("BeforeGetCredentialUsersInGroup", false, ref agentInstance, ref eventArgs);

					CredentialsGroupUsers retVal = ZenreTix.CRM.Services.Implementation.BL.CredentialImplementation.GetCredentialUsersInGroup((string)((object[])eventArgs.Arguments)[0], (string)((object[])eventArgs.Arguments)[1]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGetCredentialUsersInGroup", false, ref agentInstance, ref eventArgs);
					retVal = (CredentialsGroupUsers)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterGetCredentialUsersInGroupAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetCredentialUsersInGroup failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public Role GetRole(int roleId)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetRole", "roleId", roleId))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int) };
					eventArgs.Arguments = new object[] { roleId };
					eventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeGetRole", false, ref agentInstance, ref eventArgs);
					
					Role retVal = RoleImplementation.GetRole((int)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGetRole", false, ref agentInstance, ref eventArgs);
					retVal = (Role)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterGetRoleAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetRole failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public RoleEntity GetRoleEntity(int roleEntityId)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetRoleEntity", "roleEntityId", roleEntityId))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int) };
					eventArgs.Arguments = new object[] { roleEntityId };
					eventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeGetRoleEntity", false, ref agentInstance, ref eventArgs);
					
					RoleEntity retVal = RoleEntityImplementation.GetFromId((int)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGetRoleEntity", false, ref agentInstance, ref eventArgs);
					retVal = (RoleEntity)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterGetRoleEntityAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetRoleEntity failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public void DeleteRole(int roleIdToDelete, int replacingRoleId)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "DeleteRole", new[] { "roleIdToDelete", "replacingRoleId" }, new object[] { roleIdToDelete, replacingRoleId }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int), typeof(int) };
					eventArgs.Arguments = new object[] { roleIdToDelete, replacingRoleId };
					eventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeDeleteRole", false, ref agentInstance, ref eventArgs);
					
					RoleEntityImplementation.DeleteRole((int)((object[])eventArgs.Arguments)[0], (int)((object[])eventArgs.Arguments)[1]);
					SoEventManager.SendEvent("AfterDeleteRole", false, ref agentInstance, ref eventArgs);

					SoEventManager.SendEvent("AfterDeleteRoleAsync", true, ref agentInstance, ref eventArgs);
					return;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.DeleteRole failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public SelectableMDOListItem[] GetAllRoles(ZenreTix.Data.RoleType roleType)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetAllRoles", new[] { "roleType" }, new object[] { roleType }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(ZenreTix.Data.RoleType) };
					eventArgs.Arguments = new object[] { roleType };
					eventArgs.ReturnType = typeof(SelectableMDOListItem[]);
					SoEventManager.SendEvent("BeforeGetAllRoles", false, ref agentInstance, ref eventArgs);
					
					SelectableMDOListItem[] retVal = RoleEntityImplementation.GetAllRoles((ZenreTix.Data.RoleType)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGetAllRoles", false, ref agentInstance, ref eventArgs);
					retVal = (SelectableMDOListItem[])eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterGetAllRolesAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetAllRoles failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public SelectableMDOListItem[] GetAllFunctionalRights(ZenreTix.Data.RoleType roleType)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetAllFunctionalRights", new[] { "roleType" }, new object[] { roleType }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(ZenreTix.Data.RoleType) };
					eventArgs.Arguments = new object[] { roleType };
					eventArgs.ReturnType = typeof(SelectableMDOListItem[]);
					SoEventManager.SendEvent("BeforeGetAllFunctionalRights", false, ref agentInstance, ref eventArgs);
					
					SelectableMDOListItem[] retVal = RoleEntityImplementation.GetAllFunctionalRights((ZenreTix.Data.RoleType)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGetAllFunctionalRights", false, ref agentInstance, ref eventArgs);
					retVal = (SelectableMDOListItem[])eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterGetAllFunctionalRightsAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetAllFunctionalRights failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public SelectableMDOListItem[] GetFunctionalRights(int roleId)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetFunctionalRights", new[] { "roleId" }, new object[] { roleId }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int) };
					eventArgs.Arguments = new object[] { roleId };
					eventArgs.ReturnType = typeof(SelectableMDOListItem[]);
					SoEventManager.SendEvent("BeforeGetFunctionalRights", false, ref agentInstance, ref eventArgs);
					
					SelectableMDOListItem[] retVal = RoleEntityImplementation.GetFunctionalRights((int)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGetFunctionalRights", false, ref agentInstance, ref eventArgs);
					retVal = (SelectableMDOListItem[])eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterGetFunctionalRightsAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetFunctionalRights failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public void SetFunctionalRights(int roleId, int[] functionalRightIds)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "SetFunctionalRights", new[] { "roleId", "functionalRightIds" }, new object[] { roleId, functionalRightIds }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int), typeof(int[]) };
					eventArgs.Arguments = new object[] { roleId, functionalRightIds };
					eventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeSetFunctionalRights", false, ref agentInstance, ref eventArgs);
					
					RoleEntityImplementation.SetFunctionalRights((int)((object[])eventArgs.Arguments)[0], (int[])((object[])eventArgs.Arguments)[1]);
					SoEventManager.SendEvent("AfterSetFunctionalRights", false, ref agentInstance, ref eventArgs);

					SoEventManager.SendEvent("AfterSetFunctionalRightsAsync", true, ref agentInstance, ref eventArgs);
					return;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.SetFunctionalRights failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public void SetDataRight(int roleId, string tableName, ZenreTix.CRM.Services.Util.RoleRelationToOwner relationToOwner, string dataRightValue)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "SetDataRight", new[] { "roleId", "tableName", "relationToOwner", "dataRightValue" }, new object[] { roleId, tableName, relationToOwner, dataRightValue }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int), typeof(string), typeof(ZenreTix.CRM.Services.Util.RoleRelationToOwner), typeof(string) };
					eventArgs.Arguments = new object[] { roleId, tableName, relationToOwner, dataRightValue };
					eventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeSetDataRight", false, ref agentInstance, ref eventArgs);
					
					RoleEntityImplementation.SetDataRight((int)((object[])eventArgs.Arguments)[0], (string)((object[])eventArgs.Arguments)[1], (ZenreTix.CRM.Services.Util.RoleRelationToOwner)((object[])eventArgs.Arguments)[2], (string)((object[])eventArgs.Arguments)[3]);
					SoEventManager.SendEvent("AfterSetDataRight", false, ref agentInstance, ref eventArgs);

					SoEventManager.SendEvent("AfterSetDataRightAsync", true, ref agentInstance, ref eventArgs);
					return;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.SetDataRight failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public string GetDataRight(int roleId, string tableName, ZenreTix.CRM.Services.Util.RoleRelationToOwner relationToOwner)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetDataRight", new[] { "roleId", "tableName", "relationToOwner" }, new object[] { roleId, tableName, relationToOwner }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int), typeof(string), typeof(ZenreTix.CRM.Services.Util.RoleRelationToOwner) };
					eventArgs.Arguments = new object[] { roleId, tableName, relationToOwner };
					eventArgs.ReturnType = typeof(string);
					SoEventManager.SendEvent("BeforeGetDataRight", false, ref agentInstance, ref eventArgs);
					
					string retVal = RoleEntityImplementation.GetDataRight((int)((object[])eventArgs.Arguments)[0], (string)((object[])eventArgs.Arguments)[1], (ZenreTix.CRM.Services.Util.RoleRelationToOwner)((object[])eventArgs.Arguments)[2]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGetDataRight", false, ref agentInstance, ref eventArgs);
					retVal = (string)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterGetDataRightAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetDataRight failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public StringDictionary GetDataRights(int roleId, string tableName)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetDataRights", new[] { "roleId", "tableName" }, new object[] { roleId, tableName }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int), typeof(string) };
					eventArgs.Arguments = new object[] { roleId, tableName };
					eventArgs.ReturnType = typeof(StringDictionary);
					SoEventManager.SendEvent("BeforeGetDataRights", false, ref agentInstance, ref eventArgs);
					
					StringDictionary retVal = RoleEntityImplementation.GetDataRights((int)((object[])eventArgs.Arguments)[0], (string)((object[])eventArgs.Arguments)[1]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGetDataRights", false, ref agentInstance, ref eventArgs);
					retVal = (StringDictionary)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterGetDataRightsAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetDataRights failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}

		public RoleEntity CreateDefaultRoleEntityFromType(ZenreTix.Data.RoleType type)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "CreateDefaultRoleEntityFromType", new[] { "type" }, new object[] { type }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(ZenreTix.Data.RoleType) };
					eventArgs.Arguments = new object[] { type };
					eventArgs.ReturnType = typeof(RoleEntity);
					SoEventManager.SendEvent("BeforeCreateDefaultRoleEntityFromType", false, ref agentInstance, ref eventArgs);
					
					RoleEntity retVal = RoleEntityImplementation.CreateDefaultRoleEntityFromType((ZenreTix.Data.RoleType)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterCreateDefaultRoleEntityFromType", false, ref agentInstance, ref eventArgs);
					retVal = (RoleEntity)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterCreateDefaultRoleEntityFromTypeAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.CreateDefaultRoleEntityFromType failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public ZenreTix.CRM.Services.MDOListItem[] FindRolesWithFunctionalRight(string functionalRightName)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "FindRolesWithFunctionalRight", new[] { "functionalRightName" }, new object[] { functionalRightName }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(string) };
					eventArgs.Arguments = new object[] { functionalRightName };
					eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.MDOListItem[]);
					SoEventManager.SendEvent("BeforeFindRolesWithFunctionalRight", false, ref agentInstance, ref eventArgs);
					
					ZenreTix.CRM.Services.MDOListItem[] retVal = RoleEntityImplementation.FindRolesWithFunctionalRight((string)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterFindRolesWithFunctionalRight", false, ref agentInstance, ref eventArgs);
					retVal = (ZenreTix.CRM.Services.MDOListItem[])eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterFindRolesWithFunctionalRightAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.FindRolesWithFunctionalRight failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public int[] FindRolesWithFunctionalRights(string[] functionalRightNames)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "FindRolesWithFunctionalRights", new[] { "functionalRightNames" }, new object[] { functionalRightNames }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(string[]) };
					eventArgs.Arguments = new object[] { functionalRightNames };
					eventArgs.ReturnType = typeof(int[]);
					SoEventManager.SendEvent("BeforeFindRolesWithFunctionalRights", false, ref agentInstance, ref eventArgs);
					
					int[] retVal = RoleEntityImplementation.FindRolesWithFunctionalRights((string[])((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterFindRolesWithFunctionalRights", false, ref agentInstance, ref eventArgs);
					retVal = (int[])eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterFindRolesWithFunctionalRightsAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.FindRolesWithFunctionalRights failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public int[] FindRolesWithoutFunctionalRights(string[] functionalRightNames)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "FindRolesWithoutFunctionalRights", new[] { "functionalRightNames" }, new object[] { functionalRightNames }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(string[]) };
					eventArgs.Arguments = new object[] { functionalRightNames };
					eventArgs.ReturnType = typeof(int[]);
					SoEventManager.SendEvent("BeforeFindRolesWithoutFunctionalRights", false, ref agentInstance, ref eventArgs);
					
					int[] retVal = RoleEntityImplementation.FindRolesWithoutFunctionalRights((string[])((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterFindRolesWithoutFunctionalRights", false, ref agentInstance, ref eventArgs);
					retVal = (int[])eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterFindRolesWithoutFunctionalRightsAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.FindRolesWithoutFunctionalRights failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public ServiceAuth GetServiceAuth(int serviceAuthId)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetServiceAuth", "serviceAuthId", serviceAuthId))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int) };
					eventArgs.Arguments = new object[] { serviceAuthId };
					eventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeGetServiceAuth", false, ref agentInstance, ref eventArgs);
					
					ServiceAuth retVal = ZenreTix.CRM.Services.Implementation.BL.ServiceAuthImplementation.GetFromId((int)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGetServiceAuth", false, ref agentInstance, ref eventArgs);
					retVal = (ServiceAuth)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterGetServiceAuthAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetServiceAuth failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public string SaveExternalTokens(TokenManagementInfo tokenManagementInfo)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "SaveExternalTokens", new[] { "tokenManagementInfo" }, new object[] { tokenManagementInfo }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(TokenManagementInfo) };
					eventArgs.Arguments = new object[] { tokenManagementInfo };
					eventArgs.ReturnType = typeof(string);
					SoEventManager.SendEvent("BeforeSaveExternalTokens", false, ref agentInstance, ref eventArgs);
					
					string retVal = ZenreTix.CRM.Services.Implementation.BL.TokenManagementInfoImplementation.SaveExternalTokens((TokenManagementInfo)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterSaveExternalTokens", false, ref agentInstance, ref eventArgs);
					retVal = (string)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterSaveExternalTokensAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.SaveExternalTokens failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public string DecryptAndSaveExternalTokens(TokenManagementInfo tokenManagementInfo)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "DecryptAndSaveExternalTokens", new[] { "tokenManagementInfo" }, new object[] { tokenManagementInfo }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(TokenManagementInfo) };
					eventArgs.Arguments = new object[] { tokenManagementInfo };
					eventArgs.ReturnType = typeof(string);
					SoEventManager.SendEvent("BeforeDecryptAndSaveExternalTokens", false, ref agentInstance, ref eventArgs);
					
					string retVal = ZenreTix.CRM.Services.Implementation.BL.TokenManagementInfoImplementation.DecryptAndSaveExternalTokens((TokenManagementInfo)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterDecryptAndSaveExternalTokens", false, ref agentInstance, ref eventArgs);
					retVal = (string)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterDecryptAndSaveExternalTokensAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.DecryptAndSaveExternalTokens failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public TokenManagementInfo GetExternalTokens(string key)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetExternalTokens", new[] { "key" }, new object[] { key }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(string) };
					eventArgs.Arguments = new object[] { key };
					eventArgs.ReturnType = typeof(TokenManagementInfo);
					SoEventManager.SendEvent("BeforeGetExternalTokens", false, ref agentInstance, ref eventArgs);
					
					TokenManagementInfo retVal = ZenreTix.CRM.Services.Implementation.BL.TokenManagementInfoImplementation.GetExternalTokens((string)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGetExternalTokens", false, ref agentInstance, ref eventArgs);
					retVal = (TokenManagementInfo)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterGetExternalTokensAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetExternalTokens failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public User GetUser(int userId)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetUser", "userId", userId))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int) };
					eventArgs.Arguments = new object[] { userId };
					eventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeGetUser", false, ref agentInstance, ref eventArgs);
					
					User retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.GetFromId((int)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGetUser", false, ref agentInstance, ref eventArgs);
					retVal = (User)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterGetUserAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetUser failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}

		public User GetUserFromName(string userName)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetUserFromName", new[] { "userName" }, new object[] { userName }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(string) };
					eventArgs.Arguments = new object[] { userName };
					eventArgs.ReturnType = typeof(User);
					SoEventManager.SendEvent("BeforeGetUserFromName", false, ref agentInstance, ref eventArgs);
					
					User retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.GetUserFromName((string)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGetUserFromName", false, ref agentInstance, ref eventArgs);
					retVal = (User)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterGetUserFromNameAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetUserFromName failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public User SaveUserFromName(string userName, User user)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "SaveUserFromName", new[] { "userName", "user" }, new object[] { userName, user }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(string), typeof(User) };
					eventArgs.Arguments = new object[] { userName, user };
					eventArgs.ReturnType = typeof(User);
					SoEventManager.SendEvent("BeforeSaveUserFromName", false, ref agentInstance, ref eventArgs);
					
					User retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.SaveUserFromName((string)((object[])eventArgs.Arguments)[0], (User)((object[])eventArgs.Arguments)[1]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterSaveUserFromName", false, ref agentInstance, ref eventArgs);
					retVal = (User)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterSaveUserFromNameAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.SaveUserFromName failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public void DeleteUserFromName(string userName)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "DeleteUserFromName", new[] { "userName" }, new object[] { userName }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(string) };
					eventArgs.Arguments = new object[] { userName };
					eventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeDeleteUserFromName", false, ref agentInstance, ref eventArgs);
					
					ZenreTix.CRM.Services.Implementation.BL.UserImplementation.DeleteUserFromName((string)((object[])eventArgs.Arguments)[0]);
					SoEventManager.SendEvent("AfterDeleteUserFromName", false, ref agentInstance, ref eventArgs);

					SoEventManager.SendEvent("AfterDeleteUserFromNameAsync", true, ref agentInstance, ref eventArgs);
					return;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.DeleteUserFromName failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public CredentialType[] GetCredentialTypes()
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetCredentialTypes", new string[0], new object[0]))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { };
					eventArgs.Arguments = new object[] { };
					eventArgs.ReturnType = typeof(CredentialType[]);
					SoEventManager.SendEvent("BeforeGetCredentialTypes", false, ref agentInstance, ref eventArgs);
					
					CredentialType[] retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.GetCredentialTypes();
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGetCredentialTypes", false, ref agentInstance, ref eventArgs);
					retVal = (CredentialType[])eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterGetCredentialTypesAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetCredentialTypes failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public CredentialType[] GetCredentialTypesForUserType(ZenreTix.License.UserType userType)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetCredentialTypesForUserType", new[] { "userType" }, new object[] { userType }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(ZenreTix.License.UserType) };
					eventArgs.Arguments = new object[] { userType };
					eventArgs.ReturnType = typeof(CredentialType[]);
					SoEventManager.SendEvent("BeforeGetCredentialTypesForUserType", false, ref agentInstance, ref eventArgs);
					
					CredentialType[] retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.GetCredentialTypesForUserType((ZenreTix.License.UserType)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGetCredentialTypesForUserType", false, ref agentInstance, ref eventArgs);
					retVal = (CredentialType[])eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterGetCredentialTypesForUserTypeAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetCredentialTypesForUserType failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public void SaveUntrustedCredentials(string type, UntrustedCredentials credentials)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "SaveUntrustedCredentials", new[] { "type", "credentials" }, new object[] { type, credentials }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(string), typeof(UntrustedCredentials) };
					eventArgs.Arguments = new object[] { type, credentials };
					eventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeSaveUntrustedCredentials", false, ref agentInstance, ref eventArgs);
					
					ZenreTix.CRM.Services.Implementation.BL.UserImplementation.SaveUntrustedCredentials((string)((object[])eventArgs.Arguments)[0], (UntrustedCredentials)((object[])eventArgs.Arguments)[1]);
					SoEventManager.SendEvent("AfterSaveUntrustedCredentials", false, ref agentInstance, ref eventArgs);

					SoEventManager.SendEvent("AfterSaveUntrustedCredentialsAsync", true, ref agentInstance, ref eventArgs);
					return;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.SaveUntrustedCredentials failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public UntrustedCredentials[] GetUntrustedCredentials(string type)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetUntrustedCredentials", new[] { "type" }, new object[] { type }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(string) };
					eventArgs.Arguments = new object[] { type };
					eventArgs.ReturnType = typeof(UntrustedCredentials[]);
					SoEventManager.SendEvent("BeforeGetUntrustedCredentials", false, ref agentInstance, ref eventArgs);
					
					UntrustedCredentials[] retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.GetUntrustedCredentials((string)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGetUntrustedCredentials", false, ref agentInstance, ref eventArgs);
					retVal = (UntrustedCredentials[])eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterGetUntrustedCredentialsAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetUntrustedCredentials failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public UntrustedCredentials[] GetUntrustedCredentialsForAssociate(int associateId, string type)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetUntrustedCredentialsForAssociate", new[] { "associateId", "type" }, new object[] { associateId, type }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int), typeof(string) };
					eventArgs.Arguments = new object[] { associateId, type };
					eventArgs.ReturnType = typeof(UntrustedCredentials[]);
					SoEventManager.SendEvent("BeforeGetUntrustedCredentialsForAssociate", false, ref agentInstance, ref eventArgs);
					
					UntrustedCredentials[] retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.GetUntrustedCredentialsForAssociate((int)((object[])eventArgs.Arguments)[0], (string)((object[])eventArgs.Arguments)[1]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGetUntrustedCredentialsForAssociate", false, ref agentInstance, ref eventArgs);
					retVal = (UntrustedCredentials[])eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterGetUntrustedCredentialsForAssociateAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetUntrustedCredentialsForAssociate failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public void SaveUntrustedCredentialsForAssociate(int associateId, string type, UntrustedCredentials credentials)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "SaveUntrustedCredentialsForAssociate", new[] { "associateId", "type", "credentials" }, new object[] { associateId, type, credentials }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int), typeof(string), typeof(UntrustedCredentials) };
					eventArgs.Arguments = new object[] { associateId, type, credentials };
					eventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeSaveUntrustedCredentialsForAssociate", false, ref agentInstance, ref eventArgs);
					
					ZenreTix.CRM.Services.Implementation.BL.UserImplementation.SaveUntrustedCredentialsForAssociate((int)((object[])eventArgs.Arguments)[0], (string)((object[])eventArgs.Arguments)[1], (UntrustedCredentials)((object[])eventArgs.Arguments)[2]);
					SoEventManager.SendEvent("AfterSaveUntrustedCredentialsForAssociate", false, ref agentInstance, ref eventArgs);

					SoEventManager.SendEvent("AfterSaveUntrustedCredentialsForAssociateAsync", true, ref agentInstance, ref eventArgs);
					return;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.SaveUntrustedCredentialsForAssociate failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public void RemoveUntrustedCredentials(string type, string publicValue)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "RemoveUntrustedCredentials", new[] { "type", "publicValue" }, new object[] { type, publicValue }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(string), typeof(string) };
					eventArgs.Arguments = new object[] { type, publicValue };
					eventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeRemoveUntrustedCredentials", false, ref agentInstance, ref eventArgs);
					
					ZenreTix.CRM.Services.Implementation.BL.UserImplementation.RemoveUntrustedCredentials((string)((object[])eventArgs.Arguments)[0], (string)((object[])eventArgs.Arguments)[1]);
					SoEventManager.SendEvent("AfterRemoveUntrustedCredentials", false, ref agentInstance, ref eventArgs);

					SoEventManager.SendEvent("AfterRemoveUntrustedCredentialsAsync", true, ref agentInstance, ref eventArgs);
					return;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.RemoveUntrustedCredentials failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public void RemoveUntrustedCredentialsForAssociate(int associateId, string type, string publicValue)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "RemoveUntrustedCredentialsForAssociate", new[] { "associateId", "type", "publicValue" }, new object[] { associateId, type, publicValue }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int), typeof(string), typeof(string) };
					eventArgs.Arguments = new object[] { associateId, type, publicValue };
					eventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeRemoveUntrustedCredentialsForAssociate", false, ref agentInstance, ref eventArgs);
					
					ZenreTix.CRM.Services.Implementation.BL.UserImplementation.RemoveUntrustedCredentialsForAssociate((int)((object[])eventArgs.Arguments)[0], (string)((object[])eventArgs.Arguments)[1], (string)((object[])eventArgs.Arguments)[2]);
					SoEventManager.SendEvent("AfterRemoveUntrustedCredentialsForAssociate", false, ref agentInstance, ref eventArgs);

					SoEventManager.SendEvent("AfterRemoveUntrustedCredentialsForAssociateAsync", true, ref agentInstance, ref eventArgs);
					return;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.RemoveUntrustedCredentialsForAssociate failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public int CreateExternalUser(int personId, string userName, string password, int roleId, bool isActive)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "CreateExternalUser", new[] { "personId", "userName", "password", "roleId", "isActive" }, new object[] { personId, userName, "*****", roleId, isActive }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int), typeof(string), typeof(string), typeof(int), typeof(bool) };
					eventArgs.Arguments = new object[] { personId, userName, password, roleId, isActive };
					eventArgs.ReturnType = typeof(int);
					SoEventManager.SendEvent("BeforeCreateExternalUser", false, ref agentInstance, ref eventArgs);

					int retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.CreateExternalUser((int)((object[])eventArgs.Arguments)[0], (string)((object[])eventArgs.Arguments)[1], (string)((object[])eventArgs.Arguments)[2], (int)((object[])eventArgs.Arguments)[3], (bool)((object[])eventArgs.Arguments)[4]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterCreateExternalUser", false, ref agentInstance, ref eventArgs);
					retVal = (int)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterCreateExternalUserAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.CreateExternalUser failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public void DeleteExternalUser(int associateId)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "DeleteExternalUser", new[] { "associateId" }, new object[] { associateId }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int) };
					eventArgs.Arguments = new object[] { associateId };
					eventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeDeleteExternalUser", false, ref agentInstance, ref eventArgs);
					
					ZenreTix.CRM.Services.Implementation.BL.UserImplementation.DeleteExternalUser((int)((object[])eventArgs.Arguments)[0]);
					SoEventManager.SendEvent("AfterDeleteExternalUser", false, ref agentInstance, ref eventArgs);

					SoEventManager.SendEvent("AfterDeleteExternalUserAsync", true, ref agentInstance, ref eventArgs);
					return;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.DeleteExternalUser failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public void SetExternalUserInfo(int associateId, string userName, string password, bool isActive, int roleId, ZenreTix.CRM.Services.Util.ExternalUserInfoModification externalUserInfoModification)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "SetExternalUserInfo", new[] { "associateId", "userName", "password", "isActive", "roleId", "externalUserInfoModification" }, new object[] { associateId, userName, "*****", isActive, roleId, externalUserInfoModification }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int), typeof(string), typeof(string), typeof(bool), typeof(int), typeof(ZenreTix.CRM.Services.Util.ExternalUserInfoModification) };
					eventArgs.Arguments = new object[] { associateId, userName, password, isActive, roleId, externalUserInfoModification };
					eventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeSetExternalUserInfo", false, ref agentInstance, ref eventArgs);
					
					ZenreTix.CRM.Services.Implementation.BL.UserImplementation.SetExternalUserInfo((int)((object[])eventArgs.Arguments)[0], (string)((object[])eventArgs.Arguments)[1], (string)((object[])eventArgs.Arguments)[2], (bool)((object[])eventArgs.Arguments)[3], (int)((object[])eventArgs.Arguments)[4], (ZenreTix.CRM.Services.Util.ExternalUserInfoModification)((object[])eventArgs.Arguments)[5]);
					SoEventManager.SendEvent("AfterSetExternalUserInfo", false, ref agentInstance, ref eventArgs);

					SoEventManager.SendEvent("AfterSetExternalUserInfoAsync", true, ref agentInstance, ref eventArgs);
					return;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.SetExternalUserInfo failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public string GenerateNewPasswordForExternalUser(string associateName)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GenerateNewPasswordForExternalUser", new[] { "associateName" }, new object[] { associateName }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(string) };
					eventArgs.Arguments = new object[] { associateName };
					eventArgs.ReturnType = typeof(string);
					SoEventManager.SendEvent("BeforeGenerateNewPasswordForExternalUser", false, ref agentInstance, ref eventArgs);

					string retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.GenerateNewPasswordForExternalUser((string)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGenerateNewPasswordForExternalUser", false, ref agentInstance, ref eventArgs);
					retVal = (string)eventArgs.ReturnValue;
					log.SetReturnValue("*****");

					SoEventManager.SendEvent("AfterGenerateNewPasswordForExternalUserAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GenerateNewPasswordForExternalUser failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public bool CanChangePassword(int associateId)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "CanChangePassword", new[] { "associateId" }, new object[] { associateId }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int) };
					eventArgs.Arguments = new object[] { associateId };
					eventArgs.ReturnType = typeof(bool);
					SoEventManager.SendEvent("BeforeCanChangePassword", false, ref agentInstance, ref eventArgs);

					bool retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.CanChangePassword((int)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterCanChangePassword", false, ref agentInstance, ref eventArgs);
					retVal = (bool)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterCanChangePasswordAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.CanChangePassword failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public ZenreTix.Data.ChangePasswordType[] GetSupportedChangePasswordTypes(int associateId)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetSupportedChangePasswordTypes", new[] { "associateId" }, new object[] { associateId }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int) };
					eventArgs.Arguments = new object[] { associateId };
					eventArgs.ReturnType = typeof(ZenreTix.Data.ChangePasswordType[]);
					SoEventManager.SendEvent("BeforeGetSupportedChangePasswordTypes", false, ref agentInstance, ref eventArgs);
					
					ZenreTix.Data.ChangePasswordType[] retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.GetSupportedChangePasswordTypes((int)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGetSupportedChangePasswordTypes", false, ref agentInstance, ref eventArgs);
					retVal = (ZenreTix.Data.ChangePasswordType[])eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterGetSupportedChangePasswordTypesAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetSupportedChangePasswordTypes failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public bool ChangePassword(int associateId, string oldPassword, string newPassword)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "ChangePassword", new[] { "associateId", "oldPassword", "newPassword" }, new object[] { associateId, "*****", "*****" }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int), typeof(string), typeof(string) };
					eventArgs.Arguments = new object[] { associateId, oldPassword, newPassword };
					eventArgs.ReturnType = typeof(bool);
					SoEventManager.SendEvent("BeforeChangePassword", false, ref agentInstance, ref eventArgs);

					bool retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.ChangePassword((int)((object[])eventArgs.Arguments)[0], (string)((object[])eventArgs.Arguments)[1], (string)((object[])eventArgs.Arguments)[2]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterChangePassword", false, ref agentInstance, ref eventArgs);
					retVal = (bool)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterChangePasswordAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.ChangePassword failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public OperationResult SendChangePasswordEMail(int associateId)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "SendChangePasswordEMail", new[] { "associateId" }, new object[] { associateId }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int) };
					eventArgs.Arguments = new object[] { associateId };
					eventArgs.ReturnType = typeof(OperationResult);
					SoEventManager.SendEvent("BeforeSendChangePasswordEMail", false, ref agentInstance, ref eventArgs);
					
					OperationResult retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.SendChangePasswordEMail((int)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterSendChangePasswordEMail", false, ref agentInstance, ref eventArgs);
					retVal = (OperationResult)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterSendChangePasswordEMailAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.SendChangePasswordEMail failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}

		public User[] GetUserFromPersonId(int personId)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetUserFromPersonId", new[] { "personId" }, new object[] { personId }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int) };
					eventArgs.Arguments = new object[] { personId };
					eventArgs.ReturnType = typeof(User[]);
					SoEventManager.SendEvent("BeforeGetUserFromPersonId", false, ref agentInstance, ref eventArgs);
					
					User[] retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.GetUserFromPersonId((int)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGetUserFromPersonId", false, ref agentInstance, ref eventArgs);
					retVal = (User[])eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterGetUserFromPersonIdAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetUserFromPersonId failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public User CreateDefaultUserFromUserTypeAndPersonId(ZenreTix.License.UserType userType, int personId)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "CreateDefaultUserFromUserTypeAndPersonId", new[] { "userType", "personId" }, new object[] { userType, personId }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(ZenreTix.License.UserType), typeof(int) };
					eventArgs.Arguments = new object[] { userType, personId };
					eventArgs.ReturnType = typeof(User);
					SoEventManager.SendEvent("BeforeCreateDefaultUserFromUserTypeAndPersonId", false, ref agentInstance, ref eventArgs);
					
					User retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.CreateDefaultUserFromUserTypeAndPersonId((ZenreTix.License.UserType)((object[])eventArgs.Arguments)[0], (int)((object[])eventArgs.Arguments)[1]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterCreateDefaultUserFromUserTypeAndPersonId", false, ref agentInstance, ref eventArgs);
					retVal = (User)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterCreateDefaultUserFromUserTypeAndPersonIdAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.CreateDefaultUserFromUserTypeAndPersonId failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public User CreateDefaultUserFromUserType(ZenreTix.License.UserType userType)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "CreateDefaultUserFromUserType", new[] { "userType" }, new object[] { userType }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(ZenreTix.License.UserType) };
					eventArgs.Arguments = new object[] { userType };
					eventArgs.ReturnType = typeof(User);
					SoEventManager.SendEvent("BeforeCreateDefaultUserFromUserType", false, ref agentInstance, ref eventArgs);
					
					User retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.CreateDefaultUserFromUserType((ZenreTix.License.UserType)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterCreateDefaultUserFromUserType", false, ref agentInstance, ref eventArgs);
					retVal = (User)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterCreateDefaultUserFromUserTypeAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.CreateDefaultUserFromUserType failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}

		public User[] GetUserFromEjUserId(int ejUserId)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetUserFromEjUserId", new[] { "ejUserId" }, new object[] { ejUserId }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int) };
					eventArgs.Arguments = new object[] { ejUserId };
					eventArgs.ReturnType = typeof(User[]);
					SoEventManager.SendEvent("BeforeGetUserFromEjUserId", false, ref agentInstance, ref eventArgs);
					
					User[] retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.GetUserFromEjUserId((int)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGetUserFromEjUserId", false, ref agentInstance, ref eventArgs);
					retVal = (User[])eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterGetUserFromEjUserIdAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetUserFromEjUserId failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}

		public bool SetPasswordFromName(string associateName, string password)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "SetPasswordFromName", new[] { "associateName", "password" }, new object[] { associateName, "*****" }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(string), typeof(string) };
					eventArgs.Arguments = new object[] { associateName, password };
					eventArgs.ReturnType = typeof(bool);
					SoEventManager.SendEvent("BeforeSetPasswordFromName", false, ref agentInstance, ref eventArgs);
					
					bool retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.SetPasswordFromName((string)((object[])eventArgs.Arguments)[0], (string)((object[])eventArgs.Arguments)[1]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterSetPasswordFromName", false, ref agentInstance, ref eventArgs);
					retVal = (bool)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterSetPasswordFromNameAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.SetPasswordFromName failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}

		public bool SetPassword(int associateId, string password)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "SetPassword", new[] { "associateId", "password" }, new object[] { associateId, "*****" }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int), typeof(string) };
					eventArgs.Arguments = new object[] { associateId, password };
					eventArgs.ReturnType = typeof(bool);
					SoEventManager.SendEvent("BeforeSetPassword", false, ref agentInstance, ref eventArgs);
					
					bool retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.SetPassword((int)((object[])eventArgs.Arguments)[0], (string)((object[])eventArgs.Arguments)[1]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterSetPassword", false, ref agentInstance, ref eventArgs);
					retVal = (bool)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterSetPasswordAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.SetPassword failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}

		public bool ChangeOwnPassword(string oldPassword, string newPassword)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "ChangeOwnPassword", new[] { "oldPassword", "newPassword" }, new object[] { "*****", "*****" }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(string), typeof(string) };
					eventArgs.Arguments = new object[] { oldPassword, newPassword };
					eventArgs.ReturnType = typeof(bool);
					SoEventManager.SendEvent("BeforeChangeOwnPassword", false, ref agentInstance, ref eventArgs);

					bool retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.ChangeOwnPassword((string)((object[])eventArgs.Arguments)[0], (string)((object[])eventArgs.Arguments)[1]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterChangeOwnPassword", false, ref agentInstance, ref eventArgs);
					retVal = (bool)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterChangeOwnPasswordAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.ChangeOwnPassword failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}

		public bool ChangePasswordFromName(string associateName, string oldPassword, string newPassword)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "ChangePasswordFromName", new[] { "associateName", "oldPassword", "newPassword" }, new object[] { associateName, "*****", "*****" }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(string), typeof(string), typeof(string) };
					eventArgs.Arguments = new object[] { associateName, oldPassword, newPassword };
					eventArgs.ReturnType = typeof(bool);
					SoEventManager.SendEvent("BeforeChangePasswordFromName", false, ref agentInstance, ref eventArgs);

					bool retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.ChangePasswordFromName((string)((object[])eventArgs.Arguments)[0], (string)((object[])eventArgs.Arguments)[1], (string)((object[])eventArgs.Arguments)[2]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterChangePasswordFromName", false, ref agentInstance, ref eventArgs);
					retVal = (bool)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterChangePasswordFromNameAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.ChangePasswordFromName failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}

		public bool IsUserNameValid(int associateId, ZenreTix.License.UserType type, int personId, string userName)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "IsUserNameValid", new[] { "associateId", "type", "personId", "userName" }, new object[] { associateId, type, personId, userName }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int), typeof(ZenreTix.License.UserType), typeof(int), typeof(string) };
					eventArgs.Arguments = new object[] { associateId, type, personId, userName };
					eventArgs.ReturnType = typeof(bool);
					SoEventManager.SendEvent("BeforeIsUserNameValid", false, ref agentInstance, ref eventArgs);
					
					bool retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.IsUserNameValid((int)((object[])eventArgs.Arguments)[0], (ZenreTix.License.UserType)((object[])eventArgs.Arguments)[1], (int)((object[])eventArgs.Arguments)[2], (string)((object[])eventArgs.Arguments)[3]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterIsUserNameValid", false, ref agentInstance, ref eventArgs);
					retVal = (bool)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterIsUserNameValidAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.IsUserNameValid failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}

		public bool IsPasswordValid(int associateId, ZenreTix.License.UserType type, int personId, string password)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "IsPasswordValid", new[] { "associateId", "type", "personId", "password" }, new object[] { associateId, type, personId, "*****" }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int), typeof(ZenreTix.License.UserType), typeof(int), typeof(string) };
					eventArgs.Arguments = new object[] { associateId, type, personId, password };
					eventArgs.ReturnType = typeof(bool);
					SoEventManager.SendEvent("BeforeIsPasswordValid", false, ref agentInstance, ref eventArgs);
					
					bool retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.IsPasswordValid((int)((object[])eventArgs.Arguments)[0], (ZenreTix.License.UserType)((object[])eventArgs.Arguments)[1], (int)((object[])eventArgs.Arguments)[2], (string)((object[])eventArgs.Arguments)[3]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterIsPasswordValid", false, ref agentInstance, ref eventArgs);
					retVal = (bool)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterIsPasswordValidAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.IsPasswordValid failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}

		public string SetGeneratedPassword(int associateId)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "SetGeneratedPassword", new[] { "associateId" }, new object[] { associateId }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int) };
					eventArgs.Arguments = new object[] { associateId };
					eventArgs.ReturnType = typeof(string);
					SoEventManager.SendEvent("BeforeSetGeneratedPassword", false, ref agentInstance, ref eventArgs);
					
					string retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.SetGeneratedPassword((int)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterSetGeneratedPassword", false, ref agentInstance, ref eventArgs);
					retVal = (string)eventArgs.ReturnValue;
					log.SetReturnValue("*****");

					SoEventManager.SendEvent("AfterSetGeneratedPasswordAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.SetGeneratedPassword failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}

		public string SetGeneratedPasswordFromName(string associateName)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "SetGeneratedPasswordFromName", new[] { "associateName" }, new object[] { associateName }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(string) };
					eventArgs.Arguments = new object[] { associateName };
					eventArgs.ReturnType = typeof(string);
					SoEventManager.SendEvent("BeforeSetGeneratedPasswordFromName", false, ref agentInstance, ref eventArgs);
					
					string retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.SetGeneratedPasswordFromName((string)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterSetGeneratedPasswordFromName", false, ref agentInstance, ref eventArgs);
					retVal = (string)eventArgs.ReturnValue;
					log.SetReturnValue("*****");

					SoEventManager.SendEvent("AfterSetGeneratedPasswordFromNameAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.SetGeneratedPasswordFromName failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}

		public UserValidationResult IsPasswordValidWithReason(int associateId, ZenreTix.License.UserType type, int personId, string password)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "IsPasswordValidWithReason", new[] { "associateId", "type", "personId", "password" }, new object[] { associateId, type, personId, "*****" }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int), typeof(ZenreTix.License.UserType), typeof(int), typeof(string) };
					eventArgs.Arguments = new object[] { associateId, type, personId, password };
					eventArgs.ReturnType = typeof(UserValidationResult);
					SoEventManager.SendEvent("BeforeIsPasswordValidWithReason", false, ref agentInstance, ref eventArgs);
					
					UserValidationResult retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.IsPasswordValidWithReason((int)((object[])eventArgs.Arguments)[0], (ZenreTix.License.UserType)((object[])eventArgs.Arguments)[1], (int)((object[])eventArgs.Arguments)[2], (string)((object[])eventArgs.Arguments)[3]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterIsPasswordValidWithReason", false, ref agentInstance, ref eventArgs);
					retVal = (UserValidationResult)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterIsPasswordValidWithReasonAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.IsPasswordValidWithReason failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}

		public UserValidationResult IsUserNameValidWithReason(int associateId, ZenreTix.License.UserType type, int personId, string userName)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "IsUserNameValidWithReason", new[] { "associateId", "type", "personId", "userName" }, new object[] { associateId, type, personId, userName }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int), typeof(ZenreTix.License.UserType), typeof(int), typeof(string) };
					eventArgs.Arguments = new object[] { associateId, type, personId, userName };
					eventArgs.ReturnType = typeof(UserValidationResult);
					SoEventManager.SendEvent("BeforeIsUserNameValidWithReason", false, ref agentInstance, ref eventArgs);
					
					UserValidationResult retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.IsUserNameValidWithReason((int)((object[])eventArgs.Arguments)[0], (ZenreTix.License.UserType)((object[])eventArgs.Arguments)[1], (int)((object[])eventArgs.Arguments)[2], (string)((object[])eventArgs.Arguments)[3]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterIsUserNameValidWithReason", false, ref agentInstance, ref eventArgs);
					retVal = (UserValidationResult)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterIsUserNameValidWithReasonAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.IsUserNameValidWithReason failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}

		public User ChangeUserType(User user, ZenreTix.License.UserType userType)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "ChangeUserType", new[] { "user", "userType" }, new object[] { user, userType }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(User), typeof(ZenreTix.License.UserType) };
					eventArgs.Arguments = new object[] { user, userType };
					eventArgs.ReturnType = typeof(User);
					SoEventManager.SendEvent("BeforeChangeUserType", false, ref agentInstance, ref eventArgs);
					
					User retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.ChangeUserType((User)((object[])eventArgs.Arguments)[0], (ZenreTix.License.UserType)((object[])eventArgs.Arguments)[1]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterChangeUserType", false, ref agentInstance, ref eventArgs);
					retVal = (User)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterChangeUserTypeAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.ChangeUserType failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}

		public User CreateDefaultUserFromUserTypeAndCredential(ZenreTix.License.UserType userType, int contactId, string credentialType, string credentialValue, string credentialDisplayValue)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "CreateDefaultUserFromUserTypeAndCredential", new[] { "userType", "contactId", "credentialType", "credentialValue", "credentialDisplayValue" }, new object[] { userType, contactId, credentialType, credentialValue, credentialDisplayValue }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(ZenreTix.License.UserType), typeof(int), typeof(string), typeof(string), typeof(string) };
					eventArgs.Arguments = new object[] { userType, contactId, credentialType, credentialValue, credentialDisplayValue };
					eventArgs.ReturnType = typeof(User);
					SoEventManager.SendEvent("BeforeCreateDefaultUserFromUserTypeAndCredential", false, ref agentInstance, ref eventArgs);
					
					User retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.CreateDefaultUserFromUserTypeAndCredential((ZenreTix.License.UserType)((object[])eventArgs.Arguments)[0], (int)((object[])eventArgs.Arguments)[1], (string)((object[])eventArgs.Arguments)[2], (string)((object[])eventArgs.Arguments)[3], (string)((object[])eventArgs.Arguments)[4]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterCreateDefaultUserFromUserTypeAndCredential", false, ref agentInstance, ref eventArgs);
					retVal = (User)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterCreateDefaultUserFromUserTypeAndCredentialAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.CreateDefaultUserFromUserTypeAndCredential failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}

		public string GetValidUserName(int associateId, ZenreTix.License.UserType type, int personId, string userName)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetValidUserName", new[] { "associateId", "type", "personId", "userName" }, new object[] { associateId, type, personId, userName }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int), typeof(ZenreTix.License.UserType), typeof(int), typeof(string) };
					eventArgs.Arguments = new object[] { associateId, type, personId, userName };
					eventArgs.ReturnType = typeof(string);
					SoEventManager.SendEvent("BeforeGetValidUserName", false, ref agentInstance, ref eventArgs);
					
					string retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.GetValidUserName((int)((object[])eventArgs.Arguments)[0], (ZenreTix.License.UserType)((object[])eventArgs.Arguments)[1], (int)((object[])eventArgs.Arguments)[2], (string)((object[])eventArgs.Arguments)[3]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGetValidUserName", false, ref agentInstance, ref eventArgs);
					retVal = (string)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterGetValidUserNameAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetValidUserName failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}

		public void RemoveLicenses(int associateId)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "RemoveLicenses", new[] { "associateId" }, new object[] { associateId }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int) };
					eventArgs.Arguments = new object[] { associateId };
					eventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeRemoveLicenses", false, ref agentInstance, ref eventArgs);
					
					ZenreTix.CRM.Services.Implementation.BL.UserImplementation.RemoveLicenses((int)((object[])eventArgs.Arguments)[0]);
					SoEventManager.SendEvent("AfterRemoveLicenses", false, ref agentInstance, ref eventArgs);

					SoEventManager.SendEvent("AfterRemoveLicensesAsync", true, ref agentInstance, ref eventArgs);
					return;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.RemoveLicenses failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}

		public void MakeRetired(int associateId, bool retired)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "MakeRetired", new[] { "associateId", "retired" }, new object[] { associateId, retired }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int), typeof(bool) };
					eventArgs.Arguments = new object[] { associateId, retired };
					eventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeMakeRetired", false, ref agentInstance, ref eventArgs);
					
					ZenreTix.CRM.Services.Implementation.BL.UserImplementation.MakeRetired((int)((object[])eventArgs.Arguments)[0], (bool)((object[])eventArgs.Arguments)[1]);
					SoEventManager.SendEvent("AfterMakeRetired", false, ref agentInstance, ref eventArgs);

					SoEventManager.SendEvent("AfterMakeRetiredAsync", true, ref agentInstance, ref eventArgs);
					return;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.MakeRetired failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}

		public void AddOwnerContact(int contactId)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "AddOwnerContact", new[] { "contactId" }, new object[] { contactId }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int) };
					eventArgs.Arguments = new object[] { contactId };
					eventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeAddOwnerContact", false, ref agentInstance, ref eventArgs);
					
					ZenreTix.CRM.Services.Implementation.BL.UserImplementation.AddOwnerContact((int)((object[])eventArgs.Arguments)[0]);
					SoEventManager.SendEvent("AfterAddOwnerContact", false, ref agentInstance, ref eventArgs);

					SoEventManager.SendEvent("AfterAddOwnerContactAsync", true, ref agentInstance, ref eventArgs);
					return;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.AddOwnerContact failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}

		public void RemoveOwnerContact(int contactId)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "RemoveOwnerContact", new[] { "contactId" }, new object[] { contactId }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int) };
					eventArgs.Arguments = new object[] { contactId };
					eventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeRemoveOwnerContact", false, ref agentInstance, ref eventArgs);
					
					ZenreTix.CRM.Services.Implementation.BL.UserImplementation.RemoveOwnerContact((int)((object[])eventArgs.Arguments)[0]);
					SoEventManager.SendEvent("AfterRemoveOwnerContact", false, ref agentInstance, ref eventArgs);

					SoEventManager.SendEvent("AfterRemoveOwnerContactAsync", true, ref agentInstance, ref eventArgs);
					return;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.RemoveOwnerContact failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}

		public ResolvedUser ResolveUserFromInfo(int contactId, string personName, string[] phoneNumbers, string[] emails, ZenreTix.License.UserType userType, Credential credential)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "ResolveUserFromInfo", new[] { "contactId", "personName", "phoneNumbers", "emails", "userType", "credential" }, new object[] { contactId, personName, phoneNumbers, emails, userType, credential }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int), typeof(string), typeof(string[]), typeof(string[]), typeof(ZenreTix.License.UserType), typeof(Credential) };
					eventArgs.Arguments = new object[] { contactId, personName, phoneNumbers, emails, userType, credential };
					eventArgs.ReturnType = typeof(ResolvedUser);
					SoEventManager.SendEvent("BeforeResolveUserFromInfo", false, ref agentInstance, ref eventArgs);
					
					ResolvedUser retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.ResolveUserFromInfo((int)((object[])eventArgs.Arguments)[0], (string)((object[])eventArgs.Arguments)[1], (string[])((object[])eventArgs.Arguments)[2], (string[])((object[])eventArgs.Arguments)[3], (ZenreTix.License.UserType)((object[])eventArgs.Arguments)[4], (Credential)((object[])eventArgs.Arguments)[5]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterResolveUserFromInfo", false, ref agentInstance, ref eventArgs);
					retVal = (ResolvedUser)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterResolveUserFromInfoAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.ResolveUserFromInfo failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public string GetAccessToken(string appToken, bool includeCsSession)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetAccessToken", new[] { "appToken", "includeCsSession" }, new object[] { appToken, includeCsSession }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(string), typeof(bool) };
					eventArgs.Arguments = new object[] { appToken, includeCsSession };
					eventArgs.ReturnType = typeof(string);
					SoEventManager.SendEvent("BeforeGetAccessToken", false, ref agentInstance, ref eventArgs);
					
					string retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.GetAccessToken((string)((object[])eventArgs.Arguments)[0], (bool)((object[])eventArgs.Arguments)[1]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGetAccessToken", false, ref agentInstance, ref eventArgs);
					retVal = (string)eventArgs.ReturnValue;
					log.SetReturnValue("*****");

					SoEventManager.SendEvent("AfterGetAccessTokenAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetAccessToken failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public string GetValidUserNameForNewUser(User user)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetValidUserNameForNewUser", new[] { "user" }, new object[] { user }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(User) };
					eventArgs.Arguments = new object[] { user };
					eventArgs.ReturnType = typeof(string);
					SoEventManager.SendEvent("BeforeGetValidUserNameForNewUser", false, ref agentInstance, ref eventArgs);
					
					string retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.GetValidUserNameForNewUser((User)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGetValidUserNameForNewUser", false, ref agentInstance, ref eventArgs);
					retVal = (string)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterGetValidUserNameForNewUserAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetValidUserNameForNewUser failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public string GetDefaultAssociateUserName(User user)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetDefaultAssociateUserName", new[] { "user" }, new object[] { user }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(User) };
					eventArgs.Arguments = new object[] { user };
					eventArgs.ReturnType = typeof(string);
					SoEventManager.SendEvent("BeforeGetDefaultAssociateUserName", false, ref agentInstance, ref eventArgs);
					
					string retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.GetDefaultAssociateUserName((User)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGetDefaultAssociateUserName", false, ref agentInstance, ref eventArgs);
					retVal = (string)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterGetDefaultAssociateUserNameAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetDefaultAssociateUserName failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public bool IsNickNameUnique(int associateId, string nickName)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "IsNickNameUnique", new[] { "associateId", "nickName" }, new object[] { associateId, nickName }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int), typeof(string) };
					eventArgs.Arguments = new object[] { associateId, nickName };
					eventArgs.ReturnType = typeof(bool);
					SoEventManager.SendEvent("BeforeIsNickNameUnique", false, ref agentInstance, ref eventArgs);

					bool retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.IsNickNameUnique((int)((object[])eventArgs.Arguments)[0], (string)((object[])eventArgs.Arguments)[1]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterIsNickNameUnique", false, ref agentInstance, ref eventArgs);
					retVal = (bool)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterIsNickNameUniqueAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.IsNickNameUnique failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}

		public StringDictionary ValidateUser(User user)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "ValidateUser", new[] { "user" }, new object[] { user }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(User) };
					eventArgs.Arguments = new object[] { user };
					eventArgs.ReturnType = typeof(StringDictionary);
					SoEventManager.SendEvent("BeforeValidateUser", false, ref agentInstance, ref eventArgs);
					
					StringDictionary retVal = ZenreTix.CRM.Services.Implementation.BL.UserImplementation.ValidateUser((User)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterValidateUser", false, ref agentInstance, ref eventArgs);
					retVal = (StringDictionary)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterValidateUserAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.ValidateUser failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public UserGroup GetUserGroup(int userGroupId)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetUserGroup", "userGroupId", userGroupId))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int) };
					eventArgs.Arguments = new object[] { userGroupId };
					eventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeGetUserGroup", false, ref agentInstance, ref eventArgs);
					
					UserGroup retVal = UserGroupImplementation.GetUserGroup((int)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGetUserGroup", false, ref agentInstance, ref eventArgs);
					retVal = (UserGroup)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterGetUserGroupAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetUserGroup failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public UserGroup SaveUserGroup(UserGroup userGroup)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "SaveUserGroup", new[] { "userGroup" }, new object[] { userGroup }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(UserGroup) };
					eventArgs.Arguments = new object[] { userGroup };
					eventArgs.ReturnType = typeof(UserGroup);
					SoEventManager.SendEvent("BeforeSaveUserGroup", false, ref agentInstance, ref eventArgs);
					
					UserGroup retVal = UserGroupImplementation.SaveUserGroup((UserGroup)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterSaveUserGroup", false, ref agentInstance, ref eventArgs);
					retVal = (UserGroup)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterSaveUserGroupAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.SaveUserGroup failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public UserGroup[] GetAllUserGroups(bool includeDeleted)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetAllUserGroups", new[] { "includeDeleted" }, new object[] { includeDeleted }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(bool) };
					eventArgs.Arguments = new object[] { includeDeleted };
					eventArgs.ReturnType = typeof(UserGroup[]);
					SoEventManager.SendEvent("BeforeGetAllUserGroups", false, ref agentInstance, ref eventArgs);
					
					UserGroup[] retVal = UserGroupImplementation.GetAllUserGroups((bool)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGetAllUserGroups", false, ref agentInstance, ref eventArgs);
					retVal = (UserGroup[])eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterGetAllUserGroupsAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetAllUserGroups failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public UserGroup CreateUserGroup()
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "CreateUserGroup", new string[0], new object[0]))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { };
					eventArgs.Arguments = new object[] { };
					eventArgs.ReturnType = typeof(UserGroup);
					SoEventManager.SendEvent("BeforeCreateUserGroup", false, ref agentInstance, ref eventArgs);
					
					UserGroup retVal = UserGroupImplementation.CreateUserGroup();
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterCreateUserGroup", false, ref agentInstance, ref eventArgs);
					retVal = (UserGroup)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterCreateUserGroupAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.CreateUserGroup failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public void DeleteUserGroup(int userGroupToDelete, int userGroupToMoveTo)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "DeleteUserGroup", new[] { "userGroupToDelete", "userGroupToMoveTo" }, new object[] { userGroupToDelete, userGroupToMoveTo }))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int), typeof(int) };
					eventArgs.Arguments = new object[] { userGroupToDelete, userGroupToMoveTo };
					eventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeDeleteUserGroup", false, ref agentInstance, ref eventArgs);
					
					UserGroupImplementation.DeleteUserGroup((int)((object[])eventArgs.Arguments)[0], (int)((object[])eventArgs.Arguments)[1]);
					SoEventManager.SendEvent("AfterDeleteUserGroup", false, ref agentInstance, ref eventArgs);

					SoEventManager.SendEvent("AfterDeleteUserGroupAsync", true, ref agentInstance, ref eventArgs);
					return;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.DeleteUserGroup failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public UserGroup[] GetUserGroupList(int[] userGroupIds)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetUserGroupList", "userGroupIds", userGroupIds))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int[]) };
					eventArgs.Arguments = new object[] { userGroupIds };
					eventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeGetUserGroupList", false, ref agentInstance, ref eventArgs);
					
					UserGroup[] retVal = UserGroupListImplementation.GetUserGroupList((int[])((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGetUserGroupList", false, ref agentInstance, ref eventArgs);
					retVal = (UserGroup[])eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterGetUserGroupListAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetUserGroupList failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public UserInfo GetUserInfo(int userInfoId)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetUserInfo", "userInfoId", userInfoId))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int) };
					eventArgs.Arguments = new object[] { userInfoId };
					eventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeGetUserInfo", false, ref agentInstance, ref eventArgs);
					
					UserInfo retVal = ZenreTix.CRM.Services.Implementation.BL.UserInfoImplementation.GetUserInfo((int)((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGetUserInfo", false, ref agentInstance, ref eventArgs);
					retVal = (UserInfo)eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterGetUserInfoAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetUserInfo failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
		
		public UserInfo[] GetUserInfoList(int[] userInfoIds)
		{
			using (ServiceLogContext log = ServiceLogger.DeferredLogCall("User", "GetUserInfoList", "userInfoIds", userInfoIds))
			{
				try
				{
					object agentInstance = null;
					ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int[]) };
					eventArgs.Arguments = new object[] { userInfoIds };
					eventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeGetUserInfoList", false, ref agentInstance, ref eventArgs);
					
					UserInfo[] retVal = ZenreTix.CRM.Services.Implementation.BL.UserInfoListImplementation.GetUserInfoList((int[])((object[])eventArgs.Arguments)[0]);
					eventArgs.ReturnValue = retVal;
					SoEventManager.SendEvent("AfterGetUserInfoList", false, ref agentInstance, ref eventArgs);
					retVal = (UserInfo[])eventArgs.ReturnValue;
					log.SetReturnValue(retVal);

					SoEventManager.SendEvent("AfterGetUserInfoListAsync", true, ref agentInstance, ref eventArgs);
					return retVal;
				}
				catch (Exception e)
				{
					throw new SoException("Service call User.GetUserInfoList failed with exception" + Environment.NewLine + log.GetCrashInformation(), e);
				}
			}
		}
    }
}
