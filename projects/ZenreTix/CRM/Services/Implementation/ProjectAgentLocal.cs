using System;
using System.Drawing;
using System.CodeDom.Compiler;

using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.Data.SoClient;
using ZenreTix.Data.Schema;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Globals;

using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;

using DTO = ZenreTix.CRM.Services.Dto;
using ZenreTix.CRM.Services.Dto;
using ZenreTix.CRM.Services.Implementation;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.CRM.Services.Interfaces;


namespace ZenreTix.CRM.Services.Implementation
{
	[GeneratedCode( "NetServer Generator Tool", "1.0" ), AgentLocalAttribute( typeof( IProjectAgent ) )]
	public class ProjectAgentLocal : IProjectAgent
	{
		private ProjectEntityImplementation _projectEntityImplementation = new ProjectEntityImplementation();

		public ProjectAgentLocal()
		{
		}

		public ZenreTix.CRM.Services.ProjectEntity CreateDefaultProjectEntity()
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "CreateDefault") )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ReturnType = typeof(ZenreTix.CRM.Services.ProjectEntity);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDefaultProjectEntity", false, ref sender, ref e);

					ZenreTix.CRM.Services.ProjectEntity result = _projectEntityImplementation.CreateDefault();

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultProjectEntity", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.ProjectEntity)e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultProjectEntityAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.CreateDefaultProjectEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.ProjectEntity SaveProjectEntity(ZenreTix.CRM.Services.ProjectEntity projectEntity)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "SaveProjectEntity", "ProjectEntity", projectEntity) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(ZenreTix.CRM.Services.ProjectEntity)};
					e.Arguments = new object[]{projectEntity};
					e.ReturnType = typeof(ZenreTix.CRM.Services.ProjectEntity);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveProjectEntity", false, ref sender, ref e);

					ZenreTix.CRM.Services.ProjectEntity result = _projectEntityImplementation.Save((ZenreTix.CRM.Services.ProjectEntity)((object[])e.Arguments)[0]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterSaveProjectEntity", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.ProjectEntity)e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterSaveProjectEntityAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.SaveProjectEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public void DeleteProjectEntity(int projectEntityId)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "Delete", "projectEntityId", projectEntityId) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int)};
					e.Arguments = new object[]{projectEntityId};
					e.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteProjectEntity", false, ref sender, ref e);

					_projectEntityImplementation.Delete((int)((object[])e.Arguments)[0]);

					ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteProjectEntity", false, ref sender, ref e);
					ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteProjectEntityAsync", true, ref sender, ref e);

					
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.DeleteProjectEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.ProjectEventEntity CreateDefaultProjectEventEntity()
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "CreateDefault") )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ReturnType = typeof(ZenreTix.CRM.Services.ProjectEventEntity);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDefaultProjectEventEntity", false, ref sender, ref e);

					ZenreTix.CRM.Services.ProjectEventEntity result = ProjectEventEntityImplementation.CreateDefault();

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultProjectEventEntity", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.ProjectEventEntity)e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultProjectEventEntityAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.CreateDefaultProjectEventEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.ProjectEventEntity SaveProjectEventEntity(ZenreTix.CRM.Services.ProjectEventEntity projectEventEntity)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "SaveProjectEventEntity", "ProjectEventEntity", projectEventEntity) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(ZenreTix.CRM.Services.ProjectEventEntity)};
					e.Arguments = new object[]{projectEventEntity};
					e.ReturnType = typeof(ZenreTix.CRM.Services.ProjectEventEntity);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveProjectEventEntity", false, ref sender, ref e);

					ZenreTix.CRM.Services.ProjectEventEntity result = ProjectEventEntityImplementation.Save((ZenreTix.CRM.Services.ProjectEventEntity)((object[])e.Arguments)[0]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterSaveProjectEventEntity", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.ProjectEventEntity)e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterSaveProjectEventEntityAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.SaveProjectEventEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public void DeleteProjectEventEntity(int projectEventEntityId)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "Delete", "projectEventEntityId", projectEventEntityId) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int)};
					e.Arguments = new object[]{projectEventEntityId};
					e.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteProjectEventEntity", false, ref sender, ref e);

					ProjectEventEntityImplementation.Delete((int)((object[])e.Arguments)[0]);

					ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteProjectEventEntity", false, ref sender, ref e);
					ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteProjectEventEntityAsync", true, ref sender, ref e);

					
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.DeleteProjectEventEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.ProjectMember CreateDefaultProjectMember()
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "CreateDefault") )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ReturnType = typeof(ZenreTix.CRM.Services.ProjectMember);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDefaultProjectMember", false, ref sender, ref e);

					ZenreTix.CRM.Services.ProjectMember result = ProjectMemberImplementation.CreateDefault();

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultProjectMember", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.ProjectMember)e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultProjectMemberAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.CreateDefaultProjectMember failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.ProjectMember SaveProjectMember(ZenreTix.CRM.Services.ProjectMember projectMember)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "SaveProjectMember", "ProjectMember", projectMember) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(ZenreTix.CRM.Services.ProjectMember)};
					e.Arguments = new object[]{projectMember};
					e.ReturnType = typeof(ZenreTix.CRM.Services.ProjectMember);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveProjectMember", false, ref sender, ref e);

					ZenreTix.CRM.Services.ProjectMember result = ProjectMemberImplementation.Save((ZenreTix.CRM.Services.ProjectMember)((object[])e.Arguments)[0]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterSaveProjectMember", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.ProjectMember)e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterSaveProjectMemberAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.SaveProjectMember failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public void DeleteProjectMember(int projectMemberId)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "Delete", "projectMemberId", projectMemberId) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int)};
					e.Arguments = new object[]{projectMemberId};
					e.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteProjectMember", false, ref sender, ref e);

					ProjectMemberImplementation.Delete((int)((object[])e.Arguments)[0]);

					ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteProjectMember", false, ref sender, ref e);
					ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteProjectMemberAsync", true, ref sender, ref e);

					
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.DeleteProjectMember failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.Project GetProject(int projectId)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "GetProject", "projectId", projectId) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int)};
					e.Arguments = new object[]{projectId};
					e.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProject", false, ref sender, ref e);

					ZenreTix.CRM.Services.Project result = ProjectImplementation.GetProject((int)((object[])e.Arguments)[0]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProject", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.Project)e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.GetProject failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.ProjectEntity GetProjectEntity(int projectEntityId)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "GetProjectEntity", "projectEntityId", projectEntityId) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int)};
					e.Arguments = new object[]{projectEntityId};
					e.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectEntity", false, ref sender, ref e);

					ZenreTix.CRM.Services.ProjectEntity result = _projectEntityImplementation.GetFromId((int)((object[])e.Arguments)[0]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectEntity", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.ProjectEntity)e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectEntityAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.GetProjectEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public void AddProjectMembers(int projectEntityId, ZenreTix.CRM.Services.ProjectMember[] projectMembers)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "AddProjectMembers", new string[]{"projectEntityId", "projectMembers"}, new object[]{projectEntityId, projectMembers}) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int), typeof(ZenreTix.CRM.Services.ProjectMember[])};
					e.Arguments = new object[]{projectEntityId, projectMembers};
					e.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeAddProjectMembers", false, ref sender, ref e);

					_projectEntityImplementation.AddProjectMembers((int)((object[])e.Arguments)[0], (ZenreTix.CRM.Services.ProjectMember[])((object[])e.Arguments)[1]);

					ZenreTix.Events.SoEventManager.SendEvent("AfterAddProjectMembers", false, ref sender, ref e);
					ZenreTix.Events.SoEventManager.SendEvent("AfterAddProjectMembersAsync", true, ref sender, ref e);

					
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.AddProjectMembers failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public void DeleteProjectMembers(int projectEntityId, int[] memberIds)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "DeleteProjectMembers", new string[]{"projectEntityId", "memberIds"}, new object[]{projectEntityId, memberIds}) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int), typeof(int[])};
					e.Arguments = new object[]{projectEntityId, memberIds};
					e.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteProjectMembers", false, ref sender, ref e);

					_projectEntityImplementation.DeleteProjectMembers((int)((object[])e.Arguments)[0], (int[])((object[])e.Arguments)[1]);

					ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteProjectMembers", false, ref sender, ref e);
					ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteProjectMembersAsync", true, ref sender, ref e);

					
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.DeleteProjectMembers failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public System.Drawing.Image GetProjectImage(int projectId)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "GetProjectImage", new string[]{"projectId"}, new object[]{projectId}) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int)};
					e.Arguments = new object[]{projectId};
					e.ReturnType = typeof(Image);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectImage", false, ref sender, ref e);

					Image result = _projectEntityImplementation.GetProjectImage((int)((object[])e.Arguments)[0]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectImage", false, ref sender, ref e);
					result = (Image)e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectImageAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.GetProjectImage failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public void SetProjectImage(int projectId, System.Drawing.Image image)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "SetProjectImage", new string[]{"projectId", "image"}, new object[]{projectId, image}) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int), typeof(Image)};
					e.Arguments = new object[]{projectId, image};
					e.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeSetProjectImage", false, ref sender, ref e);

					_projectEntityImplementation.SetProjectImage((int)((object[])e.Arguments)[0], (Image)((object[])e.Arguments)[1]);

					ZenreTix.Events.SoEventManager.SendEvent("AfterSetProjectImage", false, ref sender, ref e);
					ZenreTix.Events.SoEventManager.SendEvent("AfterSetProjectImageAsync", true, ref sender, ref e);

					
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.SetProjectImage failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public void DeleteProjectMemberByIds(int[] projectMemberIds)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "DeleteProjectMemberByIds", new string[]{"projectMemberIds"}, new object[]{projectMemberIds}) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int[])};
					e.Arguments = new object[]{projectMemberIds};
					e.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteProjectMemberByIds", false, ref sender, ref e);

					_projectEntityImplementation.DeleteProjectMemberByIds((int[])((object[])e.Arguments)[0]);

					ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteProjectMemberByIds", false, ref sender, ref e);
					ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteProjectMemberByIdsAsync", true, ref sender, ref e);

					
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.DeleteProjectMemberByIds failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.DuplicateEntry[] GetDuplicates(string name)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "GetDuplicates", new string[]{"name"}, new object[]{name}) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(string)};
					e.Arguments = new object[]{name};
					e.ReturnType = typeof(ZenreTix.CRM.Services.DuplicateEntry[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetDuplicates", false, ref sender, ref e);

					ZenreTix.CRM.Services.DuplicateEntry[] result = _projectEntityImplementation.GetDuplicates((string)((object[])e.Arguments)[0]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetDuplicates", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.DuplicateEntry[])e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetDuplicatesAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.GetDuplicates failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public int CreateNewEntry(ZenreTix.CRM.Services.DuplicateEntry duplicate)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "CreateNewEntry", new string[]{"duplicate"}, new object[]{duplicate}) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(ZenreTix.CRM.Services.DuplicateEntry)};
					e.Arguments = new object[]{duplicate};
					e.ReturnType = typeof(int);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateNewEntry", false, ref sender, ref e);

					int result = _projectEntityImplementation.CreateNewEntry((ZenreTix.CRM.Services.DuplicateEntry)((object[])e.Arguments)[0]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterCreateNewEntry", false, ref sender, ref e);
					result = (int)e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterCreateNewEntryAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.CreateNewEntry failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public void SetDuplicateRulesStatus(ZenreTix.CRM.Services.DuplicateRule[] rules)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "SetDuplicateRulesStatus", new string[]{"rules"}, new object[]{rules}) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(ZenreTix.CRM.Services.DuplicateRule[])};
					e.Arguments = new object[]{rules};
					e.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeSetDuplicateRulesStatus", false, ref sender, ref e);

					_projectEntityImplementation.SetDuplicateRulesStatus((ZenreTix.CRM.Services.DuplicateRule[])((object[])e.Arguments)[0]);

					ZenreTix.Events.SoEventManager.SendEvent("AfterSetDuplicateRulesStatus", false, ref sender, ref e);
					ZenreTix.Events.SoEventManager.SendEvent("AfterSetDuplicateRulesStatusAsync", true, ref sender, ref e);

					
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.SetDuplicateRulesStatus failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.DuplicateRule[] GetDuplicateRules()
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "GetDuplicateRules", new string[0], new object[0]) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[0];
					e.Arguments = new object[0];
					e.ReturnType = typeof(ZenreTix.CRM.Services.DuplicateRule[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetDuplicateRules", false, ref sender, ref e);

					ZenreTix.CRM.Services.DuplicateRule[] result = _projectEntityImplementation.GetDuplicateRules();

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetDuplicateRules", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.DuplicateRule[])e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetDuplicateRulesAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.GetDuplicateRules failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public void Merge(int sourceProjectId, int destinationProjectId, bool replaceEmptyFieldsOnDestination)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "Merge", new string[]{"sourceProjectId", "destinationProjectId", "replaceEmptyFieldsOnDestination"}, new object[]{sourceProjectId, destinationProjectId, replaceEmptyFieldsOnDestination}) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int), typeof(int), typeof(bool)};
					e.Arguments = new object[]{sourceProjectId, destinationProjectId, replaceEmptyFieldsOnDestination};
					e.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeMerge", false, ref sender, ref e);

					_projectEntityImplementation.Merge((int)((object[])e.Arguments)[0], (int)((object[])e.Arguments)[1], (bool)((object[])e.Arguments)[2]);

					ZenreTix.Events.SoEventManager.SendEvent("AfterMerge", false, ref sender, ref e);
					ZenreTix.Events.SoEventManager.SendEvent("AfterMergeAsync", true, ref sender, ref e);

					
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.Merge failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public bool IsNumberValid(int contactId, string number)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "IsNumberValid", new string[]{"contactId", "number"}, new object[]{contactId, number}) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int), typeof(string)};
					e.Arguments = new object[]{contactId, number};
					e.ReturnType = typeof(bool);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeIsNumberValid", false, ref sender, ref e);

					bool result = _projectEntityImplementation.IsNumberValid((int)((object[])e.Arguments)[0], (string)((object[])e.Arguments)[1]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterIsNumberValid", false, ref sender, ref e);
					result = (bool)e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterIsNumberValidAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.IsNumberValid failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public bool HasGuide(int projectId)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "HasGuide", new string[]{"projectId"}, new object[]{projectId}) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int)};
					e.Arguments = new object[]{projectId};
					e.ReturnType = typeof(bool);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeHasGuide", false, ref sender, ref e);

					bool result = _projectEntityImplementation.HasGuide((int)((object[])e.Arguments)[0]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterHasGuide", false, ref sender, ref e);
					result = (bool)e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterHasGuideAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.HasGuide failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.Appointment GetNextMilestone(int projectId)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "GetNextMilestone", new string[]{"projectId"}, new object[]{projectId}) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int)};
					e.Arguments = new object[]{projectId};
					e.ReturnType = typeof(ZenreTix.CRM.Services.Appointment);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetNextMilestone", false, ref sender, ref e);

					ZenreTix.CRM.Services.Appointment result = _projectEntityImplementation.GetNextMilestone((int)((object[])e.Arguments)[0]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetNextMilestone", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.Appointment)e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetNextMilestoneAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.GetNextMilestone failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public bool OfferAutoNextStatusOnApppointmentCompleted(int appointmentId)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "OfferAutoNextStatusOnApppointmentCompleted", new string[]{"appointmentId"}, new object[]{appointmentId}) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int)};
					e.Arguments = new object[]{appointmentId};
					e.ReturnType = typeof(bool);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeOfferAutoNextStatusOnApppointmentCompleted", false, ref sender, ref e);

					bool result = _projectEntityImplementation.OfferAutoNextStatusOnApppointmentCompleted((int)((object[])e.Arguments)[0]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterOfferAutoNextStatusOnApppointmentCompleted", false, ref sender, ref e);
					result = (bool)e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterOfferAutoNextStatusOnApppointmentCompletedAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.OfferAutoNextStatusOnApppointmentCompleted failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public int GetNextProjectStatus(int projectId)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "GetNextProjectStatus", new string[]{"projectId"}, new object[]{projectId}) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int)};
					e.Arguments = new object[]{projectId};
					e.ReturnType = typeof(int);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetNextProjectStatus", false, ref sender, ref e);

					int result = _projectEntityImplementation.GetNextProjectStatus((int)((object[])e.Arguments)[0]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetNextProjectStatus", false, ref sender, ref e);
					result = (int)e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetNextProjectStatusAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.GetNextProjectStatus failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public bool HasGuideActivities(int projectId)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "HasGuideActivities", new string[]{"projectId"}, new object[]{projectId}) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int)};
					e.Arguments = new object[]{projectId};
					e.ReturnType = typeof(bool);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeHasGuideActivities", false, ref sender, ref e);

					bool result = _projectEntityImplementation.HasGuideActivities((int)((object[])e.Arguments)[0]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterHasGuideActivities", false, ref sender, ref e);
					result = (bool)e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterHasGuideActivitiesAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.HasGuideActivities failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.StringDictionary ValidateProjectEntity(ZenreTix.CRM.Services.ProjectEntity projectEntity)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "ValidateProjectEntity", new string[]{"projectEntity"}, new object[]{projectEntity}) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(ZenreTix.CRM.Services.ProjectEntity)};
					e.Arguments = new object[]{projectEntity};
					e.ReturnType = typeof(ZenreTix.CRM.Services.StringDictionary);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeValidateProjectEntity", false, ref sender, ref e);

					ZenreTix.CRM.Services.StringDictionary result = _projectEntityImplementation.ValidateProjectEntity((ZenreTix.CRM.Services.ProjectEntity)((object[])e.Arguments)[0]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterValidateProjectEntity", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.StringDictionary)e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterValidateProjectEntityAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.ValidateProjectEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.ProjectEvent GetProjectEvent(int projectEventId)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "GetProjectEvent", "projectEventId", projectEventId) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int)};
					e.Arguments = new object[]{projectEventId};
					e.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectEvent", false, ref sender, ref e);

					ZenreTix.CRM.Services.ProjectEvent result = ProjectEventImplementation.GetProjectEvent((int)((object[])e.Arguments)[0]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectEvent", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.ProjectEvent)e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectEventAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.GetProjectEvent failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.ProjectEvent GetProjectEventOnPerson(int projectId, int personId)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "GetProjectEventOnPerson", new string[]{"projectId", "personId"}, new object[]{projectId, personId}) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int), typeof(int)};
					e.Arguments = new object[]{projectId, personId};
					e.ReturnType = typeof(ZenreTix.CRM.Services.ProjectEvent);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectEventOnPerson", false, ref sender, ref e);

					ZenreTix.CRM.Services.ProjectEvent result = ProjectEventImplementation.GetProjectEventOnPerson((int)((object[])e.Arguments)[0], (int)((object[])e.Arguments)[1]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectEventOnPerson", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.ProjectEvent)e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectEventOnPersonAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.GetProjectEventOnPerson failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.ProjectEventEntity GetProjectEventEntity(int projectEventEntityId)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "GetProjectEventEntity", "projectEventEntityId", projectEventEntityId) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int)};
					e.Arguments = new object[]{projectEventEntityId};
					e.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectEventEntity", false, ref sender, ref e);

					ZenreTix.CRM.Services.ProjectEventEntity result = ProjectEventEntityImplementation.GetFromId((int)((object[])e.Arguments)[0]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectEventEntity", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.ProjectEventEntity)e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectEventEntityAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.GetProjectEventEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.ProjectEventEntity GetProjectEventEntityFromProjectId(int projectId)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "GetProjectEventEntityFromProjectId", new string[]{"projectId"}, new object[]{projectId}) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int)};
					e.Arguments = new object[]{projectId};
					e.ReturnType = typeof(ZenreTix.CRM.Services.ProjectEventEntity);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectEventEntityFromProjectId", false, ref sender, ref e);

					ZenreTix.CRM.Services.ProjectEventEntity result = ProjectEventEntityImplementation.GetProjectEventEntityFromProjectId((int)((object[])e.Arguments)[0]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectEventEntityFromProjectId", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.ProjectEventEntity)e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectEventEntityFromProjectIdAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.GetProjectEventEntityFromProjectId failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public void DeleteProjectEventEntityFromProjectId(int projectId)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "DeleteProjectEventEntityFromProjectId", new string[]{"projectId"}, new object[]{projectId}) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int)};
					e.Arguments = new object[]{projectId};
					e.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteProjectEventEntityFromProjectId", false, ref sender, ref e);

					ProjectEventEntityImplementation.DeleteProjectEventEntityFromProjectId((int)((object[])e.Arguments)[0]);

					ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteProjectEventEntityFromProjectId", false, ref sender, ref e);
					ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteProjectEventEntityFromProjectIdAsync", true, ref sender, ref e);

					
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.DeleteProjectEventEntityFromProjectId failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.ProjectEvent[] GetProjectEventList(int[] projectEventIds)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "GetProjectEventList", "projectEventIds", projectEventIds) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int[])};
					e.Arguments = new object[]{projectEventIds};
					e.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectEventList", false, ref sender, ref e);

					ZenreTix.CRM.Services.ProjectEvent[] result = ProjectEventListImplementation.GetProjectEventList((int[])((object[])e.Arguments)[0]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectEventList", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.ProjectEvent[])e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectEventListAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.GetProjectEventList failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.ProjectEvent[] GetMyProjectEvents()
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "GetMyProjectEvents", new string[0], new object[0]) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[0];
					e.Arguments = new object[0];
					e.ReturnType = typeof(ZenreTix.CRM.Services.ProjectEvent[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetMyProjectEvents", false, ref sender, ref e);

					ZenreTix.CRM.Services.ProjectEvent[] result = ProjectEventListImplementation.GetMyProjectEvents();

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetMyProjectEvents", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.ProjectEvent[])e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetMyProjectEventsAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.GetMyProjectEvents failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.ProjectEvent[] GetProjectEventsOnPerson(int personId)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "GetProjectEventsOnPerson", new string[]{"personId"}, new object[]{personId}) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int)};
					e.Arguments = new object[]{personId};
					e.ReturnType = typeof(ZenreTix.CRM.Services.ProjectEvent[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectEventsOnPerson", false, ref sender, ref e);

					ZenreTix.CRM.Services.ProjectEvent[] result = ProjectEventListImplementation.GetProjectEventsOnPerson((int)((object[])e.Arguments)[0]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectEventsOnPerson", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.ProjectEvent[])e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectEventsOnPersonAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.GetProjectEventsOnPerson failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.Project[] GetProjectList(int[] projectIds)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "GetProjectList", "projectIds", projectIds) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int[])};
					e.Arguments = new object[]{projectIds};
					e.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectList", false, ref sender, ref e);

					ZenreTix.CRM.Services.Project[] result = ProjectListImplementation.GetProjectList((int[])((object[])e.Arguments)[0]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectList", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.Project[])e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectListAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.GetProjectList failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.Project[] GetMyProjects(bool includeMemberProjects)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "GetMyProjects", new string[]{"includeMemberProjects"}, new object[]{includeMemberProjects}) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(bool)};
					e.Arguments = new object[]{includeMemberProjects};
					e.ReturnType = typeof(ZenreTix.CRM.Services.Project[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetMyProjects", false, ref sender, ref e);

					ZenreTix.CRM.Services.Project[] result = ProjectListImplementation.GetMyProjects((bool)((object[])e.Arguments)[0]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetMyProjects", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.Project[])e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetMyProjectsAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.GetMyProjects failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.Project[] GetMyMemberProjects()
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "GetMyMemberProjects", new string[0], new object[0]) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[0];
					e.Arguments = new object[0];
					e.ReturnType = typeof(ZenreTix.CRM.Services.Project[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetMyMemberProjects", false, ref sender, ref e);

					ZenreTix.CRM.Services.Project[] result = ProjectListImplementation.GetMyMemberProjects();

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetMyMemberProjects", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.Project[])e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetMyMemberProjectsAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.GetMyMemberProjects failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.Project[] GetProjectsFromPerson(int personId)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "GetProjectsFromPerson", new string[]{"personId"}, new object[]{personId}) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int)};
					e.Arguments = new object[]{personId};
					e.ReturnType = typeof(ZenreTix.CRM.Services.Project[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectsFromPerson", false, ref sender, ref e);

					ZenreTix.CRM.Services.Project[] result = ProjectListImplementation.GetProjectsFromPerson((int)((object[])e.Arguments)[0]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectsFromPerson", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.Project[])e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectsFromPersonAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.GetProjectsFromPerson failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.Project[] GetProjectsFromContact(int contactId)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "GetProjectsFromContact", new string[]{"contactId"}, new object[]{contactId}) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int)};
					e.Arguments = new object[]{contactId};
					e.ReturnType = typeof(ZenreTix.CRM.Services.Project[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectsFromContact", false, ref sender, ref e);

					ZenreTix.CRM.Services.Project[] result = ProjectListImplementation.GetProjectsFromContact((int)((object[])e.Arguments)[0]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectsFromContact", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.Project[])e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectsFromContactAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.GetProjectsFromContact failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.Project GetPublishedProject(int projectId)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "GetPublishedProject", new string[]{"projectId"}, new object[]{projectId}) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int)};
					e.Arguments = new object[]{projectId};
					e.ReturnType = typeof(ZenreTix.CRM.Services.Project);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPublishedProject", false, ref sender, ref e);

					ZenreTix.CRM.Services.Project result = ProjectListImplementation.GetPublishedProject((int)((object[])e.Arguments)[0]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetPublishedProject", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.Project)e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetPublishedProjectAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.GetPublishedProject failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.Project[] GetPublishedProjects(int[] projectIds)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "GetPublishedProjects", new string[]{"projectIds"}, new object[]{projectIds}) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int[])};
					e.Arguments = new object[]{projectIds};
					e.ReturnType = typeof(ZenreTix.CRM.Services.Project[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPublishedProjects", false, ref sender, ref e);

					ZenreTix.CRM.Services.Project[] result = ProjectListImplementation.GetPublishedProjects((int[])((object[])e.Arguments)[0]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetPublishedProjects", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.Project[])e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetPublishedProjectsAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.GetPublishedProjects failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.Project[] GetMyPublishedProjects()
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "GetMyPublishedProjects", new string[0], new object[0]) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[0];
					e.Arguments = new object[0];
					e.ReturnType = typeof(ZenreTix.CRM.Services.Project[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetMyPublishedProjects", false, ref sender, ref e);

					ZenreTix.CRM.Services.Project[] result = ProjectListImplementation.GetMyPublishedProjects();

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetMyPublishedProjects", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.Project[])e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetMyPublishedProjectsAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.GetMyPublishedProjects failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.Project[] GetPublishedProjectsOnPersonId(int personId)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "GetPublishedProjectsOnPersonId", new string[]{"personId"}, new object[]{personId}) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int)};
					e.Arguments = new object[]{personId};
					e.ReturnType = typeof(ZenreTix.CRM.Services.Project[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPublishedProjectsOnPersonId", false, ref sender, ref e);

					ZenreTix.CRM.Services.Project[] result = ProjectListImplementation.GetPublishedProjectsOnPersonId((int)((object[])e.Arguments)[0]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetPublishedProjectsOnPersonId", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.Project[])e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetPublishedProjectsOnPersonIdAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.GetPublishedProjectsOnPersonId failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.ProjectMember GetProjectMember(int projectMemberId)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "GetProjectMember", "projectMemberId", projectMemberId) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int)};
					e.Arguments = new object[]{projectMemberId};
					e.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectMember", false, ref sender, ref e);

					ZenreTix.CRM.Services.ProjectMember result = ProjectMemberImplementation.GetFromId((int)((object[])e.Arguments)[0]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectMember", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.ProjectMember)e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectMemberAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.GetProjectMember failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.ProjectMember[] GetProjectMembers(int projectId)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "GetProjectMembers", new string[]{"projectId"}, new object[]{projectId}) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int)};
					e.Arguments = new object[]{projectId};
					e.ReturnType = typeof(ZenreTix.CRM.Services.ProjectMember[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectMembers", false, ref sender, ref e);

					ZenreTix.CRM.Services.ProjectMember[] result = ProjectMemberListImplementation.GetProjectMembers((int)((object[])e.Arguments)[0]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectMembers", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.ProjectMember[])e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectMembersAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.GetProjectMembers failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.ProjectMember UpdateProjectMember(ZenreTix.CRM.Services.ProjectMember projectMember)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "UpdateProjectMember", new string[]{"projectMember"}, new object[]{projectMember}) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(ZenreTix.CRM.Services.ProjectMember)};
					e.Arguments = new object[]{projectMember};
					e.ReturnType = typeof(ZenreTix.CRM.Services.ProjectMember);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeUpdateProjectMember", false, ref sender, ref e);

					ZenreTix.CRM.Services.ProjectMember result = ProjectMemberListImplementation.UpdateProjectMember((ZenreTix.CRM.Services.ProjectMember)((object[])e.Arguments)[0]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterUpdateProjectMember", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.ProjectMember)e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterUpdateProjectMemberAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.UpdateProjectMember failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ZenreTix.CRM.Services.ProjectMember[] GetProjectMembersById(int[] projectMemberIds)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "GetProjectMembersById", new string[]{"projectMemberIds"}, new object[]{projectMemberIds}) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int[])};
					e.Arguments = new object[]{projectMemberIds};
					e.ReturnType = typeof(ZenreTix.CRM.Services.ProjectMember[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectMembersById", false, ref sender, ref e);

					ZenreTix.CRM.Services.ProjectMember[] result = ProjectMemberListImplementation.GetProjectMembersById((int[])((object[])e.Arguments)[0]);

					e.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectMembersById", false, ref sender, ref e);
					result = (ZenreTix.CRM.Services.ProjectMember[])e.ReturnValue;

					logContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectMembersByIdAsync", true, ref sender, ref e);

					return result;
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.GetProjectMembersById failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public void SaveProjectMembersFunctionAndComment(int[] projectMemberIds, int roleId, string comment)
		{
			using( ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Project", "SaveProjectMembersFunctionAndComment", new string[]{"projectMemberIds", "roleId", "comment"}, new object[]{projectMemberIds, roleId, comment}) )
			{
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[]{typeof(int[]), typeof(int), typeof(string)};
					e.Arguments = new object[]{projectMemberIds, roleId, comment};
					e.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveProjectMembersFunctionAndComment", false, ref sender, ref e);

					ProjectMemberListImplementation.SaveProjectMembersFunctionAndComment((int[])((object[])e.Arguments)[0], (int)((object[])e.Arguments)[1], (string)((object[])e.Arguments)[2]);

					ZenreTix.Events.SoEventManager.SendEvent("AfterSaveProjectMembersFunctionAndComment", false, ref sender, ref e);
					ZenreTix.Events.SoEventManager.SendEvent("AfterSaveProjectMembersFunctionAndCommentAsync", true, ref sender, ref e);

					
				}
				catch (Exception e)
				{
					throw new ZenreTix.Exceptions.SoException("Service call Project.SaveProjectMembersFunctionAndComment failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}
	}
}
