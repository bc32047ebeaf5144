/*
 * Adapts the CRM service for user-defined field definitions to the Services86 contract. The owner
 * type and field type enums and the UserDefinedFieldInfo objects, single or in arrays, are
 * converted into CRM types before each call and back afterwards. Ints, bools, strings and their
 * arrays pass through unchanged. Methods with a Published prefix take the same arguments as their
 * plain counterparts and differ only in which inner method they call. The wrapper keeps no state,
 * so any needed order between saving, publishing and reverting is enforced by the inner agent.
 */
using ZenreTix;
using ZenreTix.CRM.Services;
using ZenreTix.Services86.Converters;
namespace ZenreTix.Services86 {
    public class UserDefinedFieldInfoAgent : AgentBase<ZenreTix.CRM.Services.IUserDefinedFieldInfoAgent>, IUserDefinedFieldInfoAgent, IAgent {
        public UserDefinedFieldInfo CreateDefaultUserDefinedFieldInfo() {
            return UserDefinedFieldInfoConverter.ToServices86(InnerAgent.CreateDefaultUserDefinedFieldInfo());
        }
        public UserDefinedFieldInfo SaveUserDefinedFieldInfo(UserDefinedFieldInfo userDefinedFieldInfo) {
            // The returned info is a conversion of what the inner agent saved, so callers should
            // keep it rather than their argument.
            return UserDefinedFieldInfoConverter.ToServices86(InnerAgent.SaveUserDefinedFieldInfo(UserDefinedFieldInfoConverter.FromServices86(userDefinedFieldInfo)));
        }
        public void DeleteUserDefinedFieldInfo(int userDefinedFieldInfoId) {
            InnerAgent.DeleteUserDefinedFieldInfo(userDefinedFieldInfoId);
        }
        public UserDefinedFieldInfo GetUserDefinedFieldInfo(int userDefinedFieldInfoId) {
            return UserDefinedFieldInfoConverter.ToServices86(InnerAgent.GetUserDefinedFieldInfo(userDefinedFieldInfoId));
        }
        public UserDefinedFieldInfo[] GetUserDefinedFieldList(UDefType ownerType) {
            // The owner type is converted before the list is fetched;
            // GetPublishedUserDefinedFieldList below does the same against the published inner
            // method.
            return UserDefinedFieldInfoConverter.ToServices86(InnerAgent.GetUserDefinedFieldList(UDefTypeConverter.FromServices86(ownerType)));
        }
        public UserDefinedFieldInfo[] GetPublishedUserDefinedFieldList(UDefType ownerType) {
            return UserDefinedFieldInfoConverter.ToServices86(InnerAgent.GetPublishedUserDefinedFieldList(UDefTypeConverter.FromServices86(ownerType)));
        }
        public UserDefinedFieldInfo GetUserDefinedFieldFromFieldLabel(string fieldLabel, UDefType ownerType) {
            // A field is looked up by label together with owner type, which is converted first;
            // the published form below follows the same path.
            return UserDefinedFieldInfoConverter.ToServices86(InnerAgent.GetUserDefinedFieldFromFieldLabel(fieldLabel, UDefTypeConverter.FromServices86(ownerType)));
        }
        public UserDefinedFieldInfo GetPublishedUserDefinedFieldFromFieldLabel(string fieldLabel, UDefType ownerType) {
            return UserDefinedFieldInfoConverter.ToServices86(InnerAgent.GetPublishedUserDefinedFieldFromFieldLabel(fieldLabel, UDefTypeConverter.FromServices86(ownerType)));
        }
        public UserDefinedFieldInfo GetUserDefinedFieldFromProgId(string progId, UDefType ownerType) {
            return UserDefinedFieldInfoConverter.ToServices86(InnerAgent.GetUserDefinedFieldFromProgId(progId, UDefTypeConverter.FromServices86(ownerType)));
        }
        public UserDefinedFieldInfo GetPublishedUserDefinedFieldFromProgId(string progId, UDefType ownerType) {
            return UserDefinedFieldInfoConverter.ToServices86(InnerAgent.GetPublishedUserDefinedFieldFromProgId(progId, UDefTypeConverter.FromServices86(ownerType)));
        }
        public UserDefinedFieldInfo[] GetUserDefinedFieldFromIds(int[] ids) {
            // The id lookup takes no owner type, unlike the prog id lookup below, which converts
            // its owner type before the call.
            return UserDefinedFieldInfoConverter.ToServices86(InnerAgent.GetUserDefinedFieldFromIds(ids));
        }
        public UserDefinedFieldInfo[] GetUserDefinedFieldFromProgIds(string[] progIds, UDefType ownerType) {
            return UserDefinedFieldInfoConverter.ToServices86(InnerAgent.GetUserDefinedFieldFromProgIds(progIds, UDefTypeConverter.FromServices86(ownerType)));
        }
        public UserDefinedFieldInfo CreateUserDefinedFieldInfo(UDefType ownerType, UDefFieldType fieldType) {
            // Both the owner type and the field type are converted with separate converters before
            // the inner agent creates the field.
            return UserDefinedFieldInfoConverter.ToServices86(InnerAgent.CreateUserDefinedFieldInfo(UDefTypeConverter.FromServices86(ownerType), UDefFieldTypeConverter.FromServices86(fieldType)));
        }
        public UserDefinedFieldInfo ChangeFieldType(UserDefinedFieldInfo info, UDefFieldType fieldType, bool isIndexed) {
            // The info and the new field type are converted, and the isIndexed flag is forwarded
            // as is.
            return UserDefinedFieldInfoConverter.ToServices86(InnerAgent.ChangeFieldType(UserDefinedFieldInfoConverter.FromServices86(info), UDefFieldTypeConverter.FromServices86(fieldType), isIndexed));
        }
        public UserDefinedFieldInfo[] GetUserDefinedPageOneFields(UDefType ownerType, int userGroupId) {
            // Page-one fields are fetched per owner type and user group id, and the published
            // variant below takes the same pair.
            return UserDefinedFieldInfoConverter.ToServices86(InnerAgent.GetUserDefinedPageOneFields(UDefTypeConverter.FromServices86(ownerType), userGroupId));
        }
        public UserDefinedFieldInfo[] GetPublishedUserDefinedPageOneFields(UDefType ownerType, int userGroupId) {
            return UserDefinedFieldInfoConverter.ToServices86(InnerAgent.GetPublishedUserDefinedPageOneFields(UDefTypeConverter.FromServices86(ownerType), userGroupId));
        }
        public int Publish(UDefType ownerType) {
            // The int returned by publishing is passed back unchanged.
            return InnerAgent.Publish(UDefTypeConverter.FromServices86(ownerType));
        }
        public void Revert(UDefType ownerType) {
            InnerAgent.Revert(UDefTypeConverter.FromServices86(ownerType));
        }
        public void SaveUserDefinedFieldInfos(UserDefinedFieldInfo[] infos) {
            // The whole array is converted in one call and nothing is returned, so the caller gets
            // no updated infos back.
            InnerAgent.SaveUserDefinedFieldInfos(UserDefinedFieldInfoConverter.FromServices86(infos));
        }
        public bool DetectUnpublishedChanges(UDefType ownerType) {
            // Both detection methods return the inner agent's bool for the converted owner type.
            return InnerAgent.DetectUnpublishedChanges(UDefTypeConverter.FromServices86(ownerType));
        }
        public bool DetectColumnIdChanges(UDefType ownerType) {
            return InnerAgent.DetectColumnIdChanges(UDefTypeConverter.FromServices86(ownerType));
        }
        public void SetUserDefinedPageOneField(UDefType ownerType, int udefFieldId, int userGroupId, int fieldLineNo) {
            // Only the owner type is converted; the field id, user group id and line number are
            // forwarded in their given order.
            InnerAgent.SetUserDefinedPageOneField(UDefTypeConverter.FromServices86(ownerType), udefFieldId, userGroupId, fieldLineNo);
        }
        public bool IsPublishEventActive(UDefType type) {
            return InnerAgent.IsPublishEventActive(UDefTypeConverter.FromServices86(type));
        }
        public bool IsAnyPublishEventActive() {
            return InnerAgent.IsAnyPublishEventActive();
        }
        public bool[] GetChangedPageOneFields(UDefType ownerType, int userGroupId) {
            // The bool array is returned exactly as the inner agent produced it.
            return InnerAgent.GetChangedPageOneFields(UDefTypeConverter.FromServices86(ownerType), userGroupId);
        }
        public void SetPageOneFieldGrouping(UDefType ownerType, bool active) {
            InnerAgent.SetPageOneFieldGrouping(UDefTypeConverter.FromServices86(ownerType), active);
        }
        public UserDefinedFieldInfo SetListTableIdAndUDListDefinitionIdFromSelectedListId(UserDefinedFieldInfo info, int selectedListId) {
            // This setter and the reader below form a pair: one sets list fields on a converted
            // info from a list id, the other derives the list id back from a converted info.
            return UserDefinedFieldInfoConverter.ToServices86(InnerAgent.SetListTableIdAndUDListDefinitionIdFromSelectedListId(UserDefinedFieldInfoConverter.FromServices86(info), selectedListId));
        }
        public int FigureOutListIdFromListTableIdAndUDListDefinitionId(UserDefinedFieldInfo info) {
            return InnerAgent.FigureOutListIdFromListTableIdAndUDListDefinitionId(UserDefinedFieldInfoConverter.FromServices86(info));
        }
        public void SetRankOnFields(UDefType ownerType, int[] rankedFieldsIds) {
            // The ranked id array is forwarded unchanged.
            InnerAgent.SetRankOnFields(UDefTypeConverter.FromServices86(ownerType), rankedFieldsIds);
        }
        public void SetPublishStartSystemEvent(UDefType ownerType) {
            // Only the owner type is converted; the method returns nothing.
            InnerAgent.SetPublishStartSystemEvent(UDefTypeConverter.FromServices86(ownerType));
        }
    }
}
