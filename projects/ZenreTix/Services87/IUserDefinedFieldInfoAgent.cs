namespace ZenreTix.Services87
{
    [Agent("UserDefinedFieldInfo Agent", "Interface for the UserDefinedFieldInfo Agent. User-defined field layout services")]
    public interface IUserDefinedFieldInfoAgent : IAgent
    {
        ZenreTix.Services87.UserDefinedFieldInfo CreateDefaultUserDefinedFieldInfo();
        ZenreTix.Services87.UserDefinedFieldInfo SaveUserDefinedFieldInfo(ZenreTix.Services87.UserDefinedFieldInfo userDefinedFieldInfo);
        void DeleteUserDefinedFieldInfo(int userDefinedFieldInfoId);
        ZenreTix.Services87.UserDefinedFieldInfo GetUserDefinedFieldInfo(int userDefinedFieldInfoId);
        ZenreTix.Services87.UserDefinedFieldInfo[] GetUserDefinedFieldList(ZenreTix.Services87.UDefType ownerType);
        ZenreTix.Services87.UserDefinedFieldInfo[] GetPublishedUserDefinedFieldList(ZenreTix.Services87.UDefType ownerType);
        ZenreTix.Services87.UserDefinedFieldInfo GetUserDefinedFieldFromFieldLabel(string fieldLabel, ZenreTix.Services87.UDefType ownerType);
        ZenreTix.Services87.UserDefinedFieldInfo GetPublishedUserDefinedFieldFromFieldLabel(string fieldLabel, ZenreTix.Services87.UDefType ownerType);
        ZenreTix.Services87.UserDefinedFieldInfo GetUserDefinedFieldFromProgId(string progId, ZenreTix.Services87.UDefType ownerType);
        ZenreTix.Services87.UserDefinedFieldInfo GetPublishedUserDefinedFieldFromProgId(string progId, ZenreTix.Services87.UDefType ownerType);
        ZenreTix.Services87.UserDefinedFieldInfo[] GetUserDefinedFieldFromIds(int[] ids);
        ZenreTix.Services87.UserDefinedFieldInfo[] GetUserDefinedFieldFromProgIds(string[] progIds, ZenreTix.Services87.UDefType ownerType);
        ZenreTix.Services87.UserDefinedFieldInfo CreateUserDefinedFieldInfo(ZenreTix.Services87.UDefType ownerType, ZenreTix.Services87.UDefFieldType fieldType);
        ZenreTix.Services87.UserDefinedFieldInfo ChangeFieldType(ZenreTix.Services87.UserDefinedFieldInfo info, ZenreTix.Services87.UDefFieldType fieldType, bool isIndexed);
        ZenreTix.Services87.UserDefinedFieldInfo[] GetUserDefinedPageOneFields(ZenreTix.Services87.UDefType ownerType, int userGroupId);
        ZenreTix.Services87.UserDefinedFieldInfo[] GetPublishedUserDefinedPageOneFields(ZenreTix.Services87.UDefType ownerType, int userGroupId);
        int Publish(ZenreTix.Services87.UDefType ownerType);
        void Revert(ZenreTix.Services87.UDefType ownerType);
        void SaveUserDefinedFieldInfos(ZenreTix.Services87.UserDefinedFieldInfo[] infos);
        bool DetectUnpublishedChanges(ZenreTix.Services87.UDefType ownerType);
        bool DetectColumnIdChanges(ZenreTix.Services87.UDefType ownerType);
        void SetUserDefinedPageOneField(ZenreTix.Services87.UDefType ownerType, int udefFieldId, int userGroupId, int fieldLineNo);
        bool IsPublishEventActive(ZenreTix.Services87.UDefType type);
        bool IsAnyPublishEventActive();
        bool[] GetChangedPageOneFields(ZenreTix.Services87.UDefType ownerType, int userGroupId);
        void SetPageOneFieldGrouping(ZenreTix.Services87.UDefType ownerType, bool active);
        ZenreTix.Services87.UserDefinedFieldInfo SetListTableIdAndUDListDefinitionIdFromSelectedListId(ZenreTix.Services87.UserDefinedFieldInfo info, int selectedListId);
        int FigureOutListIdFromListTableIdAndUDListDefinitionId(ZenreTix.Services87.UserDefinedFieldInfo info);
        void SetRankOnFields(ZenreTix.Services87.UDefType ownerType, int[] rankedFieldsIds);
        void SetPublishStartSystemEvent(ZenreTix.Services87.UDefType ownerType);
        ZenreTix.Services87.FieldInfoBase[] GetCustomFieldInfoList(string tableName, bool includeStandard);
        ZenreTix.Services87.FieldInfoBase GetCustomFieldInfo(string tableName, string fieldName);
    }
}
