namespace ZenreTix.Services85
{
    [Agent("UserDefinedFieldInfo Agent", "Interface for the UserDefinedFieldInfo Agent. User-defined field layout services")]
    public interface IUserDefinedFieldInfoAgent : IAgent
    {
        ZenreTix.Services85.UserDefinedFieldInfo CreateDefaultUserDefinedFieldInfo();
        ZenreTix.Services85.UserDefinedFieldInfo SaveUserDefinedFieldInfo(ZenreTix.Services85.UserDefinedFieldInfo userDefinedFieldInfo);
        void DeleteUserDefinedFieldInfo(int userDefinedFieldInfoId);
        ZenreTix.Services85.UserDefinedFieldInfo GetUserDefinedFieldInfo(int userDefinedFieldInfoId);
        ZenreTix.Services85.UserDefinedFieldInfo[] GetUserDefinedFieldList(ZenreTix.Services85.UDefType ownerType);
        ZenreTix.Services85.UserDefinedFieldInfo[] GetPublishedUserDefinedFieldList(ZenreTix.Services85.UDefType ownerType);
        ZenreTix.Services85.UserDefinedFieldInfo GetUserDefinedFieldFromFieldLabel(string fieldLabel, ZenreTix.Services85.UDefType ownerType);
        ZenreTix.Services85.UserDefinedFieldInfo GetPublishedUserDefinedFieldFromFieldLabel(string fieldLabel, ZenreTix.Services85.UDefType ownerType);
        ZenreTix.Services85.UserDefinedFieldInfo GetUserDefinedFieldFromProgId(string progId, ZenreTix.Services85.UDefType ownerType);
        ZenreTix.Services85.UserDefinedFieldInfo GetPublishedUserDefinedFieldFromProgId(string progId, ZenreTix.Services85.UDefType ownerType);
        ZenreTix.Services85.UserDefinedFieldInfo[] GetUserDefinedFieldFromIds(int[] ids);
        ZenreTix.Services85.UserDefinedFieldInfo[] GetUserDefinedFieldFromProgIds(string[] progIds, ZenreTix.Services85.UDefType ownerType);
        ZenreTix.Services85.UserDefinedFieldInfo CreateUserDefinedFieldInfo(ZenreTix.Services85.UDefType ownerType, ZenreTix.Services85.UDefFieldType fieldType);
        ZenreTix.Services85.UserDefinedFieldInfo ChangeFieldType(ZenreTix.Services85.UserDefinedFieldInfo info, ZenreTix.Services85.UDefFieldType fieldType, bool isIndexed);
        ZenreTix.Services85.UserDefinedFieldInfo[] GetUserDefinedPageOneFields(ZenreTix.Services85.UDefType ownerType, int userGroupId);
        ZenreTix.Services85.UserDefinedFieldInfo[] GetPublishedUserDefinedPageOneFields(ZenreTix.Services85.UDefType ownerType, int userGroupId);
        int Publish(ZenreTix.Services85.UDefType ownerType);
        void Revert(ZenreTix.Services85.UDefType ownerType);
        void SaveUserDefinedFieldInfos(ZenreTix.Services85.UserDefinedFieldInfo[] infos);
        bool DetectUnpublishedChanges(ZenreTix.Services85.UDefType ownerType);
        bool DetectColumnIdChanges(ZenreTix.Services85.UDefType ownerType);
        void SetUserDefinedPageOneField(ZenreTix.Services85.UDefType ownerType, int udefFieldId, int userGroupId, int fieldLineNo);
        bool IsPublishEventActive(ZenreTix.Services85.UDefType type);
        bool IsAnyPublishEventActive();
        bool[] GetChangedPageOneFields(ZenreTix.Services85.UDefType ownerType, int userGroupId);
        void SetPageOneFieldGrouping(ZenreTix.Services85.UDefType ownerType, bool active);
        ZenreTix.Services85.UserDefinedFieldInfo SetListTableIdAndUDListDefinitionIdFromSelectedListId(ZenreTix.Services85.UserDefinedFieldInfo info, int selectedListId);
        int FigureOutListIdFromListTableIdAndUDListDefinitionId(ZenreTix.Services85.UserDefinedFieldInfo info);
        void SetRankOnFields(ZenreTix.Services85.UDefType ownerType, int[] rankedFieldsIds);
        void SetPublishStartSystemEvent(ZenreTix.Services85.UDefType ownerType);
    }
}
