namespace ZenreTix.Services86
{
    [Agent("UserDefinedFieldInfo Agent", "Interface for the UserDefinedFieldInfo Agent. User-defined field layout services")]
    public interface IUserDefinedFieldInfoAgent : IAgent
    {
        ZenreTix.Services86.UserDefinedFieldInfo CreateDefaultUserDefinedFieldInfo();
        ZenreTix.Services86.UserDefinedFieldInfo SaveUserDefinedFieldInfo(ZenreTix.Services86.UserDefinedFieldInfo userDefinedFieldInfo);
        void DeleteUserDefinedFieldInfo(int userDefinedFieldInfoId);
        ZenreTix.Services86.UserDefinedFieldInfo GetUserDefinedFieldInfo(int userDefinedFieldInfoId);
        ZenreTix.Services86.UserDefinedFieldInfo[] GetUserDefinedFieldList(ZenreTix.Services86.UDefType ownerType);
        ZenreTix.Services86.UserDefinedFieldInfo[] GetPublishedUserDefinedFieldList(ZenreTix.Services86.UDefType ownerType);
        ZenreTix.Services86.UserDefinedFieldInfo GetUserDefinedFieldFromFieldLabel(string fieldLabel, ZenreTix.Services86.UDefType ownerType);
        ZenreTix.Services86.UserDefinedFieldInfo GetPublishedUserDefinedFieldFromFieldLabel(string fieldLabel, ZenreTix.Services86.UDefType ownerType);
        ZenreTix.Services86.UserDefinedFieldInfo GetUserDefinedFieldFromProgId(string progId, ZenreTix.Services86.UDefType ownerType);
        ZenreTix.Services86.UserDefinedFieldInfo GetPublishedUserDefinedFieldFromProgId(string progId, ZenreTix.Services86.UDefType ownerType);
        ZenreTix.Services86.UserDefinedFieldInfo[] GetUserDefinedFieldFromIds(int[] ids);
        ZenreTix.Services86.UserDefinedFieldInfo[] GetUserDefinedFieldFromProgIds(string[] progIds, ZenreTix.Services86.UDefType ownerType);
        ZenreTix.Services86.UserDefinedFieldInfo CreateUserDefinedFieldInfo(ZenreTix.Services86.UDefType ownerType, ZenreTix.Services86.UDefFieldType fieldType);
        ZenreTix.Services86.UserDefinedFieldInfo ChangeFieldType(ZenreTix.Services86.UserDefinedFieldInfo info, ZenreTix.Services86.UDefFieldType fieldType, bool isIndexed);
        ZenreTix.Services86.UserDefinedFieldInfo[] GetUserDefinedPageOneFields(ZenreTix.Services86.UDefType ownerType, int userGroupId);
        ZenreTix.Services86.UserDefinedFieldInfo[] GetPublishedUserDefinedPageOneFields(ZenreTix.Services86.UDefType ownerType, int userGroupId);
        int Publish(ZenreTix.Services86.UDefType ownerType);
        void Revert(ZenreTix.Services86.UDefType ownerType);
        void SaveUserDefinedFieldInfos(ZenreTix.Services86.UserDefinedFieldInfo[] infos);
        bool DetectUnpublishedChanges(ZenreTix.Services86.UDefType ownerType);
        bool DetectColumnIdChanges(ZenreTix.Services86.UDefType ownerType);
        void SetUserDefinedPageOneField(ZenreTix.Services86.UDefType ownerType, int udefFieldId, int userGroupId, int fieldLineNo);
        bool IsPublishEventActive(ZenreTix.Services86.UDefType type);
        bool IsAnyPublishEventActive();
        bool[] GetChangedPageOneFields(ZenreTix.Services86.UDefType ownerType, int userGroupId);
        void SetPageOneFieldGrouping(ZenreTix.Services86.UDefType ownerType, bool active);
        ZenreTix.Services86.UserDefinedFieldInfo SetListTableIdAndUDListDefinitionIdFromSelectedListId(ZenreTix.Services86.UserDefinedFieldInfo info, int selectedListId);
        int FigureOutListIdFromListTableIdAndUDListDefinitionId(ZenreTix.Services86.UserDefinedFieldInfo info);
        void SetRankOnFields(ZenreTix.Services86.UDefType ownerType, int[] rankedFieldsIds);
        void SetPublishStartSystemEvent(ZenreTix.Services86.UDefType ownerType);
    }
}
