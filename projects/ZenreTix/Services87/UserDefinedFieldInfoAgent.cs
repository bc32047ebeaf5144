/*
 * Exposes user-defined field definitions through Services87 types by forwarding each call to the
 * InnerAgent inherited from AgentBase. Owner types go through UDefTypeConverter, field types
 * through UDefFieldTypeConverter, and field infos through UserDefinedFieldInfoConverter, while
 * FieldInfoBaseConverter handles custom field results. Each method converts its Services87
 * arguments first, calls the inner agent once, then converts any non-primitive result back. Plain
 * int, bool and string values, and arrays of them, pass straight through. No state lives here
 * besides what the base class holds, and no argument is checked before forwarding.
 */
using ZenreTix.Services87.Converters;
namespace ZenreTix.Services87
{
    /// <summary>
    /// Declares no fields or constructor; the base class is closed over the CRM
    /// IUserDefinedFieldInfoAgent and supplies InnerAgent.
    /// </summary>
    public class UserDefinedFieldInfoAgent : ZenreTix.Services87.AgentBase<ZenreTix.CRM.Services.IUserDefinedFieldInfoAgent>, ZenreTix.Services87.IUserDefinedFieldInfoAgent, ZenreTix.Services87.IAgent
    {
        public ZenreTix.Services87.UserDefinedFieldInfo CreateDefaultUserDefinedFieldInfo()
        {
            return ZenreTix.Services87.Converters.UserDefinedFieldInfoConverter.ToServices87(InnerAgent.CreateDefaultUserDefinedFieldInfo());
        }
        /// <summary>
        /// The info is converted in, the inner save runs, and the returned info is the inner result
        /// converted back, not the argument.
        /// </summary>
        public ZenreTix.Services87.UserDefinedFieldInfo SaveUserDefinedFieldInfo(ZenreTix.Services87.UserDefinedFieldInfo userDefinedFieldInfo)
        {
            return ZenreTix.Services87.Converters.UserDefinedFieldInfoConverter.ToServices87(InnerAgent.SaveUserDefinedFieldInfo(ZenreTix.Services87.Converters.UserDefinedFieldInfoConverter.FromServices87(userDefinedFieldInfo)));
        }
        /// <summary>
        /// The id is forwarded unchanged and there is no return value to confirm deletion.
        /// </summary>
        public void DeleteUserDefinedFieldInfo(int userDefinedFieldInfoId)
        {
            InnerAgent.DeleteUserDefinedFieldInfo(userDefinedFieldInfoId);
        }
        public ZenreTix.Services87.UserDefinedFieldInfo GetUserDefinedFieldInfo(int userDefinedFieldInfoId)
        {
            return ZenreTix.Services87.Converters.UserDefinedFieldInfoConverter.ToServices87(InnerAgent.GetUserDefinedFieldInfo(userDefinedFieldInfoId));
        }
        /// <summary>
        /// ownerType is converted with UDefTypeConverter.FromServices87 before the inner call; the
        /// list result goes through the array overload of
        /// UserDefinedFieldInfoConverter.ToServices87.
        /// </summary>
        public ZenreTix.Services87.UserDefinedFieldInfo[] GetUserDefinedFieldList(ZenreTix.Services87.UDefType ownerType)
        {
            return ZenreTix.Services87.Converters.UserDefinedFieldInfoConverter.ToServices87(InnerAgent.GetUserDefinedFieldList(ZenreTix.Services87.Converters.UDefTypeConverter.FromServices87(ownerType)));
        }
        /// <summary>
        /// Same conversions as GetUserDefinedFieldList; only the inner method differs, returning
        /// the published list.
        /// </summary>
        public ZenreTix.Services87.UserDefinedFieldInfo[] GetPublishedUserDefinedFieldList(ZenreTix.Services87.UDefType ownerType)
        {
            return ZenreTix.Services87.Converters.UserDefinedFieldInfoConverter.ToServices87(InnerAgent.GetPublishedUserDefinedFieldList(ZenreTix.Services87.Converters.UDefTypeConverter.FromServices87(ownerType)));
        }
        /// <summary>
        /// fieldLabel passes unchanged and ownerType is converted; the single result uses the
        /// non-array converter overload.
        /// </summary>
        public ZenreTix.Services87.UserDefinedFieldInfo GetUserDefinedFieldFromFieldLabel(string fieldLabel, ZenreTix.Services87.UDefType ownerType)
        {
            return ZenreTix.Services87.Converters.UserDefinedFieldInfoConverter.ToServices87(InnerAgent.GetUserDefinedFieldFromFieldLabel(fieldLabel, ZenreTix.Services87.Converters.UDefTypeConverter.FromServices87(ownerType)));
        }
        public ZenreTix.Services87.UserDefinedFieldInfo GetPublishedUserDefinedFieldFromFieldLabel(string fieldLabel, ZenreTix.Services87.UDefType ownerType)
        {
            return ZenreTix.Services87.Converters.UserDefinedFieldInfoConverter.ToServices87(InnerAgent.GetPublishedUserDefinedFieldFromFieldLabel(fieldLabel, ZenreTix.Services87.Converters.UDefTypeConverter.FromServices87(ownerType)));
        }
        /// <summary>
        /// Same handling as the label lookup, keyed by progId instead.
        /// </summary>
        public ZenreTix.Services87.UserDefinedFieldInfo GetUserDefinedFieldFromProgId(string progId, ZenreTix.Services87.UDefType ownerType)
        {
            return ZenreTix.Services87.Converters.UserDefinedFieldInfoConverter.ToServices87(InnerAgent.GetUserDefinedFieldFromProgId(progId, ZenreTix.Services87.Converters.UDefTypeConverter.FromServices87(ownerType)));
        }
        public ZenreTix.Services87.UserDefinedFieldInfo GetPublishedUserDefinedFieldFromProgId(string progId, ZenreTix.Services87.UDefType ownerType)
        {
            return ZenreTix.Services87.Converters.UserDefinedFieldInfoConverter.ToServices87(InnerAgent.GetPublishedUserDefinedFieldFromProgId(progId, ZenreTix.Services87.Converters.UDefTypeConverter.FromServices87(ownerType)));
        }
        /// <summary>
        /// The only lookup here without an owner type: the id array goes in as is.
        /// </summary>
        public ZenreTix.Services87.UserDefinedFieldInfo[] GetUserDefinedFieldFromIds(int[] ids)
        {
            return ZenreTix.Services87.Converters.UserDefinedFieldInfoConverter.ToServices87(InnerAgent.GetUserDefinedFieldFromIds(ids));
        }
        /// <summary>
        /// The progIds array is forwarded as given, with ownerType converted alongside it.
        /// </summary>
        public ZenreTix.Services87.UserDefinedFieldInfo[] GetUserDefinedFieldFromProgIds(string[] progIds, ZenreTix.Services87.UDefType ownerType)
        {
            return ZenreTix.Services87.Converters.UserDefinedFieldInfoConverter.ToServices87(InnerAgent.GetUserDefinedFieldFromProgIds(progIds, ZenreTix.Services87.Converters.UDefTypeConverter.FromServices87(ownerType)));
        }
        /// <summary>
        /// Two different converters run in argument order: UDefTypeConverter for ownerType, then
        /// UDefFieldTypeConverter for fieldType.
        /// </summary>
        public ZenreTix.Services87.UserDefinedFieldInfo CreateUserDefinedFieldInfo(ZenreTix.Services87.UDefType ownerType, ZenreTix.Services87.UDefFieldType fieldType)
        {
            return ZenreTix.Services87.Converters.UserDefinedFieldInfoConverter.ToServices87(InnerAgent.CreateUserDefinedFieldInfo(ZenreTix.Services87.Converters.UDefTypeConverter.FromServices87(ownerType), ZenreTix.Services87.Converters.UDefFieldTypeConverter.FromServices87(fieldType)));
        }
        /// <summary>
        /// The info and field type are converted, isIndexed passes through, and the returned info
        /// is the inner result converted back.
        /// </summary>
        public ZenreTix.Services87.UserDefinedFieldInfo ChangeFieldType(ZenreTix.Services87.UserDefinedFieldInfo info, ZenreTix.Services87.UDefFieldType fieldType, bool isIndexed)
        {
            return ZenreTix.Services87.Converters.UserDefinedFieldInfoConverter.ToServices87(InnerAgent.ChangeFieldType(ZenreTix.Services87.Converters.UserDefinedFieldInfoConverter.FromServices87(info), ZenreTix.Services87.Converters.UDefFieldTypeConverter.FromServices87(fieldType), isIndexed));
        }
        /// <summary>
        /// userGroupId is forwarded unchanged after the converted ownerType.
        /// </summary>
        public ZenreTix.Services87.UserDefinedFieldInfo[] GetUserDefinedPageOneFields(ZenreTix.Services87.UDefType ownerType, int userGroupId)
        {
            return ZenreTix.Services87.Converters.UserDefinedFieldInfoConverter.ToServices87(InnerAgent.GetUserDefinedPageOneFields(ZenreTix.Services87.Converters.UDefTypeConverter.FromServices87(ownerType), userGroupId));
        }
        public ZenreTix.Services87.UserDefinedFieldInfo[] GetPublishedUserDefinedPageOneFields(ZenreTix.Services87.UDefType ownerType, int userGroupId)
        {
            return ZenreTix.Services87.Converters.UserDefinedFieldInfoConverter.ToServices87(InnerAgent.GetPublishedUserDefinedPageOneFields(ZenreTix.Services87.Converters.UDefTypeConverter.FromServices87(ownerType), userGroupId));
        }
        /// <summary>
        /// The int from the inner publish is returned without conversion.
        /// </summary>
        public int Publish(ZenreTix.Services87.UDefType ownerType)
        {
            return InnerAgent.Publish(ZenreTix.Services87.Converters.UDefTypeConverter.FromServices87(ownerType));
        }
        public void Revert(ZenreTix.Services87.UDefType ownerType)
        {
            InnerAgent.Revert(ZenreTix.Services87.Converters.UDefTypeConverter.FromServices87(ownerType));
        }
        /// <summary>
        /// Uses the array overload of UserDefinedFieldInfoConverter.FromServices87 on the way in;
        /// nothing is returned.
        /// </summary>
        public void SaveUserDefinedFieldInfos(ZenreTix.Services87.UserDefinedFieldInfo[] infos)
        {
            InnerAgent.SaveUserDefinedFieldInfos(ZenreTix.Services87.Converters.UserDefinedFieldInfoConverter.FromServices87(infos));
        }
        /// <summary>
        /// DetectUnpublishedChanges and DetectColumnIdChanges convert ownerType the same way and
        /// return the inner bool unchanged.
        /// </summary>
        public bool DetectUnpublishedChanges(ZenreTix.Services87.UDefType ownerType)
        {
            return InnerAgent.DetectUnpublishedChanges(ZenreTix.Services87.Converters.UDefTypeConverter.FromServices87(ownerType));
        }
        public bool DetectColumnIdChanges(ZenreTix.Services87.UDefType ownerType)
        {
            return InnerAgent.DetectColumnIdChanges(ZenreTix.Services87.Converters.UDefTypeConverter.FromServices87(ownerType));
        }
        /// <summary>
        /// Only ownerType is converted; udefFieldId, userGroupId and fieldLineNo reach the inner
        /// agent in that order.
        /// </summary>
        public void SetUserDefinedPageOneField(ZenreTix.Services87.UDefType ownerType, int udefFieldId, int userGroupId, int fieldLineNo)
        {
            InnerAgent.SetUserDefinedPageOneField(ZenreTix.Services87.Converters.UDefTypeConverter.FromServices87(ownerType), udefFieldId, userGroupId, fieldLineNo);
        }
        public bool IsPublishEventActive(ZenreTix.Services87.UDefType type)
        {
            return InnerAgent.IsPublishEventActive(ZenreTix.Services87.Converters.UDefTypeConverter.FromServices87(type));
        }
        public bool IsAnyPublishEventActive()
        {
            return InnerAgent.IsAnyPublishEventActive();
        }
        /// <summary>
        /// The bool array from the inner agent is returned as is, with no converter.
        /// </summary>
        public bool[] GetChangedPageOneFields(ZenreTix.Services87.UDefType ownerType, int userGroupId)
        {
            return InnerAgent.GetChangedPageOneFields(ZenreTix.Services87.Converters.UDefTypeConverter.FromServices87(ownerType), userGroupId);
        }
        public void SetPageOneFieldGrouping(ZenreTix.Services87.UDefType ownerType, bool active)
        {
            InnerAgent.SetPageOneFieldGrouping(ZenreTix.Services87.Converters.UDefTypeConverter.FromServices87(ownerType), active);
        }
        /// <summary>
        /// The info is converted in and the updated info converted back; selectedListId is passed
        /// through.
        /// </summary>
        public ZenreTix.Services87.UserDefinedFieldInfo SetListTableIdAndUDListDefinitionIdFromSelectedListId(ZenreTix.Services87.UserDefinedFieldInfo info, int selectedListId)
        {
            return ZenreTix.Services87.Converters.UserDefinedFieldInfoConverter.ToServices87(InnerAgent.SetListTableIdAndUDListDefinitionIdFromSelectedListId(ZenreTix.Services87.Converters.UserDefinedFieldInfoConverter.FromServices87(info), selectedListId));
        }
        /// <summary>
        /// The inverse of the previous method in shape: info goes in and a plain int id comes out
        /// unconverted.
        /// </summary>
        public int FigureOutListIdFromListTableIdAndUDListDefinitionId(ZenreTix.Services87.UserDefinedFieldInfo info)
        {
            return InnerAgent.FigureOutListIdFromListTableIdAndUDListDefinitionId(ZenreTix.Services87.Converters.UserDefinedFieldInfoConverter.FromServices87(info));
        }
        /// <summary>
        /// rankedFieldsIds is passed as the caller's array reference, so its order is whatever the
        /// caller built.
        /// </summary>
        public void SetRankOnFields(ZenreTix.Services87.UDefType ownerType, int[] rankedFieldsIds)
        {
            InnerAgent.SetRankOnFields(ZenreTix.Services87.Converters.UDefTypeConverter.FromServices87(ownerType), rankedFieldsIds);
        }
        public void SetPublishStartSystemEvent(ZenreTix.Services87.UDefType ownerType)
        {
            InnerAgent.SetPublishStartSystemEvent(ZenreTix.Services87.Converters.UDefTypeConverter.FromServices87(ownerType));
        }
        /// <summary>
        /// tableName and includeStandard pass through, and the array result goes through
        /// FieldInfoBaseConverter's array overload.
        /// </summary>
        public ZenreTix.Services87.FieldInfoBase[] GetCustomFieldInfoList(string tableName, bool includeStandard)
        {
            return ZenreTix.Services87.Converters.FieldInfoBaseConverter.ToServices87(InnerAgent.GetCustomFieldInfoList(tableName, includeStandard));
        }
        /// <summary>
        /// Single-field counterpart of GetCustomFieldInfoList, using the non-array
        /// FieldInfoBaseConverter overload.
        /// </summary>
        public ZenreTix.Services87.FieldInfoBase GetCustomFieldInfo(string tableName, string fieldName)
        {
            return ZenreTix.Services87.Converters.FieldInfoBaseConverter.ToServices87(InnerAgent.GetCustomFieldInfo(tableName, fieldName));
        }
    }
}
