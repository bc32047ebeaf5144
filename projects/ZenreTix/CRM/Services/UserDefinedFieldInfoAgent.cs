/*
 * Forwards every call to InnerAgent, including calls named for creating, saving, deleting and
 * looking up user-defined field definitions, publishing or reverting per owner type, and arranging
 * page one fields. No method adds checks, conversions, caching or exception handling, so arguments
 * reach the inner implementation as given, and its results and exceptions reach the caller
 * unchanged. The class implements IUserDefinedFieldInfoAgent, so every member of that interface
 * needs a forwarder here or the build fails.
 */
namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Facade over the inner user-defined field info agent, as the other agents of this part are: each call is
    /// handed unchanged to the implementation that the class factory gives for IUserDefinedFieldInfoAgent.
    /// </summary>
    public class UserDefinedFieldInfoAgent : AgentBase<IUserDefinedFieldInfoAgent>, IUserDefinedFieldInfoAgent
    {
        /// <summary>
        /// The returned info is whatever the inner agent builds; nothing is saved or altered here.
        /// </summary>
        public UserDefinedFieldInfo CreateDefaultUserDefinedFieldInfo()
        {
            return InnerAgent.CreateDefaultUserDefinedFieldInfo();
        }
        public UserDefinedFieldInfo SaveUserDefinedFieldInfo(UserDefinedFieldInfo userDefinedFieldInfo)
        {
            return InnerAgent.SaveUserDefinedFieldInfo(userDefinedFieldInfo);
        }
        public void DeleteUserDefinedFieldInfo(int userDefinedFieldInfoId)
        {
            InnerAgent.DeleteUserDefinedFieldInfo(userDefinedFieldInfoId);
        }
        /// <summary>
        /// Both arguments pass through unchanged, so any effect of includeStandard is decided
        /// entirely by the inner agent.
        /// </summary>
        public FieldInfoBase[] GetCustomFieldInfoList(string tableName, bool includeStandard)
        {
            return InnerAgent.GetCustomFieldInfoList(tableName, includeStandard);
        }
        public FieldInfoBase GetCustomFieldInfo(string tableName, string fieldName)
        {
            return InnerAgent.GetCustomFieldInfo(tableName, fieldName);
        }
        public UserDefinedFieldInfo GetUserDefinedFieldInfo(int userDefinedFieldInfoId)
        {
            return InnerAgent.GetUserDefinedFieldInfo(userDefinedFieldInfoId);
        }
        public UserDefinedFieldInfo[] GetUserDefinedFieldList(ZenreTix.Data.UDefType ownerType)
        {
            return InnerAgent.GetUserDefinedFieldList(ownerType);
        }
        /// <summary>
        /// The plain and Published variants of each lookup are separate inner calls, and this layer
        /// never falls back from one to the other when a result is null or empty.
        /// </summary>
        public UserDefinedFieldInfo[] GetPublishedUserDefinedFieldList(ZenreTix.Data.UDefType ownerType)
        {
            return InnerAgent.GetPublishedUserDefinedFieldList(ownerType);
        }
        public UserDefinedFieldInfo GetUserDefinedFieldFromFieldLabel(string fieldLabel, ZenreTix.Data.UDefType ownerType)
        {
            return InnerAgent.GetUserDefinedFieldFromFieldLabel(fieldLabel, ownerType);
        }
        public UserDefinedFieldInfo GetPublishedUserDefinedFieldFromFieldLabel(string fieldLabel, ZenreTix.Data.UDefType ownerType)
        {
            return InnerAgent.GetPublishedUserDefinedFieldFromFieldLabel(fieldLabel, ownerType);
        }
        public UserDefinedFieldInfo GetUserDefinedFieldFromProgId(string progId, ZenreTix.Data.UDefType ownerType)
        {
            return InnerAgent.GetUserDefinedFieldFromProgId(progId, ownerType);
        }
        public UserDefinedFieldInfo GetPublishedUserDefinedFieldFromProgId(string progId, ZenreTix.Data.UDefType ownerType)
        {
            return InnerAgent.GetPublishedUserDefinedFieldFromProgId(progId, ownerType);
        }
        public UserDefinedFieldInfo[] GetUserDefinedFieldFromIds(int[] ids)
        {
            // ids is passed on as the same array reference, and a null or empty array is not
            // rejected here.
            return InnerAgent.GetUserDefinedFieldFromIds(ids);
        }
        public UserDefinedFieldInfo[] GetUserDefinedFieldFromProgIds(string[] progIds, ZenreTix.Data.UDefType ownerType)
        {
            return InnerAgent.GetUserDefinedFieldFromProgIds(progIds, ownerType);
        }
        public UserDefinedFieldInfo CreateUserDefinedFieldInfo(ZenreTix.Data.UDefType ownerType, ZenreTix.Data.UDefFieldType fieldType)
        {
            return InnerAgent.CreateUserDefinedFieldInfo(ownerType, fieldType);
        }
        /// <summary>
        /// fieldType and isIndexed are not applied to info in this method; any change reaches the
        /// caller only through the inner agent and the info it returns.
        /// </summary>
        public UserDefinedFieldInfo ChangeFieldType(UserDefinedFieldInfo info, ZenreTix.Data.UDefFieldType fieldType, bool isIndexed)
        {
            return InnerAgent.ChangeFieldType(info, fieldType, isIndexed);
        }
        public UserDefinedFieldInfo[] GetUserDefinedPageOneFields(ZenreTix.Data.UDefType ownerType, int userGroupId)
        {
            return InnerAgent.GetUserDefinedPageOneFields(ownerType, userGroupId);
        }
        public UserDefinedFieldInfo[] GetPublishedUserDefinedPageOneFields(ZenreTix.Data.UDefType ownerType, int userGroupId)
        {
            return InnerAgent.GetPublishedUserDefinedPageOneFields(ownerType, userGroupId);
        }
        public int Publish(ZenreTix.Data.UDefType ownerType)
        {
            // The int result of the inner Publish is returned without being read or checked.
            return InnerAgent.Publish(ownerType);
        }
        public void Revert(ZenreTix.Data.UDefType ownerType)
        {
            InnerAgent.Revert(ownerType);
        }
        public void SaveUserDefinedFieldInfos(UserDefinedFieldInfo[] infos)
        {
            InnerAgent.SaveUserDefinedFieldInfos(infos);
        }
        public bool DetectUnpublishedChanges(ZenreTix.Data.UDefType ownerType)
        {
            // This class has no fields and keeps no state, so each Detect call is a fresh inner
            // query, and two calls can differ if the data changes between them.
            return InnerAgent.DetectUnpublishedChanges(ownerType);
        }
        public bool DetectColumnIdChanges(ZenreTix.Data.UDefType ownerType)
        {
            return InnerAgent.DetectColumnIdChanges(ownerType);
        }
        public void SetUserDefinedPageOneField(ZenreTix.Data.UDefType ownerType, int udefFieldId, int userGroupId, int fieldLineNo)
        {
            // Arguments go to the inner agent in declared order; udefFieldId, userGroupId and
            // fieldLineNo are all ints, so swapping them would still compile but would address a
            // different field, group or line.
            InnerAgent.SetUserDefinedPageOneField(ownerType, udefFieldId, userGroupId, fieldLineNo);
        }
        public bool IsPublishEventActive(ZenreTix.Data.UDefType type)
        {
            return InnerAgent.IsPublishEventActive(type);
        }
        public bool IsAnyPublishEventActive()
        {
            return InnerAgent.IsAnyPublishEventActive();
        }
        public bool[] GetChangedPageOneFields(ZenreTix.Data.UDefType ownerType, int userGroupId)
        {
            return InnerAgent.GetChangedPageOneFields(ownerType, userGroupId);
        }
        public void SetPageOneFieldGrouping(ZenreTix.Data.UDefType ownerType, bool active)
        {
            InnerAgent.SetPageOneFieldGrouping(ownerType, active);
        }
        public UserDefinedFieldInfo SetListTableIdAndUDListDefinitionIdFromSelectedListId(UserDefinedFieldInfo info, int selectedListId)
        {
            // info is handed on and the inner agent's return value is passed back; this forwarder
            // does not set any list ids itself.
            return InnerAgent.SetListTableIdAndUDListDefinitionIdFromSelectedListId(info, selectedListId);
        }
        public int FigureOutListIdFromListTableIdAndUDListDefinitionId(UserDefinedFieldInfo info)
        {
            return InnerAgent.FigureOutListIdFromListTableIdAndUDListDefinitionId(info);
        }
        public void SetRankOnFields(ZenreTix.Data.UDefType ownerType, int[] rankedFieldsIds)
        {
            // rankedFieldsIds is handed on as one array, so its element order reaches the inner
            // agent exactly as the caller built it.
            InnerAgent.SetRankOnFields(ownerType, rankedFieldsIds);
        }
        public void SetPublishStartSystemEvent(ZenreTix.Data.UDefType ownerType)
        {
            // Like every forwarder here, this runs no code before or after the inner call, so any
            // ordering between SetPublishStartSystemEvent, Publish and IsPublishEventActive is
            // left to the caller and the inner agent.
            InnerAgent.SetPublishStartSystemEvent(ownerType);
        }
    }
}
