namespace ZenreTix.Services88
{
    [Agent("UserDefinedFieldInfo Agent", "Interface for the UserDefinedFieldInfo Agent. User-defined field layout services")]
    public interface IUserDefinedFieldInfoAgent : IAgent
    {
        ZenreTix.Services88.UserDefinedFieldInfo CreateDefaultUserDefinedFieldInfo();
        ZenreTix.Services88.UserDefinedFieldInfo SaveUserDefinedFieldInfo(ZenreTix.Services88.UserDefinedFieldInfo userDefinedFieldInfo);
        void DeleteUserDefinedFieldInfo(int userDefinedFieldInfoId);
        ZenreTix.Services88.FieldInfoBase[] GetCustomFieldInfoList(string tableName, bool includeStandard);
        ZenreTix.Services88.FieldInfoBase GetCustomFieldInfo(string tableName, string fieldName);
        ZenreTix.Services88.UserDefinedFieldInfo GetUserDefinedFieldInfo(int userDefinedFieldInfoId);
        ZenreTix.Services88.UserDefinedFieldInfo[] GetUserDefinedFieldList(ZenreTix.Services88.UDefType ownerType);
        ZenreTix.Services88.UserDefinedFieldInfo[] GetPublishedUserDefinedFieldList(ZenreTix.Services88.UDefType ownerType);
        ZenreTix.Services88.UserDefinedFieldInfo GetUserDefinedFieldFromFieldLabel(string fieldLabel, ZenreTix.Services88.UDefType ownerType);
        ZenreTix.Services88.UserDefinedFieldInfo GetPublishedUserDefinedFieldFromFieldLabel(string fieldLabel, ZenreTix.Services88.UDefType ownerType);
        ZenreTix.Services88.UserDefinedFieldInfo GetUserDefinedFieldFromProgId(string progId, ZenreTix.Services88.UDefType ownerType);
        ZenreTix.Services88.UserDefinedFieldInfo GetPublishedUserDefinedFieldFromProgId(string progId, ZenreTix.Services88.UDefType ownerType);
        ZenreTix.Services88.UserDefinedFieldInfo[] GetUserDefinedFieldFromIds(int[] ids);
        ZenreTix.Services88.UserDefinedFieldInfo[] GetUserDefinedFieldFromProgIds(string[] progIds, ZenreTix.Services88.UDefType ownerType);
        ZenreTix.Services88.UserDefinedFieldInfo CreateUserDefinedFieldInfo(ZenreTix.Services88.UDefType ownerType, ZenreTix.Services88.UDefFieldType fieldType);
        ZenreTix.Services88.UserDefinedFieldInfo ChangeFieldType(ZenreTix.Services88.UserDefinedFieldInfo info, ZenreTix.Services88.UDefFieldType fieldType, bool isIndexed);
        ZenreTix.Services88.UserDefinedFieldInfo[] GetUserDefinedPageOneFields(ZenreTix.Services88.UDefType ownerType, int userGroupId);
        ZenreTix.Services88.UserDefinedFieldInfo[] GetPublishedUserDefinedPageOneFields(ZenreTix.Services88.UDefType ownerType, int userGroupId);
        int Publish(ZenreTix.Services88.UDefType ownerType);
        void Revert(ZenreTix.Services88.UDefType ownerType);
        void SaveUserDefinedFieldInfos(ZenreTix.Services88.UserDefinedFieldInfo[] infos);
        bool DetectUnpublishedChanges(ZenreTix.Services88.UDefType ownerType);
        bool DetectColumnIdChanges(ZenreTix.Services88.UDefType ownerType);
        void SetUserDefinedPageOneField(ZenreTix.Services88.UDefType ownerType, int udefFieldId, int userGroupId, int fieldLineNo);
        bool IsPublishEventActive(ZenreTix.Services88.UDefType type);
        bool IsAnyPublishEventActive();
        bool[] GetChangedPageOneFields(ZenreTix.Services88.UDefType ownerType, int userGroupId);
        void SetPageOneFieldGrouping(ZenreTix.Services88.UDefType ownerType, bool active);
        ZenreTix.Services88.UserDefinedFieldInfo SetListTableIdAndUDListDefinitionIdFromSelectedListId(ZenreTix.Services88.UserDefinedFieldInfo info, int selectedListId);
        int FigureOutListIdFromListTableIdAndUDListDefinitionId(ZenreTix.Services88.UserDefinedFieldInfo info);
        void SetRankOnFields(ZenreTix.Services88.UDefType ownerType, int[] rankedFieldsIds);
        void SetPublishStartSystemEvent(ZenreTix.Services88.UDefType ownerType);
    }
}
