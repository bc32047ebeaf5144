/*
 * Bridges this namespace's IUserDefinedFieldInfoAgent onto a CRM.Services agent. Each method
 * forwards to the inherited InnerAgent, converting UserDefinedFieldInfo objects and the UDefType
 * and UDefFieldType values with FromServices84 on the way in, and converting returned field infos
 * with ToServices84 on the way out. Ints, strings, bools and bool arrays cross without conversion.
 * No fields are declared and no exception is caught, so failures from the converters or the inner
 * agent reach the caller.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services84.Converters;

namespace ZenreTix.Services84
{
    /// <summary>
    /// The base type is written with CRM.Services so that it names the inner interface. The
    /// implemented interface and the signature types are the ones the converters map.
    /// </summary>
    public class UserDefinedFieldInfoAgent : AgentBase<CRM.Services.IUserDefinedFieldInfoAgent>, IUserDefinedFieldInfoAgent
    {

        public UserDefinedFieldInfo CreateDefaultUserDefinedFieldInfo()
        {
            return InnerAgent.CreateDefaultUserDefinedFieldInfo().ToServices84();
        }

        public UserDefinedFieldInfo SaveUserDefinedFieldInfo(UserDefinedFieldInfo userDefinedFieldInfo)
        {
            return InnerAgent.SaveUserDefinedFieldInfo(userDefinedFieldInfo.FromServices84()).ToServices84();
        }

        public void DeleteUserDefinedFieldInfo(int userDefinedFieldInfoId)
        {
            InnerAgent.DeleteUserDefinedFieldInfo(userDefinedFieldInfoId);
        }

        public UserDefinedFieldInfo GetUserDefinedFieldInfo(int userDefinedFieldInfoId)
        {
            return InnerAgent.GetUserDefinedFieldInfo(userDefinedFieldInfoId).ToServices84();
        }

        /// <summary>
        /// ownerType is converted before the call and the returned array afterwards; the published
        /// variant below follows the same path.
        /// </summary>
        public UserDefinedFieldInfo[] GetUserDefinedFieldList(UDefType ownerType)
        {
            return InnerAgent.GetUserDefinedFieldList(ownerType.FromServices84()).ToServices84();
        }

        public UserDefinedFieldInfo[] GetPublishedUserDefinedFieldList(UDefType ownerType)
        {
            return InnerAgent.GetPublishedUserDefinedFieldList(ownerType.FromServices84()).ToServices84();
        }

        public UserDefinedFieldInfo GetUserDefinedFieldFromFieldLabel(string fieldLabel, UDefType ownerType)
        {
            return InnerAgent.GetUserDefinedFieldFromFieldLabel(fieldLabel, ownerType.FromServices84()).ToServices84();
        }

        public UserDefinedFieldInfo GetPublishedUserDefinedFieldFromFieldLabel(string fieldLabel, UDefType ownerType)
        {
            return InnerAgent.GetPublishedUserDefinedFieldFromFieldLabel(fieldLabel, ownerType.FromServices84()).ToServices84();
        }

        public UserDefinedFieldInfo GetUserDefinedFieldFromProgId(string progId, UDefType ownerType)
        {
            return InnerAgent.GetUserDefinedFieldFromProgId(progId, ownerType.FromServices84()).ToServices84();
        }

        public UserDefinedFieldInfo GetPublishedUserDefinedFieldFromProgId(string progId, UDefType ownerType)
        {
            return InnerAgent.GetPublishedUserDefinedFieldFromProgId(progId, ownerType.FromServices84()).ToServices84();
        }

        /// <summary>
        /// Unlike the ProgId and label lookups, this one takes no owner type, so only the id array
        /// is forwarded.
        /// </summary>
        public UserDefinedFieldInfo[] GetUserDefinedFieldFromIds(int[] ids)
        {
            return InnerAgent.GetUserDefinedFieldFromIds(ids).ToServices84();
        }

        public UserDefinedFieldInfo[] GetUserDefinedFieldFromProgIds(string[] progIds, UDefType ownerType)
        {
            return InnerAgent.GetUserDefinedFieldFromProgIds(progIds, ownerType.FromServices84()).ToServices84();
        }

        public UserDefinedFieldInfo CreateUserDefinedFieldInfo(UDefType ownerType, UDefFieldType fieldType)
        {
            return InnerAgent.CreateUserDefinedFieldInfo(ownerType.FromServices84(), fieldType.FromServices84()).ToServices84();
        }

        /// <summary>
        /// info and fieldType are converted left to right, and isIndexed passes as is. The changed
        /// info comes back as a new conversion of the inner result, not as the info argument.
        /// </summary>
        public UserDefinedFieldInfo ChangeFieldType(UserDefinedFieldInfo info, UDefFieldType fieldType, bool isIndexed)
        {
            return InnerAgent.ChangeFieldType(info.FromServices84(), fieldType.FromServices84(), isIndexed).ToServices84();
        }

        public UserDefinedFieldInfo[] GetUserDefinedPageOneFields(UDefType ownerType, int userGroupId)
        {
            return InnerAgent.GetUserDefinedPageOneFields(ownerType.FromServices84(), userGroupId).ToServices84();
        }

        public UserDefinedFieldInfo[] GetPublishedUserDefinedPageOneFields(UDefType ownerType, int userGroupId)
        {
            return InnerAgent.GetPublishedUserDefinedPageOneFields(ownerType.FromServices84(), userGroupId).ToServices84();
        }

        /// <summary>
        /// Returns the inner agent's int unchanged; what the number counts is decided there.
        /// </summary>
        public int Publish(UDefType ownerType)
        {
            return InnerAgent.Publish(ownerType.FromServices84());
        }

        public void Revert(UDefType ownerType)
        {
            InnerAgent.Revert(ownerType.FromServices84());
        }

        /// <summary>
        /// The whole array is converted by the array overload before the single inner call; nothing
        /// is returned.
        /// </summary>
        public void SaveUserDefinedFieldInfos(UserDefinedFieldInfo[] infos)
        {
            InnerAgent.SaveUserDefinedFieldInfos(infos.FromServices84());
        }

        public bool DetectUnpublishedChanges(UDefType ownerType)
        {
            return InnerAgent.DetectUnpublishedChanges(ownerType.FromServices84());
        }

        public bool DetectColumnIdChanges(UDefType ownerType)
        {
            return InnerAgent.DetectColumnIdChanges(ownerType.FromServices84());
        }

        public void SetUserDefinedPageOneField(UDefType ownerType, int udefFieldId, int userGroupId, int fieldLineNo)
        {
            InnerAgent.SetUserDefinedPageOneField(ownerType.FromServices84(), udefFieldId, userGroupId, fieldLineNo);
        }

        public bool IsPublishEventActive(UDefType type)
        {
            return InnerAgent.IsPublishEventActive(type.FromServices84());
        }

        public bool IsAnyPublishEventActive()
        {
            return InnerAgent.IsAnyPublishEventActive();
        }

        /// <summary>
        /// The bool array is handed back as the same instance the inner agent returned.
        /// </summary>
        public bool[] GetChangedPageOneFields(UDefType ownerType, int userGroupId)
        {
            return InnerAgent.GetChangedPageOneFields(ownerType.FromServices84(), userGroupId);
        }

        public void SetPageOneFieldGrouping(UDefType ownerType, bool active)
        {
            InnerAgent.SetPageOneFieldGrouping(ownerType.FromServices84(), active);
        }

        /// <summary>
        /// The caller's info is converted and sent with the list id. The updated info the caller
        /// should keep is the returned one, since this method writes nothing into its argument.
        /// </summary>
        public UserDefinedFieldInfo SetListTableIdAndUDListDefinitionIdFromSelectedListId(UserDefinedFieldInfo info, int selectedListId)
        {
            return InnerAgent.SetListTableIdAndUDListDefinitionIdFromSelectedListId(info.FromServices84(), selectedListId).ToServices84();
        }

        /// <summary>
        /// The converted info goes in, and a plain int comes back unchanged.
        /// </summary>
        public int FigureOutListIdFromListTableIdAndUDListDefinitionId(UserDefinedFieldInfo info)
        {
            return InnerAgent.FigureOutListIdFromListTableIdAndUDListDefinitionId(info.FromServices84());
        }

        /// <summary>
        /// The ranked id array is forwarded as the same instance; its order is the only ranking
        /// information sent.
        /// </summary>
        public void SetRankOnFields(UDefType ownerType, int[] rankedFieldsIds)
        {
            InnerAgent.SetRankOnFields(ownerType.FromServices84(), rankedFieldsIds);
        }

        /// <summary>
        /// Like Revert, this returns nothing and converts only ownerType.
        /// </summary>
        public void SetPublishStartSystemEvent(UDefType ownerType)
        {
            InnerAgent.SetPublishStartSystemEvent(ownerType.FromServices84());
        }
    }
}
