namespace ZenreTix.CRM.Services.Implementation
{
    using ZenreTix.CRM.Services.Implementation.BL;

    using System;
    using System.ServiceModel;

    using System.CodeDom.Compiler;

    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [ZenreTix.CRM.Services.Reflection.AgentLocalAttribute(typeof(ZenreTix.CRM.Services.IMDOAgent))]
    public class MDOAgentLocal : ZenreTix.CRM.Services.IMDOAgent
    {
        public MDOAgentLocal() { }
        public ZenreTix.CRM.Services.MDOListItem[] GetList(System.String name, System.Boolean forceFlatList, System.String additionalInfo, System.Boolean onlyHistory)
        {
            using (var _scope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("MDO", "GetList", new string[] {"name", "forceFlatList", "additionalInfo", "onlyHistory"}, new object[] {name, forceFlatList, additionalInfo, onlyHistory}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {typeof(System.String), typeof(System.Boolean), typeof(System.String), typeof(System.Boolean)};
                    args.Arguments = new object[] {name, forceFlatList, additionalInfo, onlyHistory};
                    args.ReturnType = typeof(ZenreTix.CRM.Services.MDOListItem[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetList", false, ref sender, ref args);
                    ZenreTix.CRM.Services.MDOListItem[] ret  = ZenreTix.CRM.Services.Implementation.BL.MDOListImplementation.GetList((System.String)((object[])args.Arguments)[0], (System.Boolean)((object[])args.Arguments)[1], (System.String)((object[])args.Arguments)[2], (System.Boolean)((object[])args.Arguments)[3]);
                    args.ReturnValue = ret;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetList", false, ref sender, ref args);
                    ret = (ZenreTix.CRM.Services.MDOListItem[])args.ReturnValue;
                    _scope.SetReturnValue(ret);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetListAsync", true, ref sender, ref args);
                    return ret;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(
                        "Service call MDO.GetList failed with exception" + Environment.NewLine +
                        _scope.GetCrashInformation()
                        , ex
                    );
                }
            }
        }
        
        public ZenreTix.CRM.Services.MDOListItem[] GetListWithHistory(System.String name, System.Boolean forceFlatList, System.String additionalInfo, System.Int32[] historyItems, System.Boolean onlyHistory)
        {
            using (var _scope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("MDO", "GetListWithHistory", new string[] {"name", "forceFlatList", "additionalInfo", "historyItems", "onlyHistory"}, new object[] {name, forceFlatList, additionalInfo, historyItems, onlyHistory}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {typeof(System.String), typeof(System.Boolean), typeof(System.String), typeof(System.Int32[]), typeof(System.Boolean)};
                    args.Arguments = new object[] {name, forceFlatList, additionalInfo, historyItems, onlyHistory};
                    args.ReturnType = typeof(ZenreTix.CRM.Services.MDOListItem[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetListWithHistory", false, ref sender, ref args);
                    ZenreTix.CRM.Services.MDOListItem[] ret  = ZenreTix.CRM.Services.Implementation.BL.MDOListImplementation.GetListWithHistory((System.String)((object[])args.Arguments)[0], (System.Boolean)((object[])args.Arguments)[1], (System.String)((object[])args.Arguments)[2], (System.Int32[])((object[])args.Arguments)[3], (System.Boolean)((object[])args.Arguments)[4]);
                    args.ReturnValue = ret;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetListWithHistory", false, ref sender, ref args);
                    ret = (ZenreTix.CRM.Services.MDOListItem[])args.ReturnValue;
                    _scope.SetReturnValue(ret);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetListWithHistoryAsync", true, ref sender, ref args);
                    return ret;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(
                        "Service call MDO.GetListWithHistory failed with exception" + Environment.NewLine +
                        _scope.GetCrashInformation()
                        , ex
                    );
                }
            }
        }
        
        public ZenreTix.CRM.Services.MDOListItem[] GetListWithRestriction(System.String name, System.String additionalInfo, System.String searchValue)
        {
            using (var _scope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("MDO", "GetListWithRestriction", new string[] {"name", "additionalInfo", "searchValue"}, new object[] {name, additionalInfo, searchValue}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {typeof(System.String), typeof(System.String), typeof(System.String)};
                    args.Arguments = new object[] {name, additionalInfo, searchValue};
                    args.ReturnType = typeof(ZenreTix.CRM.Services.MDOListItem[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetListWithRestriction", false, ref sender, ref args);
                    ZenreTix.CRM.Services.MDOListItem[] ret  = ZenreTix.CRM.Services.Implementation.BL.MDOListImplementation.GetListWithRestriction((System.String)((object[])args.Arguments)[0], (System.String)((object[])args.Arguments)[1], (System.String)((object[])args.Arguments)[2]);
                    args.ReturnValue = ret;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetListWithRestriction", false, ref sender, ref args);
                    ret = (ZenreTix.CRM.Services.MDOListItem[])args.ReturnValue;
                    _scope.SetReturnValue(ret);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetListWithRestrictionAsync", true, ref sender, ref args);
                    return ret;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(
                        "Service call MDO.GetListWithRestriction failed with exception" + Environment.NewLine +
                        _scope.GetCrashInformation()
                        , ex
                    );
                }
            }
        }
        
        public ZenreTix.CRM.Services.MDOListItem[] GetSimpleList(System.String name)
        {
            using (var _scope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("MDO", "GetSimpleList", new string[] {"name"}, new object[] {name}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {typeof(System.String)};
                    args.Arguments = new object[] {name};
                    args.ReturnType = typeof(ZenreTix.CRM.Services.MDOListItem[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetSimpleList", false, ref sender, ref args);
                    ZenreTix.CRM.Services.MDOListItem[] ret  = ZenreTix.CRM.Services.Implementation.BL.MDOListImplementation.GetSimpleList((System.String)((object[])args.Arguments)[0]);
                    args.ReturnValue = ret;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSimpleList", false, ref sender, ref args);
                    ret = (ZenreTix.CRM.Services.MDOListItem[])args.ReturnValue;
                    _scope.SetReturnValue(ret);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSimpleListAsync", true, ref sender, ref args);
                    return ret;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(
                        "Service call MDO.GetSimpleList failed with exception" + Environment.NewLine +
                        _scope.GetCrashInformation()
                        , ex
                    );
                }
            }
        }
        
        public ZenreTix.CRM.Services.MDOListItem GetListItem(System.String listName, System.Int32 id)
        {
            using (var _scope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("MDO", "GetListItem", new string[] {"listName", "id"}, new object[] {listName, id}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {typeof(System.String), typeof(System.Int32)};
                    args.Arguments = new object[] {listName, id};
                    args.ReturnType = typeof(ZenreTix.CRM.Services.MDOListItem);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetListItem", false, ref sender, ref args);
                    ZenreTix.CRM.Services.MDOListItem ret  = ZenreTix.CRM.Services.Implementation.BL.MDOListImplementation.GetListItem((System.String)((object[])args.Arguments)[0], (System.Int32)((object[])args.Arguments)[1]);
                    args.ReturnValue = ret;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetListItem", false, ref sender, ref args);
                    ret = (ZenreTix.CRM.Services.MDOListItem)args.ReturnValue;
                    _scope.SetReturnValue(ret);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetListItemAsync", true, ref sender, ref args);
                    return ret;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(
                        "Service call MDO.GetListItem failed with exception" + Environment.NewLine +
                        _scope.GetCrashInformation()
                        , ex
                    );
                }
            }
        }
        
        public System.String[] GetListNames()
        {
            using (var _scope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("MDO", "GetListNames", new string[] {}, new object[] {}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {};
                    args.Arguments = new object[] {};
                    args.ReturnType = typeof(System.String[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetListNames", false, ref sender, ref args);
                    System.String[] ret  = ZenreTix.CRM.Services.Implementation.BL.MDOListImplementation.GetListNames();
                    args.ReturnValue = ret;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetListNames", false, ref sender, ref args);
                    ret = (System.String[])args.ReturnValue;
                    _scope.SetReturnValue(ret);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetListNamesAsync", true, ref sender, ref args);
                    return ret;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(
                        "Service call MDO.GetListNames failed with exception" + Environment.NewLine +
                        _scope.GetCrashInformation()
                        , ex
                    );
                }
            }
        }
        
        public System.Int32 GetListIdByListName(System.String name)
        {
            using (var _scope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("MDO", "GetListIdByListName", new string[] {"name"}, new object[] {name}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {typeof(System.String)};
                    args.Arguments = new object[] {name};
                    args.ReturnType = typeof(System.Int32);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetListIdByListName", false, ref sender, ref args);
                    System.Int32 ret  = ZenreTix.CRM.Services.Implementation.BL.MDOListImplementation.GetListIdByListName((System.String)((object[])args.Arguments)[0]);
                    args.ReturnValue = ret;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetListIdByListName", false, ref sender, ref args);
                    ret = (System.Int32)args.ReturnValue;
                    _scope.SetReturnValue(ret);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetListIdByListNameAsync", true, ref sender, ref args);
                    return ret;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(
                        "Service call MDO.GetListIdByListName failed with exception" + Environment.NewLine +
                        _scope.GetCrashInformation()
                        , ex
                    );
                }
            }
        }
        
        public ZenreTix.CRM.Services.SelectableMDOListItem[] GetSelectableSimpleList(System.String name)
        {
            using (var _scope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("MDO", "GetSelectableSimpleList", new string[] {"name"}, new object[] {name}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {typeof(System.String)};
                    args.Arguments = new object[] {name};
                    args.ReturnType = typeof(ZenreTix.CRM.Services.SelectableMDOListItem[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetSelectableSimpleList", false, ref sender, ref args);
                    ZenreTix.CRM.Services.SelectableMDOListItem[] ret  = ZenreTix.CRM.Services.Implementation.BL.SelectableMDOListImplementation.GetSelectableSimpleList((System.String)((object[])args.Arguments)[0]);
                    args.ReturnValue = ret;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSelectableSimpleList", false, ref sender, ref args);
                    ret = (ZenreTix.CRM.Services.SelectableMDOListItem[])args.ReturnValue;
                    _scope.SetReturnValue(ret);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSelectableSimpleListAsync", true, ref sender, ref args);
                    return ret;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(
                        "Service call MDO.GetSelectableSimpleList failed with exception" + Environment.NewLine +
                        _scope.GetCrashInformation()
                        , ex
                    );
                }
            }
        }
        
        public ZenreTix.CRM.Services.SelectableMDOListItem[] GetSelectableListWithRestriction(System.String name, System.String additionalInfo, System.String searchValue)
        {
            using (var _scope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("MDO", "GetSelectableListWithRestriction", new string[] {"name", "additionalInfo", "searchValue"}, new object[] {name, additionalInfo, searchValue}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {typeof(System.String), typeof(System.String), typeof(System.String)};
                    args.Arguments = new object[] {name, additionalInfo, searchValue};
                    args.ReturnType = typeof(ZenreTix.CRM.Services.SelectableMDOListItem[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetSelectableListWithRestriction", false, ref sender, ref args);
                    ZenreTix.CRM.Services.SelectableMDOListItem[] ret  = ZenreTix.CRM.Services.Implementation.BL.SelectableMDOListImplementation.GetSelectableListWithRestriction((System.String)((object[])args.Arguments)[0], (System.String)((object[])args.Arguments)[1], (System.String)((object[])args.Arguments)[2]);
                    args.ReturnValue = ret;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSelectableListWithRestriction", false, ref sender, ref args);
                    ret = (ZenreTix.CRM.Services.SelectableMDOListItem[])args.ReturnValue;
                    _scope.SetReturnValue(ret);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSelectableListWithRestrictionAsync", true, ref sender, ref args);
                    return ret;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(
                        "Service call MDO.GetSelectableListWithRestriction failed with exception" + Environment.NewLine +
                        _scope.GetCrashInformation()
                        , ex
                    );
                }
            }
        }
        
        public ZenreTix.CRM.Services.SelectableMDOListItem[] GetSelectableListWithHistory(System.String name, System.Boolean forceFlatList, System.String additionalInfo, System.Int32[] historyItems, System.Boolean onlyHistory)
        {
            using (var _scope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("MDO", "GetSelectableListWithHistory", new string[] {"name", "forceFlatList", "additionalInfo", "historyItems", "onlyHistory"}, new object[] {name, forceFlatList, additionalInfo, historyItems, onlyHistory}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {typeof(System.String), typeof(System.Boolean), typeof(System.String), typeof(System.Int32[]), typeof(System.Boolean)};
                    args.Arguments = new object[] {name, forceFlatList, additionalInfo, historyItems, onlyHistory};
                    args.ReturnType = typeof(ZenreTix.CRM.Services.SelectableMDOListItem[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetSelectableListWithHistory", false, ref sender, ref args);
                    ZenreTix.CRM.Services.SelectableMDOListItem[] ret  = ZenreTix.CRM.Services.Implementation.BL.SelectableMDOListImplementation.GetSelectableListWithHistory((System.String)((object[])args.Arguments)[0], (System.Boolean)((object[])args.Arguments)[1], (System.String)((object[])args.Arguments)[2], (System.Int32[])((object[])args.Arguments)[3], (System.Boolean)((object[])args.Arguments)[4]);
                    args.ReturnValue = ret;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSelectableListWithHistory", false, ref sender, ref args);
                    ret = (ZenreTix.CRM.Services.SelectableMDOListItem[])args.ReturnValue;
                    _scope.SetReturnValue(ret);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSelectableListWithHistoryAsync", true, ref sender, ref args);
                    return ret;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(
                        "Service call MDO.GetSelectableListWithHistory failed with exception" + Environment.NewLine +
                        _scope.GetCrashInformation()
                        , ex
                    );
                }
            }
        }
        
        public ZenreTix.CRM.Services.SelectableMDOListItem[] GetSelectableList(System.String name, System.Boolean forceFlatList, System.String additionalInfo, System.Boolean onlyHistory)
        {
            using (var _scope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("MDO", "GetSelectableList", new string[] {"name", "forceFlatList", "additionalInfo", "onlyHistory"}, new object[] {name, forceFlatList, additionalInfo, onlyHistory}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {typeof(System.String), typeof(System.Boolean), typeof(System.String), typeof(System.Boolean)};
                    args.Arguments = new object[] {name, forceFlatList, additionalInfo, onlyHistory};
                    args.ReturnType = typeof(ZenreTix.CRM.Services.SelectableMDOListItem[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetSelectableList", false, ref sender, ref args);
                    ZenreTix.CRM.Services.SelectableMDOListItem[] ret  = ZenreTix.CRM.Services.Implementation.BL.SelectableMDOListImplementation.GetSelectableList((System.String)((object[])args.Arguments)[0], (System.Boolean)((object[])args.Arguments)[1], (System.String)((object[])args.Arguments)[2], (System.Boolean)((object[])args.Arguments)[3]);
                    args.ReturnValue = ret;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSelectableList", false, ref sender, ref args);
                    ret = (ZenreTix.CRM.Services.SelectableMDOListItem[])args.ReturnValue;
                    _scope.SetReturnValue(ret);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSelectableListAsync", true, ref sender, ref args);
                    return ret;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(
                        "Service call MDO.GetSelectableList failed with exception" + Environment.NewLine +
                        _scope.GetCrashInformation()
                        , ex
                    );
                }
            }
        }
        
        public ZenreTix.CRM.Services.SelectableMDOListItem[] SetSelected(System.String name, System.String additionalInfo, ZenreTix.CRM.Services.SelectableMDOListItem[] selectableMDOList)
        {
            using (var _scope = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("MDO", "SetSelected", new string[] {"name", "additionalInfo", "selectableMDOList"}, new object[] {name, additionalInfo, selectableMDOList}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {typeof(System.String), typeof(System.String), typeof(ZenreTix.CRM.Services.SelectableMDOListItem[])};
                    args.Arguments = new object[] {name, additionalInfo, selectableMDOList};
                    args.ReturnType = typeof(ZenreTix.CRM.Services.SelectableMDOListItem[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSetSelected", false, ref sender, ref args);
                    ZenreTix.CRM.Services.SelectableMDOListItem[] ret  = ZenreTix.CRM.Services.Implementation.BL.SelectableMDOListImplementation.SetSelected((System.String)((object[])args.Arguments)[0], (System.String)((object[])args.Arguments)[1], (ZenreTix.CRM.Services.SelectableMDOListItem[])((object[])args.Arguments)[2]);
                    args.ReturnValue = ret;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetSelected", false, ref sender, ref args);
                    ret = (ZenreTix.CRM.Services.SelectableMDOListItem[])args.ReturnValue;
                    _scope.SetReturnValue(ret);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetSelectedAsync", true, ref sender, ref args);
                    return ret;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(
                        "Service call MDO.SetSelected failed with exception" + Environment.NewLine +
                        _scope.GetCrashInformation()
                        , ex
                    );
                }
            }
        }
    }
}
