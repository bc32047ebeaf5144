/*
 * Exposes user-defined field operations on Services88 types by forwarding each call to InnerAgent,
 * the CRM.Services agent supplied through AgentBase. Each method converts its Services88 object
 * and enum arguments with the FromServices88 converters and calls the inner method of the same
 * name. Any returned object or array is converted back with ToServices88. Ints, strings, bools and
 * int or string arrays pass through unchanged, so the int from Publish or the flags from
 * GetChangedPageOneFields are exactly what the inner agent returns. The class declares no fields
 * of its own.
 */
namespace ZenreTix.Services88
{
    using ZenreTix.Services88.Converters;


    
    
    ///<summary>
    ///
    ///	Contains operations to manipulate UserDefinedFieldInfos.
    ///
    ///</summary>
    public class UserDefinedFieldInfoAgent : AgentBase<ZenreTix.CRM.Services.IUserDefinedFieldInfoAgent>, IUserDefinedFieldInfoAgent
    {
        
        /// <summary>
        /// The default object comes from the inner agent and is converted to Services88 form;
        /// nothing is filled in here.
        /// </summary>
        public UserDefinedFieldInfo CreateDefaultUserDefinedFieldInfo()
        {
            return UserDefinedFieldInfoConverter.ToServices88(InnerAgent.CreateDefaultUserDefinedFieldInfo());
        }
        
        public UserDefinedFieldInfo SaveUserDefinedFieldInfo(UserDefinedFieldInfo userDefinedFieldInfo)
        {
            // Round trip: the argument is converted to CRM form and saved by the inner agent, and
            // the inner agent's returned object, not the argument, is converted back and returned.
            return UserDefinedFieldInfoConverter.ToServices88(InnerAgent.SaveUserDefinedFieldInfo(UserDefinedFieldInfoConverter.FromServices88(userDefinedFieldInfo)));
        }
        
        /// <summary>
        /// Only the id crosses, so no conversion is needed.
        /// </summary>
        public void DeleteUserDefinedFieldInfo(int userDefinedFieldInfoId)
        {
            InnerAgent.DeleteUserDefinedFieldInfo(userDefinedFieldInfoId);
        }
        
        public FieldInfoBase[] GetCustomFieldInfoList(string tableName, bool includeStandard)
        {
            // tableName and includeStandard go to the inner agent as given; the returned array is
            // converted with FieldInfoBaseConverter.
            return FieldInfoBaseConverter.ToServices88(InnerAgent.GetCustomFieldInfoList(tableName, includeStandard));
        }
        
        public FieldInfoBase GetCustomFieldInfo(string tableName, string fieldName)
        {
            return FieldInfoBaseConverter.ToServices88(InnerAgent.GetCustomFieldInfo(tableName, fieldName));
        }
        
        public UserDefinedFieldInfo GetUserDefinedFieldInfo(int userDefinedFieldInfoId)
        {
            return UserDefinedFieldInfoConverter.ToServices88(InnerAgent.GetUserDefinedFieldInfo(userDefinedFieldInfoId));
        }
        
        public UserDefinedFieldInfo[] GetUserDefinedFieldList(UDefType ownerType)
        {
            // ownerType is converted to the CRM UDefType before the call; the same conversion
            // precedes every inner call that takes an owner type.
            return UserDefinedFieldInfoConverter.ToServices88(InnerAgent.GetUserDefinedFieldList(UDefTypeConverter.FromServices88(ownerType)));
        }
        
        public UserDefinedFieldInfo[] GetPublishedUserDefinedFieldList(UDefType ownerType)
        {
            // Published variant: same conversion and mapping as GetUserDefinedFieldList, calling
            // the inner published list method instead.
            return UserDefinedFieldInfoConverter.ToServices88(InnerAgent.GetPublishedUserDefinedFieldList(UDefTypeConverter.FromServices88(ownerType)));
        }
        
        public UserDefinedFieldInfo GetUserDefinedFieldFromFieldLabel(string fieldLabel, UDefType ownerType)
        {
            return UserDefinedFieldInfoConverter.ToServices88(InnerAgent.GetUserDefinedFieldFromFieldLabel(fieldLabel, UDefTypeConverter.FromServices88(ownerType)));
        }
        
        public UserDefinedFieldInfo GetPublishedUserDefinedFieldFromFieldLabel(string fieldLabel, UDefType ownerType)
        {
            return UserDefinedFieldInfoConverter.ToServices88(InnerAgent.GetPublishedUserDefinedFieldFromFieldLabel(fieldLabel, UDefTypeConverter.FromServices88(ownerType)));
        }
        
        public UserDefinedFieldInfo GetUserDefinedFieldFromProgId(string progId, UDefType ownerType)
        {
            return UserDefinedFieldInfoConverter.ToServices88(InnerAgent.GetUserDefinedFieldFromProgId(progId, UDefTypeConverter.FromServices88(ownerType)));
        }
        
        public UserDefinedFieldInfo GetPublishedUserDefinedFieldFromProgId(string progId, UDefType ownerType)
        {
            return UserDefinedFieldInfoConverter.ToServices88(InnerAgent.GetPublishedUserDefinedFieldFromProgId(progId, UDefTypeConverter.FromServices88(ownerType)));
        }
        
        public UserDefinedFieldInfo[] GetUserDefinedFieldFromIds(int[] ids)
        {
            // ids is passed as the same int array, without copying.
            return UserDefinedFieldInfoConverter.ToServices88(InnerAgent.GetUserDefinedFieldFromIds(ids));
        }
        
        public UserDefinedFieldInfo[] GetUserDefinedFieldFromProgIds(string[] progIds, UDefType ownerType)
        {
            return UserDefinedFieldInfoConverter.ToServices88(InnerAgent.GetUserDefinedFieldFromProgIds(progIds, UDefTypeConverter.FromServices88(ownerType)));
        }
        
        public UserDefinedFieldInfo CreateUserDefinedFieldInfo(UDefType ownerType, UDefFieldType fieldType)
        {
            // Both enum arguments are converted, the owner type with UDefTypeConverter and the
            // field type with UDefFieldTypeConverter, and the created info is converted back.
            return UserDefinedFieldInfoConverter.ToServices88(InnerAgent.CreateUserDefinedFieldInfo(UDefTypeConverter.FromServices88(ownerType), UDefFieldTypeConverter.FromServices88(fieldType)));
        }
        
        public UserDefinedFieldInfo ChangeFieldType(UserDefinedFieldInfo info, UDefFieldType fieldType, bool isIndexed)
        {
            // info and fieldType are converted to CRM form and isIndexed passes as is; the
            // returned info is the inner agent's result converted back.
            return UserDefinedFieldInfoConverter.ToServices88(InnerAgent.ChangeFieldType(UserDefinedFieldInfoConverter.FromServices88(info), UDefFieldTypeConverter.FromServices88(fieldType), isIndexed));
        }
        
        public UserDefinedFieldInfo[] GetUserDefinedPageOneFields(UDefType ownerType, int userGroupId)
        {
            return UserDefinedFieldInfoConverter.ToServices88(InnerAgent.GetUserDefinedPageOneFields(UDefTypeConverter.FromServices88(ownerType), userGroupId));
        }
        
        public UserDefinedFieldInfo[] GetPublishedUserDefinedPageOneFields(UDefType ownerType, int userGroupId)
        {
            return UserDefinedFieldInfoConverter.ToServices88(InnerAgent.GetPublishedUserDefinedPageOneFields(UDefTypeConverter.FromServices88(ownerType), userGroupId));
        }
        
        public int Publish(UDefType ownerType)
        {
            // The int result comes straight from the inner agent.
            return InnerAgent.Publish(UDefTypeConverter.FromServices88(ownerType));
        }
        
        public void Revert(UDefType ownerType)
        {
            InnerAgent.Revert(UDefTypeConverter.FromServices88(ownerType));
        }
        
        public void SaveUserDefinedFieldInfos(UserDefinedFieldInfo[] infos)
        {
            // The whole array is converted at once before the call; nothing is returned.
            InnerAgent.SaveUserDefinedFieldInfos(UserDefinedFieldInfoConverter.FromServices88(infos));
        }
        
        public bool DetectUnpublishedChanges(UDefType ownerType)
        {
            // The bool results from both Detect methods come back unchanged.
            return InnerAgent.DetectUnpublishedChanges(UDefTypeConverter.FromServices88(ownerType));
        }
        
        public bool DetectColumnIdChanges(UDefType ownerType)
        {
            return InnerAgent.DetectColumnIdChanges(UDefTypeConverter.FromServices88(ownerType));
        }
        
        public void SetUserDefinedPageOneField(UDefType ownerType, int udefFieldId, int userGroupId, int fieldLineNo)
        {
            // Only ownerType is converted; udefFieldId, userGroupId and fieldLineNo are passed as
            // given.
            InnerAgent.SetUserDefinedPageOneField(UDefTypeConverter.FromServices88(ownerType), udefFieldId, userGroupId, fieldLineNo);
        }
        
        public bool IsPublishEventActive(UDefType type)
        {
            return InnerAgent.IsPublishEventActive(UDefTypeConverter.FromServices88(type));
        }
        
        public bool IsAnyPublishEventActive()
        {
            return InnerAgent.IsAnyPublishEventActive();
        }
        
        public bool[] GetChangedPageOneFields(UDefType ownerType, int userGroupId)
        {
            // The bool array returned by the inner agent is handed back as is.
            return InnerAgent.GetChangedPageOneFields(UDefTypeConverter.FromServices88(ownerType), userGroupId);
        }
        
        public void SetPageOneFieldGrouping(UDefType ownerType, bool active)
        {
            InnerAgent.SetPageOneFieldGrouping(UDefTypeConverter.FromServices88(ownerType), active);
        }
        
        public UserDefinedFieldInfo SetListTableIdAndUDListDefinitionIdFromSelectedListId(UserDefinedFieldInfo info, int selectedListId)
        {
            // info is converted to CRM form and passed with selectedListId; the info the inner
            // agent returns is converted back.
            return UserDefinedFieldInfoConverter.ToServices88(InnerAgent.SetListTableIdAndUDListDefinitionIdFromSelectedListId(UserDefinedFieldInfoConverter.FromServices88(info), selectedListId));
        }
        
        public int FigureOutListIdFromListTableIdAndUDListDefinitionId(UserDefinedFieldInfo info)
        {
            // Converts info and returns the inner agent's int unchanged.
            return InnerAgent.FigureOutListIdFromListTableIdAndUDListDefinitionId(UserDefinedFieldInfoConverter.FromServices88(info));
        }
        
        public void SetRankOnFields(UDefType ownerType, int[] rankedFieldsIds)
        {
            // rankedFieldsIds passes through unchanged; only ownerType is converted.
            InnerAgent.SetRankOnFields(UDefTypeConverter.FromServices88(ownerType), rankedFieldsIds);
        }
        
        public void SetPublishStartSystemEvent(UDefType ownerType)
        {
            // Like Publish and Revert, this only converts the owner type before forwarding.
            InnerAgent.SetPublishStartSystemEvent(UDefTypeConverter.FromServices88(ownerType));
        }
    }
}
