namespace ZenreTix.CRM.Services.Implementation
{
    using ZenreTix.CRM.Services;
    using System;
    
    /// <summary>
    /// Implements <see cref="List" />
    /// </summary>
    public partial class ListAgentLocal : IListAgent
    {
        public void MoveListItem(int udListDefinitionId, int listItemId, int direction)
        {
            // The log context is set up before any event runs and records the arguments as the
            // caller passed them. Disposing it at the end of the using block closes the log entry
            // on both the return and the throw path.
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "MoveListItem", new string[] {
                        "udListDefinitionId",
                        "listItemId",
                        "direction"}, new object[] {
                        udListDefinitionId,
                        listItemId,
                        direction}))
            {
                try
                {
                    // No instance is passed to the events, because the business layer is called
                    // through a static member. Handlers receive null here.
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    // The types must stay in the same order as the Arguments array below, so that
                    // handlers can match each value to its type by position.
                    args.ArgumentTypes = new Type[] {
                            typeof(int),
                            typeof(int),
                            typeof(int)};
                    args.Arguments = new object[] {
                            udListDefinitionId,
                            listItemId,
                            direction};
                    // The void return type tells handlers there is no ReturnValue to read or
                    // replace. For that reason this method never reads one back.
                    args.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeMoveListItem", false, ref @this, ref args);
                    // The arguments are read back from args rather than from the parameters
                    // because args goes to the Before event by ref. A handler may swap in new
                    // values, and this call then uses them. If a handler leaves the wrong type or
                    // too few entries, the cast or index throws here and the catch below wraps it.
                    ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.MoveListItem(((int)(args.Arguments[0])), ((int)(args.Arguments[1])), ((int)(args.Arguments[2])));
                    ZenreTix.Events.SoEventManager.SendEvent("AfterMoveListItem", false, ref @this, ref args);
                    // The second argument is true only for this last event; the earlier events
                    // pass false. This event runs after the synchronous After handlers.
                    ZenreTix.Events.SoEventManager.SendEvent("AfterMoveListItemAsync", true, ref @this, ref args);
                    // MoveListItem gives nothing back, so the caller learns of a failure only
                    // through the SoException. The catch below turns any error from the events or
                    // the move into that exception.
                    return;
                }
                catch (Exception ex)
                {
                    // Every failure is wrapped: a thrown Before event, the business call, a cast,
                    // or either After event. The crash information from the log context is
                    // appended to the message, and the original exception is kept as the inner
                    // exception.
                    throw new ZenreTix.Exceptions.SoException(("Service call List.MoveListItem failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// Retrieves a SelectableMDOListItem array containing User Groups that can view
        /// the concerned List Item.
        ///
        /// __Parameters__
        ///
        /// __udListDefinitionId__
        /// Id of the list on which the concerned List Item lives
        ///
        /// __listItemId__
        /// Id of the List Item on the list defined by _udListDefinitionId_
        /// </summary>
        public SelectableMDOListItem[] GetVisibleForUserGroups(int udListDefinitionId, int listItemId)
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "GetVisibleForUserGroups", new string[] {
                        "udListDefinitionId",
                        "listItemId"}, new object[] {
                        udListDefinitionId,
                        listItemId}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {
                            typeof(int),
                            typeof(int)};
                    args.Arguments = new object[] {
                            udListDefinitionId,
                            listItemId};
                    args.ReturnType = typeof(SelectableMDOListItem[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetVisibleForUserGroups", false, ref @this, ref args);
                    // The arguments are read back from args, so values changed by a
                    // BeforeGetVisibleForUserGroups handler take effect. A value of the wrong type
                    // in either slot makes the cast throw before the business call runs.
                    SelectableMDOListItem[] result = ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.GetVisibleForUserGroups(((int)(args.Arguments[0])), ((int)(args.Arguments[1])));
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetVisibleForUserGroups", false, ref @this, ref args);
                    // The result is read back from args.ReturnValue, so an
                    // AfterGetVisibleForUserGroups handler may replace the array, and the
                    // replacement is what gets logged and returned. A handler that leaves a value
                    // of another type makes this cast throw. A handler that leaves null makes the
                    // method return null.
                    result = ((SelectableMDOListItem[])(args.ReturnValue));
                    // The return value is recorded only after the After handlers have run, so the
                    // log shows what the caller receives, not what the business layer produced.
                    serviceLog.SetReturnValue(result);
                    // This event runs after the result is fixed, so it cannot change what is
                    // returned. If it throws, the caller still gets an SoException, even though
                    // the lookup itself succeeded.
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetVisibleForUserGroupsAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.GetVisibleForUserGroups failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// Retrieves a SelectableMDOListItem array containing User Groups that can view
        /// the concerned List Item.
        ///
        /// __Parameters__
        ///
        /// __udListDefinitionName__
        /// User defined name of the list on which the concerned List Item lives
        ///
        /// __listItemId__
        /// Id of the List Item on the list defined by _udListDefinitionName_
        /// </summary>
        public SelectableMDOListItem[] GetVisibleForUserGroupsFromListName(string udListDefinitionName, int listItemId)
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "GetVisibleForUserGroupsFromListName", new string[] {
                        "udListDefinitionName",
                        "listItemId"}, new object[] {
                        udListDefinitionName,
                        listItemId}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {
                            typeof(string),
                            typeof(int)};
                    args.Arguments = new object[] {
                            udListDefinitionName,
                            listItemId};
                    args.ReturnType = typeof(SelectableMDOListItem[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetVisibleForUserGroupsFromListName", false, ref @this, ref args);
                    // The list is named by its user defined name. A null name passes through to
                    // the business layer unchanged, and the cast from args allows null for a
                    // string.
                    SelectableMDOListItem[] result = ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.GetVisibleForUserGroupsFromListName(((string)(args.Arguments[0])), ((int)(args.Arguments[1])));
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetVisibleForUserGroupsFromListName", false, ref @this, ref args);
                    // An AfterGetVisibleForUserGroupsFromListName handler may replace the array.
                    // Whatever it leaves must be a SelectableMDOListItem array or null, or this
                    // cast throws.
                    result = ((SelectableMDOListItem[])(args.ReturnValue));
                    serviceLog.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetVisibleForUserGroupsFromListNameAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.GetVisibleForUserGroupsFromListName failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// Updates the list of User Groups which has permission to view the concerned
        /// list item.
        /// Any User Group already in the list will keep their access even if they are not
        /// specified in the _userGroups_ array passed as a parameter.
        /// Only the User Groups specified as a parameter will have their permission
        /// modified.
        ///
        /// __Parameters__
        ///
        /// __udListDefinitionId__
        /// Id of the list in which the concerned list item resides
        ///
        /// __listItemId__
        /// Id of the concerned list item in the concerned list
        ///
        /// __userGroups__
        /// Array of SelectableMDOListItem representing all the User Groups that will have
        /// their permission modified
        ///
        /// __Return value__
        ///
        /// The complete SelectableMDOListItem array of User Groups that can view the
        /// concerned list item, after permissions updates
        /// </summary>
        public SelectableMDOListItem[] SetVisibleForUserGroups(int udListDefinitionId, int listItemId, SelectableMDOListItem[] userGroups)
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "SetVisibleForUserGroups", new string[] {
                        "udListDefinitionId",
                        "listItemId",
                        "userGroups"}, new object[] {
                        udListDefinitionId,
                        listItemId,
                        userGroups}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {
                            typeof(int),
                            typeof(int),
                            typeof(SelectableMDOListItem[])};
                    args.Arguments = new object[] {
                            udListDefinitionId,
                            listItemId,
                            userGroups};
                    args.ReturnType = typeof(SelectableMDOListItem[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSetVisibleForUserGroups", false, ref @this, ref args);
                    // The business call takes whatever args holds after the Before event. A
                    // BeforeSetVisibleForUserGroups handler can therefore change the list, the
                    // item or the group array that gets written. The log context above still holds
                    // the original values.
                    SelectableMDOListItem[] result = ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.SetVisibleForUserGroups(((int)(args.Arguments[0])), ((int)(args.Arguments[1])), ((SelectableMDOListItem[])(args.Arguments[2])));
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetVisibleForUserGroups", false, ref @this, ref args);
                    // An AfterSetVisibleForUserGroups handler can replace the returned array. It
                    // cannot undo the permission change, which the business call has already made.
                    result = ((SelectableMDOListItem[])(args.ReturnValue));
                    serviceLog.SetReturnValue(result);
                    // If this event throws, the permission change stays in effect, yet the caller
                    // sees a failure. A retry after that must not assume the change was lost.
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetVisibleForUserGroupsAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.SetVisibleForUserGroups failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// Updates the list of User Groups which has permission to view the concerned
        /// list item.
        /// Any User Group already in the list will keep their access even if they are not
        /// specified in the _userGroups_ array passed as a parameter.
        /// Only the User Group specified as a parameter will have their permission
        /// modified.
        ///
        /// __Parameters__
        ///
        /// __udListDefinitionName__
        /// User defined name of the list in which the concerned list item resides
        ///
        /// __listItemId__
        /// Id of the concerned list item in the concerned list
        ///
        /// __userGroups__
        /// Array of SelectableMDOListItem representing all the User Groups that will have
        /// their permission modified
        ///
        /// __Return value__
        ///
        /// The complete SelectableMDOListItem array of User Groups that can view the
        /// concerned list item, after permissions updates
        /// </summary>
        public SelectableMDOListItem[] SetVisibleForUserGroupsFromListName(string udListDefinitionName, int listItemId, SelectableMDOListItem[] userGroups)
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "SetVisibleForUserGroupsFromListName", new string[] {
                        "udListDefinitionName",
                        "listItemId",
                        "userGroups"}, new object[] {
                        udListDefinitionName,
                        listItemId,
                        userGroups}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {
                            typeof(string),
                            typeof(int),
                            typeof(SelectableMDOListItem[])};
                    args.Arguments = new object[] {
                            udListDefinitionName,
                            listItemId,
                            userGroups};
                    args.ReturnType = typeof(SelectableMDOListItem[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSetVisibleForUserGroupsFromListName", false, ref @this, ref args);
                    // The group array read from args may differ from the userGroups parameter if a
                    // Before handler replaced it. A null array passes the cast and reaches the
                    // business layer as null.
                    SelectableMDOListItem[] result = ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.SetVisibleForUserGroupsFromListName(((string)(args.Arguments[0])), ((int)(args.Arguments[1])), ((SelectableMDOListItem[])(args.Arguments[2])));
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetVisibleForUserGroupsFromListName", false, ref @this, ref args);
                    // The returned array is the one left after the After handlers, and it is the
                    // one logged and handed to the caller.
                    result = ((SelectableMDOListItem[])(args.ReturnValue));
                    serviceLog.SetReturnValue(result);
                    // As with the other setters, this event runs after the write. An exception
                    // from it reports failure for a change that has already been made.
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetVisibleForUserGroupsFromListNameAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.SetVisibleForUserGroupsFromListName failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// **This API has been obsoleted** as its name was a bit misleading
        /// This service updates the list of User Group objects that have access to the
        /// specified List Item.  
        /// It can add or remove access for each user group that is contained within the
        /// _userGroupIds_ array.  
        /// Please note that specifying _enable_ = false will remove all of the user groups
        /// in the _userGroupIds_ array.
        ///
        /// __Parameters__
        ///
        /// __udListDefinitionId__
        /// Integer UD List Definition Id
        ///
        /// __listItemId__
        /// Integer List Item Id
        ///
        /// __userGroupId__
        /// Integer array UserGroup Id
        ///
        /// __enable__
        /// Boolean specifying if the label should be added or removed
        ///
        /// __Returns__
        ///
        /// void
        /// </summary>
        public void SetVisibleForUserGroup(int udListDefinitionId, int listItemId, int[] userGroupId, bool enable)
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "SetVisibleForUserGroup", new string[] {
                        "udListDefinitionId",
                        "listItemId",
                        "userGroupId",
                        "enable"}, new object[] {
                        udListDefinitionId,
                        listItemId,
                        userGroupId,
                        enable}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {
                            typeof(int),
                            typeof(int),
                            typeof(int[]),
                            typeof(bool)};
                    args.Arguments = new object[] {
                            udListDefinitionId,
                            listItemId,
                            userGroupId,
                            enable};
                    args.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSetVisibleForUserGroup", false, ref @this, ref args);
                    // The enable flag is unboxed from args. A handler that stores null or a
                    // non-bool value in that slot makes this unboxing throw before anything is
                    // written.
                    ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.SetVisibleForUserGroup(((int)(args.Arguments[0])), ((int)(args.Arguments[1])), ((int[])(args.Arguments[2])), ((bool)(args.Arguments[3])));
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetVisibleForUserGroup", false, ref @this, ref args);
                    // This event runs after the visibility change has been applied. If it throws,
                    // the change stays in place, but the caller receives an SoException.
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetVisibleForUserGroupAsync", true, ref @this, ref args);
                    return;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.SetVisibleForUserGroup failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// Retrieves the List Items of the passed in list and UserGroup. Use 0 as
        /// UserGroupId for items visible for "all users".
        /// </summary>
        public SelectableMDOListItem[] GetListItemsForUserGroup(int udListDefinitionId, int groupId)
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "GetListItemsForUserGroup", new string[] {
                        "udListDefinitionId",
                        "groupId"}, new object[] {
                        udListDefinitionId,
                        groupId}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {
                            typeof(int),
                            typeof(int)};
                    args.Arguments = new object[] {
                            udListDefinitionId,
                            groupId};
                    args.ReturnType = typeof(SelectableMDOListItem[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetListItemsForUserGroup", false, ref @this, ref args);
                    // A group id of 0 is passed on unchanged. The summary above gives 0 the
                    // meaning of items visible for all users.
                    SelectableMDOListItem[] result = ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.GetListItemsForUserGroup(((int)(args.Arguments[0])), ((int)(args.Arguments[1])));
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetListItemsForUserGroup", false, ref @this, ref args);
                    // An AfterGetListItemsForUserGroup handler may filter or replace the items.
                    // The caller and the log both see the replaced array.
                    result = ((SelectableMDOListItem[])(args.ReturnValue));
                    serviceLog.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetListItemsForUserGroupAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.GetListItemsForUserGroup failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// Retrieves the List Items of the passed in list and UserGroup. Use 0 as
        /// UserGroupId for items visible for "all users".
        /// </summary>
        public SelectableMDOListItem[] GetListItemsForUserGroupFromListName(string udListDefinitionName, int groupId)
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "GetListItemsForUserGroupFromListName", new string[] {
                        "udListDefinitionName",
                        "groupId"}, new object[] {
                        udListDefinitionName,
                        groupId}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {
                            typeof(string),
                            typeof(int)};
                    args.Arguments = new object[] {
                            udListDefinitionName,
                            groupId};
                    args.ReturnType = typeof(SelectableMDOListItem[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetListItemsForUserGroupFromListName", false, ref @this, ref args);
                    // The name and the group id come from args after the Before event has run. A
                    // group id of 0 is passed on as is.
                    SelectableMDOListItem[] result = ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.GetListItemsForUserGroupFromListName(((string)(args.Arguments[0])), ((int)(args.Arguments[1])));
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetListItemsForUserGroupFromListName", false, ref @this, ref args);
                    // The result is read back after the After event, so handler changes reach the
                    // caller.
                    result = ((SelectableMDOListItem[])(args.ReturnValue));
                    serviceLog.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetListItemsForUserGroupFromListNameAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.GetListItemsForUserGroupFromListName failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// This service updates the list of Field Labels that can be viewed by the
        /// specified UserGroup.
        /// It can add or remove access for each Field Label that is contained within the
        /// _listItemIds_ array.
        /// Use 0 for the _usergroupId_ if you want this operation to affect all UserGroups.
        /// Note that specifying _enable_ = false will remove all the labels in the
        /// _listItemIds_ array.
        ///
        /// __Parameters__
        ///
        /// __udListDefinitionId__
        /// Integer UD List Definition Id
        ///
        /// __usergroupId__
        /// Integer UserGroup Id
        ///
        /// __listItemIds__
        /// Integer array list Item Ids
        ///
        /// __enable__
        /// Boolean specifiying if the label should be added or removed
        ///
        /// __Returns__
        ///
        /// void
        /// </summary>
        public void SetListItemsForUserGroup(int udListDefinitionId, int usergroupId, int[] listItemIds, bool enable)
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "SetListItemsForUserGroup", new string[] {
                        "udListDefinitionId",
                        "usergroupId",
                        "listItemIds",
                        "enable"}, new object[] {
                        udListDefinitionId,
                        usergroupId,
                        listItemIds,
                        enable}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {
                            typeof(int),
                            typeof(int),
                            typeof(int[]),
                            typeof(bool)};
                    args.Arguments = new object[] {
                            udListDefinitionId,
                            usergroupId,
                            listItemIds,
                            enable};
                    args.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSetListItemsForUserGroup", false, ref @this, ref args);
                    // The usergroupId of 0 is passed through unchanged. The summary above gives it
                    // the meaning of every group. The enable flag is unboxed from args, so a
                    // non-bool value there throws.
                    ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.SetListItemsForUserGroup(((int)(args.Arguments[0])), ((int)(args.Arguments[1])), ((int[])(args.Arguments[2])), ((bool)(args.Arguments[3])));
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetListItemsForUserGroup", false, ref @this, ref args);
                    // This event runs after the write. If it fails, the caller sees an error,
                    // although the visibility has already changed.
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetListItemsForUserGroupAsync", true, ref @this, ref args);
                    return;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.SetListItemsForUserGroup failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// This service updates the list of Field Labels that can be viewed by the
        /// specified UserGroup.
        /// It can add or remove access for each Field Label that is contained within the
        /// _listItemIds_ array.
        /// Use 0 for the _usergroupId_ if you want this operation to affect all UserGroups.
        /// Note that specifying _enable_ = false will remove all the labels in the
        /// _listItemIds_ array.
        ///
        /// __Parameters__
        ///
        /// __udListDefinitionName__
        /// String UD List Definition Name
        ///
        /// __usergroupId__
        /// Integer UserGroup Id
        ///
        /// __listItemsID__
        /// Integer array of ListItem Ids
        ///
        /// __enable__
        /// Boolean specifiying if the label should be added or removed
        ///
        /// __Returns__
        ///
        /// void
        /// </summary>
        public void SetListItemsForUserGroupFromListName(string udListDefinitionName, int usergroupId, int[] listItemsID, bool enable)
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "SetListItemsForUserGroupFromListName", new string[] {
                        "udListDefinitionName",
                        "usergroupId",
                        "listItemsID",
                        "enable"}, new object[] {
                        udListDefinitionName,
                        usergroupId,
                        listItemsID,
                        enable}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {
                            typeof(string),
                            typeof(int),
                            typeof(int[]),
                            typeof(bool)};
                    args.Arguments = new object[] {
                            udListDefinitionName,
                            usergroupId,
                            listItemsID,
                            enable};
                    args.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSetListItemsForUserGroupFromListName", false, ref @this, ref args);
                    // The item id array is taken from args, so a Before handler may change which
                    // items are affected. The log context above keeps the array as passed. A null
                    // array passes the cast unchanged.
                    ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.SetListItemsForUserGroupFromListName(((string)(args.Arguments[0])), ((int)(args.Arguments[1])), ((int[])(args.Arguments[2])), ((bool)(args.Arguments[3])));
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetListItemsForUserGroupFromListName", false, ref @this, ref args);
                    // The write has already happened when this event runs. An exception from it
                    // still surfaces as an SoException.
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetListItemsForUserGroupFromListNameAsync", true, ref @this, ref args);
                    return;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.SetListItemsForUserGroupFromListName failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// Retrieves the ListItems which are headings for the items list.To use for
        /// example as header groups in dropdown lists.
        /// </summary>
        public SelectableMDOListItem[] GetHeadings(int udListDefinitionId, int listItemId, bool showDeleted)
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "GetHeadings", new string[] {
                        "udListDefinitionId",
                        "listItemId",
                        "showDeleted"}, new object[] {
                        udListDefinitionId,
                        listItemId,
                        showDeleted}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {
                            typeof(int),
                            typeof(int),
                            typeof(bool)};
                    args.Arguments = new object[] {
                            udListDefinitionId,
                            listItemId,
                            showDeleted};
                    args.ReturnType = typeof(SelectableMDOListItem[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetHeadings", false, ref @this, ref args);
                    // The showDeleted flag is unboxed from args after the Before event. A handler
                    // that leaves null or a non-bool value in that slot makes this unboxing throw.
                    SelectableMDOListItem[] result = ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.GetHeadings(((int)(args.Arguments[0])), ((int)(args.Arguments[1])), ((bool)(args.Arguments[2])));
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHeadings", false, ref @this, ref args);
                    // An AfterGetHeadings handler may replace the heading array. The value
                    // returned and logged is the one it leaves.
                    result = ((SelectableMDOListItem[])(args.ReturnValue));
                    serviceLog.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHeadingsAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.GetHeadings failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// Retrieves the ListItems which are headings for the items list.To use for
        /// example as header groups in dropdown lists. The _udListDefinitionName_
        /// parameter uses the user defined name of the list, not the standard name.
        /// </summary>
        public SelectableMDOListItem[] GetHeadingsForListItemFromListName(string udListDefinitionName, int listItemId, bool showDeleted)
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "GetHeadingsForListItemFromListName", new string[] {
                        "udListDefinitionName",
                        "listItemId",
                        "showDeleted"}, new object[] {
                        udListDefinitionName,
                        listItemId,
                        showDeleted}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {
                            typeof(string),
                            typeof(int),
                            typeof(bool)};
                    args.Arguments = new object[] {
                            udListDefinitionName,
                            listItemId,
                            showDeleted};
                    args.ReturnType = typeof(SelectableMDOListItem[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetHeadingsForListItemFromListName", false, ref @this, ref args);
                    // The list is found by its user defined name. Whatever string args holds after
                    // the Before event is used, including null.
                    SelectableMDOListItem[] result = ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.GetHeadingsForListItemFromListName(((string)(args.Arguments[0])), ((int)(args.Arguments[1])), ((bool)(args.Arguments[2])));
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHeadingsForListItemFromListName", false, ref @this, ref args);
                    // The result is read back from args, so After handlers can change the headings
                    // that are returned.
                    result = ((SelectableMDOListItem[])(args.ReturnValue));
                    serviceLog.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHeadingsForListItemFromListNameAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.GetHeadingsForListItemFromListName failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// Updates the list items which are shown below the heading in a dropdown
        /// selection list.
        /// </summary>
        public SelectableMDOListItem[] SaveHeadingsForListItemFromListDefinition(int udListDefinitionId, int listItemId, SelectableMDOListItem[] headings)
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "SaveHeadingsForListItemFromListDefinition", new string[] {
                        "udListDefinitionId",
                        "listItemId",
                        "headings"}, new object[] {
                        udListDefinitionId,
                        listItemId,
                        headings}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {
                            typeof(int),
                            typeof(int),
                            typeof(SelectableMDOListItem[])};
                    args.Arguments = new object[] {
                            udListDefinitionId,
                            listItemId,
                            headings};
                    args.ReturnType = typeof(SelectableMDOListItem[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveHeadingsForListItemFromListDefinition", false, ref @this, ref args);
                    // The heading array may be replaced by a Before handler before it is saved.
                    // The log context keeps the array as the caller passed it.
                    SelectableMDOListItem[] result = ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.SaveHeadingsForListItemFromListDefinition(((int)(args.Arguments[0])), ((int)(args.Arguments[1])), ((SelectableMDOListItem[])(args.Arguments[2])));
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveHeadingsForListItemFromListDefinition", false, ref @this, ref args);
                    // The array returned after the save can be replaced by an After handler. The
                    // caller then gets the handler's array, not the saved state as the business
                    // layer reported it.
                    result = ((SelectableMDOListItem[])(args.ReturnValue));
                    serviceLog.SetReturnValue(result);
                    // The save is already done when this event runs. If it throws, the caller sees
                    // a failure for a save that succeeded.
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveHeadingsForListItemFromListDefinitionAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.SaveHeadingsForListItemFromListDefinition failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// Update the ListItems which are headings for the items list. The
        /// _udListDefinitionName_ parameter uses the user defined name of the list, not
        /// the standard name.
        /// To use for example as header groups in dropdown lists. The _udListDefinitionName_ parameter uses 
        /// the user defined name of the list, not the standard name.
        /// </summary>
        public SelectableMDOListItem[] SaveHeadingsForListItemFromListName(string udListDefinitionName, int listItemId, SelectableMDOListItem[] headings)
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "SaveHeadingsForListItemFromListName", new string[] {
                        "udListDefinitionName",
                        "listItemId",
                        "headings"}, new object[] {
                        udListDefinitionName,
                        listItemId,
                        headings}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {
                            typeof(string),
                            typeof(int),
                            typeof(SelectableMDOListItem[])};
                    args.Arguments = new object[] {
                            udListDefinitionName,
                            listItemId,
                            headings};
                    args.ReturnType = typeof(SelectableMDOListItem[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveHeadingsForListItemFromListName", false, ref @this, ref args);
                    // The headings saved are the ones in args after the Before event has run, not
                    // necessarily the headings parameter.
                    SelectableMDOListItem[] result = ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.SaveHeadingsForListItemFromListName(((string)(args.Arguments[0])), ((int)(args.Arguments[1])), ((SelectableMDOListItem[])(args.Arguments[2])));
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveHeadingsForListItemFromListName", false, ref @this, ref args);
                    // The value logged and returned is whatever the After handlers leave in
                    // ReturnValue.
                    result = ((SelectableMDOListItem[])(args.ReturnValue));
                    serviceLog.SetReturnValue(result);
                    // The save has already happened when this event runs. An exception from it is
                    // still reported to the caller as a failed service call.
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveHeadingsForListItemFromListNameAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.SaveHeadingsForListItemFromListName failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// Retrieves the List Items which - he selected heading is visible for.
        /// NB! With the correct icd-string this can be used to create
        /// specific ditionary listings.
        ///
        /// __Parameters__
        ///
        /// __udListDefinitionId__
        /// UD List Definition Id
        ///
        /// __headingId__
        /// SelectableListItem Id
        ///
        /// __Returnvalue__
        ///
        /// List array of SelectableListItems which this heading panel  contains
        /// </summary>
        public SelectableMDOListItem[] GetListItemsForHeading(int udListDefinitionId, int headingId)
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "GetListItemsForHeading", new string[] {
                        "udListDefinitionId",
                        "headingId"}, new object[] {
                        udListDefinitionId,
                        headingId}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {
                            typeof(int),
                            typeof(int)};
                    args.Arguments = new object[] {
                            udListDefinitionId,
                            headingId};
                    args.ReturnType = typeof(SelectableMDOListItem[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetListItemsForHeading", false, ref @this, ref args);
                    // The headingId is read from args, so a Before handler can redirect the lookup
                    // to another heading.
                    SelectableMDOListItem[] result = ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.GetListItemsForHeading(((int)(args.Arguments[0])), ((int)(args.Arguments[1])));
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetListItemsForHeading", false, ref @this, ref args);
                    // After handlers can replace the list of items for the heading before it is
                    // logged and returned.
                    result = ((SelectableMDOListItem[])(args.ReturnValue));
                    serviceLog.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetListItemsForHeadingAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.GetListItemsForHeading failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// Retrieves the List Items which - he selected heading is visible for.
        /// The _udListDefinitionName_ parameter uses the user defined name of the list, not
        /// the standard name.
        /// NB! With the correct icd-string this can be used to create
        /// specific ditionary listings.
        ///
        /// Parameters
        ///
        /// udListDefinitionName
        /// User defined name of the list in which the concerned list item resides
        ///
        /// headingId
        /// Id of the headingId defined by udListDefinitionName
        ///
        /// Returnvalue
        ///
        /// List array of SelectableListItems which this heading panel  contains
        /// </summary>
        public SelectableMDOListItem[] GetListItemsForHeadingFromListName(string udListDefinitionName, int headingId)
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "GetListItemsForHeadingFromListName", new string[] {
                        "udListDefinitionName",
                        "headingId"}, new object[] {
                        udListDefinitionName,
                        headingId}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {
                            typeof(string),
                            typeof(int)};
                    args.Arguments = new object[] {
                            udListDefinitionName,
                            headingId};
                    args.ReturnType = typeof(SelectableMDOListItem[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetListItemsForHeadingFromListName", false, ref @this, ref args);
                    // Both the list name and the headingId come from args after the Before event,
                    // so handler changes apply to the lookup.
                    SelectableMDOListItem[] result = ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.GetListItemsForHeadingFromListName(((string)(args.Arguments[0])), ((int)(args.Arguments[1])));
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetListItemsForHeadingFromListName", false, ref @this, ref args);
                    // The result is taken back from ReturnValue. A value of any type other than a
                    // SelectableMDOListItem array, or null, makes this cast throw, and the catch
                    // wraps it.
                    result = ((SelectableMDOListItem[])(args.ReturnValue));
                    serviceLog.SetReturnValue(result);
                    // This event runs after the result is logged. It cannot alter the returned
                    // value, but if it throws, the call fails.
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetListItemsForHeadingFromListNameAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.GetListItemsForHeadingFromListName failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
    }
}
