namespace ZenreTix.Services84
{
    [Agent("UserDefinedFieldInfo Agent", "Interface for the UserDefinedFieldInfo Agent")]
    public interface IUserDefinedFieldInfoAgent : IAgent
    {
        ZenreTix.Services84.UserDefinedFieldInfo CreateDefaultUserDefinedFieldInfo();
        ZenreTix.Services84.UserDefinedFieldInfo SaveUserDefinedFieldInfo(ZenreTix.Services84.UserDefinedFieldInfo userDefinedFieldInfo);
        void DeleteUserDefinedFieldInfo(int userDefinedFieldInfoId);
        ZenreTix.Services84.UserDefinedFieldInfo GetUserDefinedFieldInfo(int userDefinedFieldInfoId);
        ZenreTix.Services84.UserDefinedFieldInfo[] GetUserDefinedFieldList(UDefType ownerType);
        ZenreTix.Services84.UserDefinedFieldInfo[] GetPublishedUserDefinedFieldList(UDefType ownerType);
        ZenreTix.Services84.UserDefinedFieldInfo GetUserDefinedFieldFromFieldLabel(string fieldLabel, UDefType ownerType);
        ZenreTix.Services84.UserDefinedFieldInfo GetPublishedUserDefinedFieldFromFieldLabel(string fieldLabel, UDefType ownerType);
        ZenreTix.Services84.UserDefinedFieldInfo GetUserDefinedFieldFromProgId(string progId, UDefType ownerType);
        ZenreTix.Services84.UserDefinedFieldInfo GetPublishedUserDefinedFieldFromProgId(string progId, UDefType ownerType);
        ZenreTix.Services84.UserDefinedFieldInfo[] GetUserDefinedFieldFromIds(int[] ids);
        ZenreTix.Services84.UserDefinedFieldInfo[] GetUserDefinedFieldFromProgIds(string[] progIds, UDefType ownerType);
        ZenreTix.Services84.UserDefinedFieldInfo CreateUserDefinedFieldInfo(UDefType ownerType, UDefFieldType fieldType);
        ZenreTix.Services84.UserDefinedFieldInfo ChangeFieldType(ZenreTix.Services84.UserDefinedFieldInfo info, UDefFieldType fieldType, bool isIndexed);
        ZenreTix.Services84.UserDefinedFieldInfo[] GetUserDefinedPageOneFields(UDefType ownerType, int userGroupId);
        ZenreTix.Services84.UserDefinedFieldInfo[] GetPublishedUserDefinedPageOneFields(UDefType ownerType, int userGroupId);
        int Publish(UDefType ownerType);
        void Revert(UDefType ownerType);
        void SaveUserDefinedFieldInfos(ZenreTix.Services84.UserDefinedFieldInfo[] infos);
        bool DetectUnpublishedChanges(UDefType ownerType);
        bool DetectColumnIdChanges(UDefType ownerType);
        void SetUserDefinedPageOneField(UDefType ownerType, int udefFieldId, int userGroupId, int fieldLineNo);
        bool IsPublishEventActive(UDefType type);
        bool IsAnyPublishEventActive();
        bool[] GetChangedPageOneFields(UDefType ownerType, int userGroupId);
        void SetPageOneFieldGrouping(UDefType ownerType, bool active);
        ZenreTix.Services84.UserDefinedFieldInfo SetListTableIdAndUDListDefinitionIdFromSelectedListId(ZenreTix.Services84.UserDefinedFieldInfo info, int selectedListId);
        int FigureOutListIdFromListTableIdAndUDListDefinitionId(ZenreTix.Services84.UserDefinedFieldInfo info);
        void SetRankOnFields(UDefType ownerType, int[] rankedFieldsIds);
        void SetPublishStartSystemEvent(UDefType ownerType);
    }
}
