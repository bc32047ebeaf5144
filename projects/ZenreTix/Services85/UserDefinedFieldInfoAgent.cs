namespace ZenreTix.Services85
{
    /// <summary>
    /// The UserDefinedFieldInfo provide access to meta data for each user defined field in ZenreTix.
    /// </summary>
    public class UserDefinedFieldInfoAgent : AgentBase<ZenreTix.CRM.Services.IUserDefinedFieldInfoAgent>, IUserDefinedFieldInfoAgent
    {
        /// <summary>
        /// Creates the default user defined field info.
        /// </summary>
        /// <returns></returns>
        public UserDefinedFieldInfo CreateDefaultUserDefinedFieldInfo()
        {
            // The default field info is created by the current service and converted, so both
            // formats share one source of defaults.
            return ZenreTix.Services85.Converters.UserDefinedFieldInfoConverter.ToServices85(InnerAgent.CreateDefaultUserDefinedFieldInfo());
        }

        /// <summary>
        /// Saves the user defined field info.
        /// </summary>
        /// <param name="userDefinedFieldInfo">The user defined field info.</param>
        /// <returns></returns>
        public UserDefinedFieldInfo SaveUserDefinedFieldInfo(UserDefinedFieldInfo userDefinedFieldInfo)
        {
            // The field info is converted to the current format for saving and the stored result
            // is converted back.
            return ZenreTix.Services85.Converters.UserDefinedFieldInfoConverter.ToServices85(InnerAgent.SaveUserDefinedFieldInfo(ZenreTix.Services85.Converters.UserDefinedFieldInfoConverter.FromServices85(userDefinedFieldInfo)));
        }

        /// <summary>
        /// Deletes the user defined field info.
        /// </summary>
        /// <param name="userDefinedFieldInfoId">The user defined field info id.</param>
        public void DeleteUserDefinedFieldInfo(int userDefinedFieldInfoId)
        {
            InnerAgent.DeleteUserDefinedFieldInfo(userDefinedFieldInfoId);
        }

        /// <summary>
        /// Gets the user defined field info.
        /// </summary>
        /// <param name="userDefinedFieldInfoId">The user defined field info id.</param>
        /// <returns></returns>
        public UserDefinedFieldInfo GetUserDefinedFieldInfo(int userDefinedFieldInfoId)
        {
            return ZenreTix.Services85.Converters.UserDefinedFieldInfoConverter.ToServices85(InnerAgent.GetUserDefinedFieldInfo(userDefinedFieldInfoId));
        }

        /// <summary>
        /// Gets the user defined field list.
        /// </summary>
        /// <param name="ownerType">Type of the owner.</param>
        /// <returns></returns>
        public UserDefinedFieldInfo[] GetUserDefinedFieldList(UDefType ownerType)
        {
            // The owner type enum is converted before the call, since the two formats use
            // different enum types.
            return ZenreTix.Services85.Converters.UserDefinedFieldInfoConverter.ToServices85(InnerAgent.GetUserDefinedFieldList(ZenreTix.Services85.Converters.UDefTypeConverter.FromServices85(ownerType)));
        }

        /// <summary>
        /// Gets the published user defined field list.
        /// </summary>
        /// <param name="ownerType">Type of the owner.</param>
        /// <returns></returns>
        public UserDefinedFieldInfo[] GetPublishedUserDefinedFieldList(UDefType ownerType)
        {
            return ZenreTix.Services85.Converters.UserDefinedFieldInfoConverter.ToServices85(InnerAgent.GetPublishedUserDefinedFieldList(ZenreTix.Services85.Converters.UDefTypeConverter.FromServices85(ownerType)));
        }

        /// <summary>
        /// Gets the type of the user defined field from field label and.
        /// </summary>
        /// <param name="fieldLabel">The field label.</param>
        /// <param name="ownerType">Type of the owner.</param>
        /// <returns></returns>
        public UserDefinedFieldInfo GetUserDefinedFieldFromFieldLabel(string fieldLabel, UDefType ownerType)
        {
            return ZenreTix.Services85.Converters.UserDefinedFieldInfoConverter.ToServices85(InnerAgent.GetUserDefinedFieldFromFieldLabel(fieldLabel, ZenreTix.Services85.Converters.UDefTypeConverter.FromServices85(ownerType)));
        }

        /// <summary>
        /// Gets the published type of the user defined field from field label and.
        /// </summary>
        /// <param name="fieldLabel">The field label.</param>
        /// <param name="ownerType">Type of the owner.</param>
        /// <returns></returns>
        public UserDefinedFieldInfo GetPublishedUserDefinedFieldFromFieldLabel(string fieldLabel, UDefType ownerType)
        {
            return ZenreTix.Services85.Converters.UserDefinedFieldInfoConverter.ToServices85(InnerAgent.GetPublishedUserDefinedFieldFromFieldLabel(fieldLabel, ZenreTix.Services85.Converters.UDefTypeConverter.FromServices85(ownerType)));
        }

        /// <summary>
        /// Gets the type of the user defined field from prog id and.
        /// </summary>
        /// <param name="progId">The prog id.</param>
        /// <param name="ownerType">Type of the owner.</param>
        /// <returns></returns>
        public UserDefinedFieldInfo GetUserDefinedFieldFromProgId(string progId, UDefType ownerType)
        {
            return ZenreTix.Services85.Converters.UserDefinedFieldInfoConverter.ToServices85(InnerAgent.GetUserDefinedFieldFromProgId(progId, ZenreTix.Services85.Converters.UDefTypeConverter.FromServices85(ownerType)));
        }

        /// <summary>
        /// Gets the published type of the user defined field from prog id and.
        /// </summary>
        /// <param name="progId">The prog id.</param>
        /// <param name="ownerType">Type of the owner.</param>
        /// <returns></returns>
        public UserDefinedFieldInfo GetPublishedUserDefinedFieldFromProgId(string progId, UDefType ownerType)
        {
            return ZenreTix.Services85.Converters.UserDefinedFieldInfoConverter.ToServices85(InnerAgent.GetPublishedUserDefinedFieldFromProgId(progId, ZenreTix.Services85.Converters.UDefTypeConverter.FromServices85(ownerType)));
        }

        /// <summary>
        /// Gets the type of the user defined field from ids.
        /// </summary>
        /// <param name="ids">The ids.</param>
        /// <returns></returns>
        public UserDefinedFieldInfo[] GetUserDefinedFieldFromIds(int[] ids)
        {
            return ZenreTix.Services85.Converters.UserDefinedFieldInfoConverter.ToServices85(InnerAgent.GetUserDefinedFieldFromIds(ids));
        }

        /// <summary>
        /// Gets the type of the user defined field from prog ids.
        /// </summary>
        /// <param name="progIds">The prog ids.</param>
        /// <param name="ownerType">Type of the owner.</param>
        /// <returns></returns>
        public UserDefinedFieldInfo[] GetUserDefinedFieldFromProgIds(string[] progIds, UDefType ownerType)
        {
            return ZenreTix.Services85.Converters.UserDefinedFieldInfoConverter.ToServices85(InnerAgent.GetUserDefinedFieldFromProgIds(progIds, ZenreTix.Services85.Converters.UDefTypeConverter.FromServices85(ownerType)));
        }

        /// <summary>
        /// Creates the type of the user defined field info from owner and.
        /// </summary>
        /// <param name="ownerType">Type of the owner.</param>
        /// <param name="fieldType">Type of the field.</param>
        /// <returns></returns>
        public UserDefinedFieldInfo CreateUserDefinedFieldInfo(UDefType ownerType, UDefFieldType fieldType)
        {
            return ZenreTix.Services85.Converters.UserDefinedFieldInfoConverter.ToServices85(InnerAgent.CreateUserDefinedFieldInfo(ZenreTix.Services85.Converters.UDefTypeConverter.FromServices85(ownerType), ZenreTix.Services85.Converters.UDefFieldTypeConverter.FromServices85(fieldType)));
        }

        /// <summary>
        /// Changes the type of the field.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="fieldType">Type of the field.</param>
        /// <param name="isIndexed">if set to <c>true</c> [is indexed].</param>
        /// <returns></returns>
        public UserDefinedFieldInfo ChangeFieldType(UserDefinedFieldInfo info, UDefFieldType fieldType, bool isIndexed)
        {
            // The info and the new field type are both converted; the index flag passes through as
            // a plain bool.
            return ZenreTix.Services85.Converters.UserDefinedFieldInfoConverter.ToServices85(InnerAgent.ChangeFieldType(ZenreTix.Services85.Converters.UserDefinedFieldInfoConverter.FromServices85(info), ZenreTix.Services85.Converters.UDefFieldTypeConverter.FromServices85(fieldType), isIndexed));
        }

        /// <summary>
        /// Gets the user defined page one fields.
        /// </summary>
        /// <param name="ownerType">Type of the owner.</param>
        /// <param name="userGroupId">The user group id.</param>
        /// <returns></returns>
        public UserDefinedFieldInfo[] GetUserDefinedPageOneFields(UDefType ownerType, int userGroupId)
        {
            return ZenreTix.Services85.Converters.UserDefinedFieldInfoConverter.ToServices85(InnerAgent.GetUserDefinedPageOneFields(ZenreTix.Services85.Converters.UDefTypeConverter.FromServices85(ownerType), userGroupId));
        }

        /// <summary>
        /// Gets the published user defined page one fields.
        /// </summary>
        /// <param name="ownerType">Type of the owner.</param>
        /// <param name="userGroupId">The user group id.</param>
        /// <returns></returns>
        public UserDefinedFieldInfo[] GetPublishedUserDefinedPageOneFields(UDefType ownerType, int userGroupId)
        {
            return ZenreTix.Services85.Converters.UserDefinedFieldInfoConverter.ToServices85(InnerAgent.GetPublishedUserDefinedPageOneFields(ZenreTix.Services85.Converters.UDefTypeConverter.FromServices85(ownerType), userGroupId));
        }

        /// <summary>
        /// Publishes the specified owner type.
        /// </summary>
        /// <param name="ownerType">Type of the owner.</param>
        /// <returns></returns>
        public int Publish(UDefType ownerType)
        {
            // Only the owner type is converted; the returned int comes straight from the current
            // service.
            return InnerAgent.Publish(ZenreTix.Services85.Converters.UDefTypeConverter.FromServices85(ownerType));
        }

        /// <summary>
        /// Reverts the specified owner type.
        /// </summary>
        /// <param name="ownerType">Type of the owner.</param>
        public void Revert(UDefType ownerType)
        {
            InnerAgent.Revert(ZenreTix.Services85.Converters.UDefTypeConverter.FromServices85(ownerType));
        }

        /// <summary>
        /// Saves the user defined field infos.
        /// </summary>
        /// <param name="infos">The infos.</param>
        public void SaveUserDefinedFieldInfos(UserDefinedFieldInfo[] infos)
        {
            // The whole array is converted in one call before it is handed on.
            InnerAgent.SaveUserDefinedFieldInfos(ZenreTix.Services85.Converters.UserDefinedFieldInfoConverter.FromServices85(infos));
        }

        /// <summary>
        /// Detects the unpublished changes.
        /// </summary>
        /// <param name="ownerType">Type of the owner.</param>
        /// <returns></returns>
        public bool DetectUnpublishedChanges(UDefType ownerType)
        {
            return InnerAgent.DetectUnpublishedChanges(ZenreTix.Services85.Converters.UDefTypeConverter.FromServices85(ownerType));
        }

        /// <summary>
        /// Detects the column id change.
        /// </summary>
        /// <param name="ownerType">Type of the owner.</param>
        /// <returns></returns>
        public bool DetectColumnIdChanges(UDefType ownerType)
        {
            return InnerAgent.DetectColumnIdChanges(ZenreTix.Services85.Converters.UDefTypeConverter.FromServices85(ownerType));
        }

        /// <summary>
        /// Sets the user defined page one field.
        /// </summary>
        /// <param name="ownerType">Type of the owner.</param>
        /// <param name="udefFieldId">The udef field id.</param>
        /// <param name="userGroupId">The user group id.</param>
        /// <param name="fieldLineNo">The field line no.</param>
        public void SetUserDefinedPageOneField(UDefType ownerType, int udefFieldId, int userGroupId, int fieldLineNo)
        {
            // Field id, group id and line number pass through unchanged; only the owner type is
            // converted.
            InnerAgent.SetUserDefinedPageOneField(ZenreTix.Services85.Converters.UDefTypeConverter.FromServices85(ownerType), udefFieldId, userGroupId, fieldLineNo);
        }

        /// <summary>
        /// Determines whether [is publish event active] [the specified type].
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>
        ///   <c>true</c> if [is publish event active] [the specified type]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsPublishEventActive(UDefType type)
        {
            return InnerAgent.IsPublishEventActive(ZenreTix.Services85.Converters.UDefTypeConverter.FromServices85(type));
        }

        /// <summary>
        /// Determines whether [is any publish event active].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [is any publish event active]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsAnyPublishEventActive()
        {
            return InnerAgent.IsAnyPublishEventActive();
        }

        /// <summary>
        /// Gets the changed page one fields.
        /// </summary>
        /// <param name="ownerType">Type of the owner.</param>
        /// <param name="userGroupId">The user group id.</param>
        /// <returns></returns>
        public bool[] GetChangedPageOneFields(UDefType ownerType, int userGroupId)
        {
            // The bool array from the current service is returned as is, with no conversion.
            return InnerAgent.GetChangedPageOneFields(ZenreTix.Services85.Converters.UDefTypeConverter.FromServices85(ownerType), userGroupId);
        }

        /// <summary>
        /// Sets the page one field grouping.
        /// </summary>
        /// <param name="ownerType">Type of the owner.</param>
        /// <param name="active">The active.</param>
        public void SetPageOneFieldGrouping(UDefType ownerType, bool active)
        {
            InnerAgent.SetPageOneFieldGrouping(ZenreTix.Services85.Converters.UDefTypeConverter.FromServices85(ownerType), active);
        }

        /// <summary>
        /// Sets the list table id and UD list definition id from the selected list id.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="selectedListId">The selected list id.</param>
        /// <returns></returns>
        public UserDefinedFieldInfo SetListTableIdAndUDListDefinitionIdFromSelectedListId(UserDefinedFieldInfo info, int selectedListId)
        {
            // The info goes through both directions of the converter so the list ids set by the
            // service reach the caller.
            return ZenreTix.Services85.Converters.UserDefinedFieldInfoConverter.ToServices85(InnerAgent.SetListTableIdAndUDListDefinitionIdFromSelectedListId(ZenreTix.Services85.Converters.UserDefinedFieldInfoConverter.FromServices85(info), selectedListId));
        }

        /// <summary>
        /// Figures out list id.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <returns></returns>
        public int FigureOutListIdFromListTableIdAndUDListDefinitionId(UserDefinedFieldInfo info)
        {
            // The info is converted only as input; the result is a plain int.
            return InnerAgent.FigureOutListIdFromListTableIdAndUDListDefinitionId(ZenreTix.Services85.Converters.UserDefinedFieldInfoConverter.FromServices85(info));
        }

        /// <summary>
        /// Sets the rank on fields.
        /// </summary>
        /// <param name="ownerType">Type of the owner.</param>
        /// <param name="rankedFieldsIds">The ranked fields ids.</param>
        public void SetRankOnFields(UDefType ownerType, int[] rankedFieldsIds)
        {
            // The ranked id array is passed on in the order given.
            InnerAgent.SetRankOnFields(ZenreTix.Services85.Converters.UDefTypeConverter.FromServices85(ownerType), rankedFieldsIds);
        }

        /// <summary>
        /// Sets the publish start system event.
        /// </summary>
        /// <param name="ownerType">Type of the owner.</param>
        public void SetPublishStartSystemEvent(UDefType ownerType)
        {
            InnerAgent.SetPublishStartSystemEvent(ZenreTix.Services85.Converters.UDefTypeConverter.FromServices85(ownerType));
        }

        
    }
}
