/*
 * Declares the service contract for user-defined field layouts, which the Reflection.Agent
 * attribute registers and which extends IAgent. Most lookups come in pairs with identical
 * parameters: a plain form, and a form with Published in its name. Publish, Revert,
 * DetectUnpublishedChanges and SetPublishStartSystemEvent work on a whole owner type (UDefType) at
 * once.
 */
namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Interface for the UserDefinedFieldInfo Agent. User-defined field layout services
    /// </summary>
    [Reflection.Agent("UserDefinedFieldInfo Agent",
                       "Interface for the UserDefinedFieldInfo Agent. User-defined field layout services")]
    public interface IUserDefinedFieldInfoAgent : IAgent
    {
        UserDefinedFieldInfo CreateDefaultUserDefinedFieldInfo();
        UserDefinedFieldInfo SaveUserDefinedFieldInfo(UserDefinedFieldInfo userDefinedFieldInfo);
        void DeleteUserDefinedFieldInfo(int userDefinedFieldInfoId);
        /// <summary>
        /// The list is typed as FieldInfoBase rather than UserDefinedFieldInfo. includeStandard is
        /// the only switch on what tableName's list contains.
        /// </summary>
        FieldInfoBase[] GetCustomFieldInfoList(string tableName, bool includeStandard);
        FieldInfoBase GetCustomFieldInfo(string tableName, string fieldName);
        UserDefinedFieldInfo GetUserDefinedFieldInfo(int userDefinedFieldInfoId);
        UserDefinedFieldInfo[] GetUserDefinedFieldList(ZenreTix.Data.UDefType ownerType);
        UserDefinedFieldInfo[] GetPublishedUserDefinedFieldList(ZenreTix.Data.UDefType ownerType);
        UserDefinedFieldInfo GetUserDefinedFieldFromFieldLabel(string fieldLabel, ZenreTix.Data.UDefType ownerType);
        UserDefinedFieldInfo GetPublishedUserDefinedFieldFromFieldLabel(string fieldLabel, ZenreTix.Data.UDefType ownerType);
        UserDefinedFieldInfo GetUserDefinedFieldFromProgId(string progId, ZenreTix.Data.UDefType ownerType);
        UserDefinedFieldInfo GetPublishedUserDefinedFieldFromProgId(string progId, ZenreTix.Data.UDefType ownerType);
        /// <summary>
        /// Unlike the ProgId batch lookup below, this one takes no owner type, so the ids alone
        /// pick the fields.
        /// </summary>
        UserDefinedFieldInfo[] GetUserDefinedFieldFromIds(int[] ids);
        UserDefinedFieldInfo[] GetUserDefinedFieldFromProgIds(string[] progIds, ZenreTix.Data.UDefType ownerType);
        UserDefinedFieldInfo CreateUserDefinedFieldInfo(ZenreTix.Data.UDefType ownerType, ZenreTix.Data.UDefFieldType fieldType);
        /// <summary>
        /// The new field type and the indexing flag are passed together, so every type change also
        /// states whether the field is indexed.
        /// </summary>
        UserDefinedFieldInfo ChangeFieldType(UserDefinedFieldInfo info, ZenreTix.Data.UDefFieldType fieldType, bool isIndexed);
        /// <summary>
        /// Page-one fields are scoped both by owner type and by userGroupId.
        /// </summary>
        UserDefinedFieldInfo[] GetUserDefinedPageOneFields(ZenreTix.Data.UDefType ownerType, int userGroupId);
        UserDefinedFieldInfo[] GetPublishedUserDefinedPageOneFields(ZenreTix.Data.UDefType ownerType, int userGroupId);
        /// <summary>
        /// Publish returns an int, while the matching Revert returns nothing.
        /// </summary>
        int Publish(ZenreTix.Data.UDefType ownerType);
        void Revert(ZenreTix.Data.UDefType ownerType);
        void SaveUserDefinedFieldInfos(UserDefinedFieldInfo[] infos);
        bool DetectUnpublishedChanges(ZenreTix.Data.UDefType ownerType);
        bool DetectColumnIdChanges(ZenreTix.Data.UDefType ownerType);
        /// <summary>
        /// Places the field identified by udefFieldId at fieldLineNo in the page-one list for one
        /// owner type and user group.
        /// </summary>
        void SetUserDefinedPageOneField(ZenreTix.Data.UDefType ownerType, int udefFieldId, int userGroupId, int fieldLineNo);
        bool IsPublishEventActive(ZenreTix.Data.UDefType type);
        bool IsAnyPublishEventActive();
        bool[] GetChangedPageOneFields(ZenreTix.Data.UDefType ownerType, int userGroupId);
        void SetPageOneFieldGrouping(ZenreTix.Data.UDefType ownerType, bool active);
        /// <summary>
        /// Works as a pair with FigureOutListIdFromListTableIdAndUDListDefinitionId: this method
        /// writes the two ids from a selected list id, and that method derives the list id back
        /// from them.
        /// </summary>
        UserDefinedFieldInfo SetListTableIdAndUDListDefinitionIdFromSelectedListId(UserDefinedFieldInfo info, int selectedListId);
        int FigureOutListIdFromListTableIdAndUDListDefinitionId(UserDefinedFieldInfo info);
        void SetRankOnFields(ZenreTix.Data.UDefType ownerType, int[] rankedFieldsIds);
        void SetPublishStartSystemEvent(ZenreTix.Data.UDefType ownerType);
    }
}
