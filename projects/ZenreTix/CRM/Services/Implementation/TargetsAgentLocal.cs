namespace ZenreTix.CRM.Services.Implementation
{
	using System;
	using ZenreTix.CRM.Services;
	using ZenreTix.CRM.Services.Implementation.BL;
	using ZenreTix.Events;
	using ZenreTix.Exceptions;

	/// <summary>
	/// Handles all targets which has to do with sales targets.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("NetServer Generator Tool", "1.0")]
	[Reflection.AgentLocal(typeof(ITargetsAgent))]
	public class TargetsAgentLocal : ITargetsAgent, IAgent
	{
		#region Implementation of ITargetsAgent

		/// <summary>
		/// Creates a default target assignment object that can be used as a template when storing
		/// target details etc.
		/// </summary>
		/// <returns>Returns a default initialized target assignment object.</returns>
		public TargetAssignment CreateDefaultTargetAssignment()
		{
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Targets", "CreateDefault"))
			{
				try
				{
					object sender = null;
					SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ReturnType = typeof(TargetAssignment);
					SoEventManager.SendEvent("BeforeCreateDefaultTargetAssignment", false, ref sender, ref eventArgs);

					TargetAssignment result = TargetAssignmentImplementation.CreateDefault();
					eventArgs.ReturnValue = result;

					SoEventManager.SendEvent("AfterCreateDefaultTargetAssignment", false, ref sender, ref eventArgs);
					result = (TargetAssignment)eventArgs.ReturnValue;
					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterCreateDefaultTargetAssignmentAsync", true, ref sender, ref eventArgs);
					return result;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Targets.CreateDefaultTargetAssignment failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex, default(bool?));
				}
			}
		}

		/// <summary>
		/// Creates a default target group object that can be used as a template when storing
		/// targets.
		/// </summary>
		/// <returns>The default target group object</returns>
		public TargetGroup CreateDefaultTargetGroup()
		{
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Targets", "CreateDefault"))
			{
				try
				{
					object sender = null;
					SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ReturnType = typeof(TargetGroup);
					SoEventManager.SendEvent("BeforeCreateDefaultTargetGroup", false, ref sender, ref eventArgs);

					TargetGroup result = TargetGroupImplementation.CreateDefault();
					eventArgs.ReturnValue = result;

					SoEventManager.SendEvent("AfterCreateDefaultTargetGroup", false, ref sender, ref eventArgs);
					result = (TargetGroup)eventArgs.ReturnValue;
					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterCreateDefaultTargetGroupAsync", true, ref sender, ref eventArgs);
					return result;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Targets.CreateDefaultTargetGroup failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex, default(bool?));
				}
			}
		}

		/// <summary>
		/// Saves the target group.
		/// </summary>
		/// <param name="targetGroup">The target group to be saved in the database.</param>
		/// <returns>The target group as stored in the database.</returns>
		public TargetGroup SaveTargetGroup(TargetGroup targetGroup)
		{
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Targets", "SaveTargetGroup", "TargetGroup", targetGroup))
			{
				try
				{
					object sender = null;
					SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(TargetGroup) };
					eventArgs.Arguments = new object[] { targetGroup };
					eventArgs.ReturnType = typeof(TargetGroup);
					SoEventManager.SendEvent("BeforeSaveTargetGroup", false, ref sender, ref eventArgs);

					TargetGroup result = TargetGroupImplementation.Save((TargetGroup)eventArgs.Arguments[0]);
					eventArgs.ReturnValue = result;

					SoEventManager.SendEvent("AfterSaveTargetGroup", false, ref sender, ref eventArgs);
					result = (TargetGroup)eventArgs.ReturnValue;
					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterSaveTargetGroupAsync", true, ref sender, ref eventArgs);
					return result;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Targets.SaveTargetGroup failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex, default(bool?));
				}
			}
		}

		/// <summary>
		/// Deletes the target group with the given identification number.
		/// </summary>
		/// <param name="targetGroupId">The identifiction number.</param>
		public void DeleteTargetGroup(int targetGroupId)
		{
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Targets", "Delete", "targetGroupId", targetGroupId))
			{
				try
				{
					object sender = null;
					SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int) };
					eventArgs.Arguments = new object[] { targetGroupId };
					eventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeDeleteTargetGroup", false, ref sender, ref eventArgs);

					TargetGroupImplementation.Delete((int)eventArgs.Arguments[0]);

					SoEventManager.SendEvent("AfterDeleteTargetGroup", false, ref sender, ref eventArgs);
					SoEventManager.SendEvent("AfterDeleteTargetGroupAsync", true, ref sender, ref eventArgs);
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Targets.DeleteTargetGroup failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex, default(bool?));
				}
			}
		}

		/// <summary>
		/// Gets the target group from the given identication number.
		/// </summary>
		/// <param name="targetGroupId">The target groups identification number.</param>
		/// <returns>The target group.</returns>
		public TargetGroup GetTargetGroup(int targetGroupId)
		{
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Targets", "GetTargetGroup", "targetGroupId", targetGroupId))
			{
				try
				{
					object sender = null;
					SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int) };
					eventArgs.Arguments = new object[] { targetGroupId };
					eventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeGetTargetGroup", false, ref sender, ref eventArgs);

					TargetGroup result = TargetGroupImplementation.GetFromId((int)eventArgs.Arguments[0]);
					eventArgs.ReturnValue = result;

					SoEventManager.SendEvent("AfterGetTargetGroup", false, ref sender, ref eventArgs);
					result = (TargetGroup)eventArgs.ReturnValue;
					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterGetTargetGroupAsync", true, ref sender, ref eventArgs);
					return result;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Targets.GetTargetGroup failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex, default(bool?));
				}
			}
		}


		/// <summary>
		/// Gets the target group for the specified year and entityType.
		/// </summary>
		/// <param name="targetYear">The target year.</param>
		/// <param name="entityType">Type of the entity.</param>
		/// <returns>The target group. Null if no targetgroup for the given year found.</returns>
		public TargetGroup GetTargetGroupForYear(int targetYear, ZenreTix.Data.TargetEntityType entityType)
		{
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Targets", "GetTargetGroupForYear", new string[] { "targetYear", "entityType" }, new object[] { targetYear, entityType }))
			{
				try
				{
					object sender = null;
					SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int), typeof(ZenreTix.Data.TargetEntityType) };
					eventArgs.Arguments = new object[] { targetYear, entityType };
					eventArgs.ReturnType = typeof(TargetGroup);
					SoEventManager.SendEvent("BeforeGetTargetGroupForYear", false, ref sender, ref eventArgs);

					TargetGroup result = TargetGroupImplementation.GetTargetGroupForYear((int)eventArgs.Arguments[0], (ZenreTix.Data.TargetEntityType)eventArgs.Arguments[1]);
					eventArgs.ReturnValue = result;

					SoEventManager.SendEvent("AfterGetTargetGroupForYear", false, ref sender, ref eventArgs);
					result = (TargetGroup)eventArgs.ReturnValue;
					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterGetTargetGroupForYearAsync", true, ref sender, ref eventArgs);
					return result;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Targets.GetTargetGroupForYear failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex, default(bool?));
				}
			}
		}
		#endregion
	}
}
