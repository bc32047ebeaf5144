namespace ZenreTix.Services84
{
    [Agent("UserDefinedFieldInfo Agent", "Interface for the UserDefinedFieldInfo Agent. User-defined field layout services")]
    public interface IUserDefinedFieldInfoAgent : IAgent
    {
        ZenreTix.Services84.UserDefinedFieldInfo CreateDefaultUserDefinedFieldInfo();
        ZenreTix.Services84.UserDefinedFieldInfo SaveUserDefinedFieldInfo(ZenreTix.Services84.UserDefinedFieldInfo userDefinedFieldInfo);
        void DeleteUserDefinedFieldInfo(int userDefinedFieldInfoId);
        ZenreTix.Services84.UserDefinedFieldInfo GetUserDefinedFieldInfo(int userDefinedFieldInfoId);
        ZenreTix.Services84.UserDefinedFieldInfo[] GetUserDefinedFieldList(ZenreTix.Services84.UDefType ownerType);
        ZenreTix.Services84.UserDefinedFieldInfo[] GetPublishedUserDefinedFieldList(ZenreTix.Services84.UDefType ownerType);
        ZenreTix.Services84.UserDefinedFieldInfo GetUserDefinedFieldFromFieldLabel(string fieldLabel, ZenreTix.Services84.UDefType ownerType);
        ZenreTix.Services84.UserDefinedFieldInfo GetPublishedUserDefinedFieldFromFieldLabel(string fieldLabel, ZenreTix.Services84.UDefType ownerType);
        ZenreTix.Services84.UserDefinedFieldInfo GetUserDefinedFieldFromProgId(string progId, ZenreTix.Services84.UDefType ownerType);
        ZenreTix.Services84.UserDefinedFieldInfo GetPublishedUserDefinedFieldFromProgId(string progId, ZenreTix.Services84.UDefType ownerType);
        ZenreTix.Services84.UserDefinedFieldInfo[] GetUserDefinedFieldFromIds(int[] ids);
        ZenreTix.Services84.UserDefinedFieldInfo[] GetUserDefinedFieldFromProgIds(string[] progIds, ZenreTix.Services84.UDefType ownerType);
        ZenreTix.Services84.UserDefinedFieldInfo CreateUserDefinedFieldInfo(ZenreTix.Services84.UDefType ownerType, ZenreTix.Services84.UDefFieldType fieldType);
        ZenreTix.Services84.UserDefinedFieldInfo ChangeFieldType(ZenreTix.Services84.UserDefinedFieldInfo info, ZenreTix.Services84.UDefFieldType fieldType, bool isIndexed);
        ZenreTix.Services84.UserDefinedFieldInfo[] GetUserDefinedPageOneFields(ZenreTix.Services84.UDefType ownerType, int userGroupId);
        ZenreTix.Services84.UserDefinedFieldInfo[] GetPublishedUserDefinedPageOneFields(ZenreTix.Services84.UDefType ownerType, int userGroupId);
        int Publish(ZenreTix.Services84.UDefType ownerType);
        void Revert(ZenreTix.Services84.UDefType ownerType);
        void SaveUserDefinedFieldInfos(ZenreTix.Services84.UserDefinedFieldInfo[] infos);
        bool DetectUnpublishedChanges(ZenreTix.Services84.UDefType ownerType);
        bool DetectColumnIdChanges(ZenreTix.Services84.UDefType ownerType);
        void SetUserDefinedPageOneField(ZenreTix.Services84.UDefType ownerType, int udefFieldId, int userGroupId, int fieldLineNo);
        bool IsPublishEventActive(ZenreTix.Services84.UDefType type);
        bool IsAnyPublishEventActive();
        bool[] GetChangedPageOneFields(ZenreTix.Services84.UDefType ownerType, int userGroupId);
        void SetPageOneFieldGrouping(ZenreTix.Services84.UDefType ownerType, bool active);
        ZenreTix.Services84.UserDefinedFieldInfo SetListTableIdAndUDListDefinitionIdFromSelectedListId(ZenreTix.Services84.UserDefinedFieldInfo info, int selectedListId);
        int FigureOutListIdFromListTableIdAndUDListDefinitionId(ZenreTix.Services84.UserDefinedFieldInfo info);
        void SetRankOnFields(ZenreTix.Services84.UDefType ownerType, int[] rankedFieldsIds);
        void SetPublishStartSystemEvent(ZenreTix.Services84.UDefType ownerType);
    }
}
