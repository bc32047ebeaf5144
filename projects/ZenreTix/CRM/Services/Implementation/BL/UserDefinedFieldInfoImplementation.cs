/*
 * Manages the admin-side definitions of user-defined fields. It converts between stored field rows
 * and UserDefinedFieldInfo objects, creates new definitions on free database columns, validates
 * and saves them, and handles deletion, page-one line placement, list-table mapping and
 * publishing. Lookups mostly read UDefFieldAdminCache for working definitions, while the
 * GetPublished methods and the HasBeenPublished flag read UDefFieldCache. Every method that writes
 * stored data starts with CheckPermissions, and save also refuses to run while a publish event is
 * active for the owner type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.BatchProcessing;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Services;
using ZenreTix.Data.Dictionary;
using ZenreTix.Exceptions;
using ZenreTix.Data.Cache;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Stateless static service: all state lives in the stored rows, the two caches and the info
    /// objects passed in and out.
    /// </summary>
    public class UserDefinedFieldInfoImplementation
    {

        /// <summary>
        /// Builds a blank definition with zero or empty values, owner type Document and field type
        /// SoNumber. It still requires admin rights, so CreateUserDefinedFieldInfo, which starts
        /// from it, does too.
        /// </summary>
        public static UserDefinedFieldInfo CreateDefault()
        {

            CheckPermissions();

            //We default the UDefIdentity and TabOrder to 0 because those are best calculated in the "CreateUserDefinedFieldInfo"
            UserDefinedFieldInfo info = new UserDefinedFieldInfo
            {
                ColumnId = 0,
                FieldDefault = string.Empty,
                FieldHeight = 0,
                FieldLabel = string.Empty,
                FieldLeft = 0,
                FieldTop = 0,
                FieldType = UDefFieldType.SoNumber,
                FieldWidth = 0,
                FormatMask = string.Empty,
                HideLabel = false,
                IsIndexed = false,
                LabelHeight = 0,
                LabelLeft = 0,
                LabelTop = 0,
                LabelWidth = 0,
                LastVersionId = 0,
                ListTableId = 0,
                IsMandatory = false,
                Type = UDefType.Document,
                Page1LineNo = 0,
                ProgId = string.Empty,
                IsReadOnly = false,
                ShortLabel = string.Empty,
                TabOrder = 0,
                TextLength = 0,
                Tooltip = string.Empty,
                UdefIdentity = 0,
                UDListDefinitionId = 0,
                Justification = UdefJustification.Left,
                Version = 0,
                TemplateVariableName = string.Empty,
                HasBeenPublished = false,
            };

            return info;
        }
        public static UserDefinedFieldInfo    GetFromId(int userDefinedFieldId)
        {

            // Returns null when the admin cache has no row for the id, because
            // BuildFieldInfoFromRow passes null through.
            return BuildFieldInfoFromRow(UDefFieldAdminCache.GetCurrent().GetFromId(userDefinedFieldId));
        }

        
        /// <summary>
        /// Throws SoException at the first rule broken, checked in this order: version, column,
        /// template name, list table, ProgId. save calls it after any column reassignment and
        /// before copying values to the row, so a failure leaves the row unwritten.
        /// </summary>
        private static void EnsureValid(UserDefinedFieldInfo info)
        {

            // The info must carry the current admin version of its owner type. Infos from
            // CreateUserDefinedFieldInfo get it, while infos read from rows carry whatever the row
            // holds.
            if ((short)UdefHelper.GetAdminVersion(info.Type) != info.Version)
            {

                throw new SoException("Wrong version", true);
            }

            if (info.ColumnId <= 0)
            {

                throw new SoException("ColumnId not valid", true);
            }

            // The template variable name is derived from type, field type and column, so an info
            // whose ColumnId was changed without recomputing the name fails here.
            if (info.TemplateVariableName !=

                UdefHelper.GetTemplateVariableName(info.Type, info.FieldType, info.ColumnId))
            {

                throw new SoException("Cannot save UserDefinedFieldInfo because of mismatch in template variable name - ColumnId is probably wrong", true);
            }

            // For list fields, the three values 30001, 30002 and 30003 pass without a dictionary
            // lookup. Any other ListTableId must be a table number the dictionary knows.
            if (info.FieldType == UDefFieldType.SoList && info.ListTableId != 30001 && info.ListTableId != 30002
                && info.ListTableId != 30003 && QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(info.ListTableId) == null)
            {

                throw new SoException("Cannot save a udeffield entity with fieldType List when ListTableId is not a valid table id", true);

            }

            // The field's own id is passed as ignoreId so that an existing field does not clash
            // with its own stored ProgId.
            if (CheckUniqueProgId(info.Type, info.ProgId, info.UDefFieldId) == false)
            {

                throw new SoException("ProgId not unique", true);

            }

        }
        
        /// <summary>
        /// Returns the same object it was given, now updated with the stored UDefFieldId and any
        /// column, index or text-length changes that save made to it.
        /// </summary>
        public static UserDefinedFieldInfo Save(UserDefinedFieldInfo info)
        {

            save(info);

            return info;
        }
        
        /// <summary>
        /// Shared by Save, SaveUserDefinedFieldInfos and SetUserDefinedPageOneOnEntity. The steps
        /// run in this order: permission check, publish guard, clearing of properties the field
        /// type does not use, column reassignment, validation, row write, then page-one cleanup.
        /// </summary>
        private static void save(UserDefinedFieldInfo info)
        {

            CheckPermissions();

            if (IsPublishEventActive(info.Type))
            {

                throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
            }

            //If FieldType is different from SoString and SoTextBox then we ensure to reset the TextLength property.
            if (info.FieldType != UDefFieldType.SoString && info.FieldType != UDefFieldType.SoTextBox)
            {

                info.TextLength = 0;
            }

            //If FieldType is different from SoList, we set the ListTableId to 0 and the UDListDefinitionId to 0
            if (info.FieldType != UDefFieldType.SoList)
            {

                info.ListTableId = 0;
                info.UDListDefinitionId = 0;
            }

            UDefFieldRow udefFieldRow;

            // A positive id loads the existing row to update. Zero or a negative id creates a new
            // row, whose id is known only after Save.
            if (info.UDefFieldId > 0)
            {

                udefFieldRow = UDefFieldRow.GetFromIdxUDefFieldId(info.UDefFieldId);
            }
            else
            {
                udefFieldRow = UDefFieldRow.CreateNew();
            }

            // When the field type or index flag differs from what is stored, the field needs a
            // different physical column. ChangeFieldType picks one and recomputes ColumnId and
            // TemplateVariableName before EnsureValid checks them. It mutates and returns the same
            // instance, so the caller's object sees the change.
            if (info.FieldType != (UDefFieldType)udefFieldRow.FieldType ||
                info.IsIndexed != (udefFieldRow.Indexed == 1))
            {

                info = UserDefinedFieldInfoImplementation.ChangeFieldType(info,
                info.FieldType, info.IsIndexed);
            }

            EnsureValid(info);

            udefFieldRow.ColumnId = info.ColumnId;
            udefFieldRow.FieldDefault = info.FieldDefault;
            udefFieldRow.FieldHeight = info.FieldHeight;
            udefFieldRow.FieldLabel = info.FieldLabel;
            udefFieldRow.FieldLeft = info.FieldLeft;
            udefFieldRow.FieldTop = info.FieldTop;
            udefFieldRow.FieldType = (short)info.FieldType;
            udefFieldRow.FieldWidth = info.FieldWidth;
            udefFieldRow.FormatMask = info.FormatMask;
            // Booleans are stored as short flags 1 and 0, and BuildFieldInfoFromRow reads any
            // nonzero value back as true.
            udefFieldRow.HideLabel = (short)(info.HideLabel ? 1 : 0);
            udefFieldRow.Indexed = (short)(info.IsIndexed ? 1 : 0);
            udefFieldRow.Mandatory = (short)(info.IsMandatory ? 1 : 0);
            udefFieldRow.ReadOnly = (short)(info.IsReadOnly ? 1 : 0);
            udefFieldRow.LabelHeight = info.LabelHeight;
            udefFieldRow.LabelLeft = info.LabelLeft;
            udefFieldRow.LabelTop = info.LabelTop;
            udefFieldRow.LabelWidth = info.LabelWidth;
            udefFieldRow.LastVersionId = info.LastVersionId;
            udefFieldRow.ListTableId = info.ListTableId;
            // The owner type enum is stored as OwnerTableId, and BuildFieldInfoFromRow casts it
            // back to UDefType.
            udefFieldRow.OwnerTableId = (short)info.Type;
            udefFieldRow.Page1LineNo = info.Page1LineNo;
            udefFieldRow.ProgId = info.ProgId;
            udefFieldRow.ShortLabel = info.ShortLabel;
            udefFieldRow.TabOrder = info.TabOrder;
            udefFieldRow.TextLength = info.TextLength;
            udefFieldRow.Tooltip = info.Tooltip;
            udefFieldRow.UdefIdentity = info.UdefIdentity;
            udefFieldRow.UDListDefinitionId = info.UDListDefinitionId;
            udefFieldRow.Justification = info.Justification;
            udefFieldRow.Version = info.Version;
            udefFieldRow.Save();

            // Copies back the id, so that saving a newly created field's info again updates the
            // row instead of creating a second one.
            info.UDefFieldId = udefFieldRow.UDefFieldId;

            // The field claims its line only after it is stored. RemovePage1LineNo then clears the
            // same line on every other field of the type, which keeps at most one field per
            // page-one line.
            if (info.Page1LineNo > 0)
            {

                RemovePage1LineNo(info.Type, info.Page1LineNo, udefFieldRow.UDefFieldId);
            }

        }
        private static void RemovePage1LineNo(UDefType ownerType, int page1LineNo, int ignoreId)
        {

            if (page1LineNo <= 0 || page1LineNo > 3)
            {

                throw new SoException(string.Format("Invalid page number {0} for a page1 field", page1LineNo), true);

            }

            UDefFieldRows.CustomSearch udefFieldRowsSearch = new UDefFieldRows.CustomSearch();

            udefFieldRowsSearch.Restriction =
                udefFieldRowsSearch.TableInfo.Version.Equal(
                    S.Parameter(UdefHelper.GetAdminVersion(ownerType)))
                .And
                (udefFieldRowsSearch.TableInfo.OwnerTableId.Equal(
                    S.Parameter(ownerType)));

            UDefFieldRows udefFieldRows = udefFieldRowsSearch.ToUDefFieldRows();

            foreach (UDefFieldRow udefFieldRow in udefFieldRows)
            {

                if (udefFieldRow.Page1LineNo == page1LineNo && udefFieldRow.UDefFieldId != ignoreId)
                {

                    udefFieldRow.Page1LineNo = 0;
                }
            }

            udefFieldRows.Save();
        }

        /// <summary>
        /// Ids of zero or below are ignored. The field row is deleted if found, its group-line rows
        /// are removed as well, and both caches are refreshed so later lookups don't return the
        /// deleted definition.
        /// </summary>
        public static void Delete(int userDefinedFieldId)
        {

            CheckPermissions();

            if (userDefinedFieldId > 0)
            {
                UDefFieldRow udefFieldRow = UDefFieldRow.GetFromIdxUDefFieldId(userDefinedFieldId);

                if (udefFieldRow != null && !udefFieldRow.IsNew)
                {
                    udefFieldRow.Delete();
                }

                UDefFieldGLRows.GetFromIdxUDefFieldId(userDefinedFieldId).Delete();
                UDefFieldCache.GetCurrent().Refresh();
                UDefFieldAdminCache.GetCurrent().Refresh();
            }
        }

        public static UserDefinedFieldInfo[] GetUserDefinedPageOneFields(UDefType ownerType, int userGroupId)
        {

            UserDefinedFieldInfo[] temp = new UserDefinedFieldInfo[3];

            foreach (UDefFieldCacheBase.PageOneFieldInfo pageOneField in UDefFieldAdminCache.GetCurrent()
            .GetPageOneFieldsFromType(ownerType, userGroupId))
            {

                temp[pageOneField.LineNumber - 1] = BuildFieldInfoFromRow(pageOneField.FieldRow);
            }

            return temp;
        }

        /// <summary>
        /// A userGroupId of 0 places the field on the field row itself, and any other id records
        /// the placement in a per-group row. The admin cache is refreshed afterwards so lookups see
        /// the new placement.
        /// </summary>
        public static void SetUserDefinedPageOneField(UDefType ownerType,
            int udefFieldId, int userGroupId, int fieldLineNo)
        {

            CheckPermissions();

            if (userGroupId == 0)
            {

                SetUserDefinedPageOneOnEntity(ownerType, udefFieldId, fieldLineNo);

            }
            else
            {

                SetUserDefinedPageOneOnGroup(ownerType, udefFieldId, userGroupId, fieldLineNo);
            }

            UDefFieldAdminCache.GetCurrent().Refresh();
        }

        /// <summary>
        /// A nonzero udefFieldId loads that field and moves it to fieldLineNo. With 0, the field
        /// currently on that line for the owner type and admin version is found and taken off the
        /// line. save does the writing either way, so its checks and the clearing of other fields
        /// on the line apply; if no row is found, IsNew holds and nothing changes.
        /// </summary>
        private static void SetUserDefinedPageOneOnEntity(UDefType ownerType,
            int udefFieldId, int fieldLineNo)
        {

            UDefFieldRow udefFieldRow;

            if (udefFieldId != 0)
            {

                udefFieldRow = UDefFieldRow.GetFromIdxUDefFieldId(udefFieldId);

            }
            else
            {

                UDefFieldRow.CustomSearch search = new UDefFieldRow.CustomSearch();

                search.Restriction =

                search.TableInfo.OwnerTableId.Equal(
                S.Parameter((int)ownerType))
                .And
                (search.TableInfo.Page1LineNo.Equal(
                S.Parameter(fieldLineNo)))
                .And
                (search.TableInfo.Version.Equal(
                S.Parameter((short)UdefHelper.GetAdminVersion(ownerType))));

                // Assigns the search object straight to the row variable, which relies on a
                // conversion the row type defines from its search.
                udefFieldRow = search;
            }

            if (!udefFieldRow.IsNew)
            {

                UserDefinedFieldInfo info = BuildFieldInfoFromRow(udefFieldRow);

                if (udefFieldId == 0)
                {

                    info.Page1LineNo = 0;

                }
                else
                {

                    info.Page1LineNo = (short)fieldLineNo;
                }

                save(info);
            }
        }

        /// <summary>
        /// Finds the group row for this line, group and owner type by joining to the field table,
        /// then overwrites its field id, so each group keeps one field per line. With udefFieldId
        /// 0, the row is saved pointing at no field.
        /// </summary>
        private static void SetUserDefinedPageOneOnGroup(UDefType ownerType,
            int udefFieldId, int userGroupId, int fieldLineNo)
        {

            UDefFieldGLRow.CustomSearch search = new UDefFieldGLRow.CustomSearch();

            // Line numbers are converted to the admin numbering before they are searched for or
            // stored.
            int adminLineNo = UdefHelper.ConvertToAdminLineNo(fieldLineNo);

            UDefFieldTableInfo udefInfo = TablesInfo.GetUDefFieldTableInfo();

            search.JoinRestriction.InnerJoin(udefInfo.UDefFieldId.Equal(
                search.TableInfo.UDefFieldId));

            search.Restriction =

            search.TableInfo.FieldLineNo.Equal(
            S.Parameter(adminLineNo))
            .And
            (search.TableInfo.GroupId.Equal(
            S.Parameter(userGroupId)))
            .And
            (udefInfo.OwnerTableId.Equal(
            S.Parameter((int)ownerType)));

            UDefFieldGLRow udefFieldGLRow = search.ToUDefFieldGLRow();

            udefFieldGLRow.FieldLineNo = (short)adminLineNo;
            udefFieldGLRow.GroupId = userGroupId;
            udefFieldGLRow.UDefFieldId = udefFieldId;
            udefFieldGLRow.Save();

        }

        /// <summary>
        /// Returns one info per row the admin cache holds for the type, in the cache's order. A
        /// type with no fields gives an empty array.
        /// </summary>
        public static UserDefinedFieldInfo[] GetUserDefinedFieldList(UDefType ownerType)
        {
            UDefFieldRows udefFieldRows = UDefFieldAdminCache.GetCurrent().GetFromType(ownerType);

            UserDefinedFieldInfo[] temp = new UserDefinedFieldInfo[udefFieldRows.Count];

            for (int i = 0; i < udefFieldRows.Count; i++)
            {

                UDefFieldRow udefFieldRow = udefFieldRows[i];

                temp[i] = BuildFieldInfoFromRow(udefFieldRow);
            }

            return temp;
        }
        public static UserDefinedFieldInfo GetUserDefinedFieldFromFieldLabel(string fieldLabel, UDefType ownerType)
        {
            return BuildFieldInfoFromRow(UDefFieldAdminCache.GetCurrent().GetFromFieldLabel(fieldLabel, ownerType));
        }
        public static UserDefinedFieldInfo GetUserDefinedFieldFromProgId(string progId, UDefType ownerType)
        {
            return BuildFieldInfoFromRow(UDefFieldAdminCache.GetCurrent().GetFromProgId(progId, ownerType));
        }
        /// <summary>
        /// Looks up each id separately, and an unknown id adds a null entry, so the result has the
        /// same length and order as ids.
        /// </summary>
        public static UserDefinedFieldInfo[] GetUserDefinedFieldFromIds(int[] ids)
        {
            List<UserDefinedFieldInfo> list = new List<UserDefinedFieldInfo>();
            foreach (int id in ids)
            {
                UDefFieldRow row = UDefFieldAdminCache.GetCurrent().GetFromId(id);

                list.Add(BuildFieldInfoFromRow(row));
            }

            return list.ToArray();
        }
        /// <summary>
        /// Works like the id variant: one entry per ProgId, null where no field of the owner type
        /// has it.
        /// </summary>
        public static UserDefinedFieldInfo[] GetUserDefinedFieldFromProgIds(string[] progIds, UDefType ownerType)
        {
            List<UserDefinedFieldInfo> list = new List<UserDefinedFieldInfo>();
            foreach (string progId in progIds)
            {
                UDefFieldRow row = UDefFieldAdminCache.GetCurrent().GetFromProgId(progId, ownerType);

                list.Add(BuildFieldInfoFromRow(row));
            }

            return list.ToArray();
        }
        /// <summary>
        /// Saves each info in turn. An exception from one info stops the loop, so earlier infos
        /// stay saved and later ones are not attempted.
        /// </summary>
        public static void SaveUserDefinedFieldInfos(UserDefinedFieldInfo[] infos)
        {

            foreach (UserDefinedFieldInfo info in infos)
            {

                save(info);
            }
        }
        /// <summary>
        /// Builds a new definition but does not save it. Tab order and identity go one past the
        /// highest among the type's fields, a free physical column of the requested type is chosen,
        /// and layout, text length and rights get starting values. Example: rows with TabOrder 3
        /// and 7 and UdefIdentity 2 and 4 give TabOrder 8 and ProgId "ZenreTix:5" if that name is
        /// free.
        /// </summary>
        public static UserDefinedFieldInfo CreateUserDefinedFieldInfo(UDefType ownerType, UDefFieldType fieldType)
        {

            UserDefinedFieldInfo info = CreateDefault();

            UDefFieldRows udefFieldRows = UDefFieldAdminCache.GetCurrent().GetFromType(ownerType);

            int tabOrder = 0;

            int udefIdentity = 0;

            foreach (UDefFieldRow udefFieldRow in udefFieldRows)
            {

                if (udefFieldRow.TabOrder > tabOrder)
                {

                    tabOrder = udefFieldRow.TabOrder;

                }

                if (udefFieldRow.UdefIdentity > udefIdentity)
                {

                    udefIdentity = udefFieldRow.UdefIdentity;
                }
            }

            tabOrder++;

            udefIdentity++;

            info.Type = ownerType;

            info.TabOrder = (short)tabOrder;

            info.Version = (short)UdefHelper.GetAdminVersion(ownerType);

            // Only non-indexed columns are requested here, and a null result aborts creation with
            // SoException.
            FieldInfo virtualField = UdefHelper.FindAvailableField(ownerType, fieldType, false);

            if (virtualField == null)
            {

                throw new ZenreTix.Exceptions.SoException("Unable to find a available field in the database", true);

            }

            info.FieldType = fieldType;
            info.ColumnId = virtualField.Definition.FieldNumber;

            info.TemplateVariableName =
                UdefHelper.GetTemplateVariableName(info.Type, info.FieldType, info.ColumnId);

            info.ProgId = "ZenreTix:" + Convert.ToString(udefIdentity);

            // Skips ahead until a ProgId is free. Note that the post-increment first retries the
            // same number once. For example, if "ZenreTix:5" is taken, the loop tries 5 again,
            // then 6. UdefIdentity ends up one past the number last tried.
            while (!CheckUniqueProgId(ownerType, info.ProgId))
            {

                info.ProgId = "ZenreTix:" + Convert.ToString(udefIdentity++);
            }

            info.UdefIdentity = udefIdentity;

            // Text fields start at 20 characters and text boxes at 40. Other types keep TextLength
            // 0, which save also enforces.
            if (fieldType == UDefFieldType.SoString)
            {

                info.TextLength = 20;

            }
            else if (fieldType == UDefFieldType.SoTextBox)
            {

                info.TextLength = 40;

            }

            // Label and field both start at a fixed size of 100 by 17. SuggestLocation then picks
            // positions using the label size, and the results are narrowed to short.
            info.LabelWidth = 100;
            info.LabelHeight = 17;
            info.FieldWidth = 100;
            info.FieldHeight = 17;

            int tempLabelLeft;
            int tempLabelTop;
            int tempFieldLeft;
            int tempFieldTop;

            UdefHelper.SuggestLocation(ownerType, out tempLabelLeft, out tempLabelTop, info.LabelWidth, info.LabelHeight,
                out tempFieldLeft, out tempFieldTop);

            info.LabelLeft = (short)tempLabelLeft;
            info.LabelTop = (short)tempLabelTop;
            info.FieldLeft = (short)tempFieldLeft;
            info.FieldTop = (short)tempFieldTop;

            // Sets the IsIndexed and IsMandatory rights. Because UDefFieldId is still 0 here, this
            // may also force IsIndexed to true.
            UpdateFieldRights(info);

            return info;
        }

        /// <summary>
        /// Moves the info to a free column for the requested type and index flag, falling back to a
        /// non-indexed column when no indexed one is free, and throws only if neither exists. It
        /// then recomputes ColumnId, the template name and default text lengths, and resets the
        /// rights.
        /// </summary>
        public static UserDefinedFieldInfo ChangeFieldType(UserDefinedFieldInfo info, UDefFieldType fieldType, bool isIndexed)
        {

            FieldInfo virtualField = UdefHelper.FindAvailableField(info.Type, fieldType, isIndexed);

            if (isIndexed && virtualField == null)
            {

                isIndexed = false;

                virtualField = UdefHelper.FindAvailableField(info.Type, fieldType, isIndexed);
            }

            if (virtualField == null)
            {

                throw new SoException("Unable to find a available field in the database", true);
            }

            // Since && binds looser than |, this is true when the field type stays the same and
            // either the old flag or the requested flag is set. It is evaluated before IsIndexed
            // is overwritten below. Example: same type, old flag false, requested true but the
            // fallback made it false gives false.
            bool indexPropertyChanged = info.FieldType == fieldType && info.IsIndexed | isIndexed;

            info.IsIndexed = isIndexed;
            info.FieldType = fieldType;
            info.ColumnId = virtualField.Definition.FieldNumber;

            info.TemplateVariableName =
                UdefHelper.GetTemplateVariableName(info.Type, info.FieldType, info.ColumnId);

            if (info.TextLength == 0 && fieldType == UDefFieldType.SoString)
            {

                info.TextLength = 20;

            }
            else if (info.TextLength == 0 && fieldType == UDefFieldType.SoTextBox)
            {

                info.TextLength = 40;

            }

            UpdateFieldRights(info);

            // Must follow UpdateFieldRights, which replaces FieldProperties with a new dictionary.
            // Here IsIndexed is made read-only, overriding the right UpdateFieldRights chose.
            if (indexPropertyChanged == true)
            {

                info.FieldProperties.Remove("IsIndexed");

                info.FieldProperties.Add("IsIndexed", new FieldProperty(
                RightsFactory.Get(EFieldRight.Read),
                typeof(bool)));
            }
            return info;
        }

        /// <summary>
        /// Recomputes the editability rights from which free columns remain, and replaces
        /// FieldProperties, dropping any entries set earlier.
        /// </summary>
        private static void UpdateFieldRights(UserDefinedFieldInfo info)
        {

            FieldInfo virtualFieldWithIndex = UdefHelper.FindAvailableFieldWithIndex(info.Type, info.FieldType);

            FieldInfo virtualFieldWithoutIndex = UdefHelper.FindAvailableFieldWithoutIndex(info.Type, info.FieldType);

            EFieldRight indexRight = EFieldRight.Update;

            // For an unsaved field, the index flag stays editable only when both an indexed and a
            // non-indexed column are free.
            if (info.UDefFieldId <= 0)
            {

                if (virtualFieldWithIndex == null || virtualFieldWithoutIndex == null)
                {

                    indexRight = EFieldRight.Read;

                    if (virtualFieldWithoutIndex == null)
                    {

                        //This is true because we have at least one index available.
                        info.IsIndexed = true;

                    }
                }
            }

            // For a saved field, the flag is read-only when no column of the kind it would switch
            // to is free. For example, an indexed field with no free non-indexed column cannot be
            // unindexed.
            if (info.UDefFieldId > 0)
            {

                if (info.IsIndexed && virtualFieldWithoutIndex == null)
                {

                    indexRight = EFieldRight.Read;
                }

                if (!info.IsIndexed && virtualFieldWithIndex == null)
                {

                    indexRight = EFieldRight.Read;
                }
            }

            EFieldRight mandatoryRight = EFieldRight.Update;

            // Boolean fields cannot be mandatory, so the flag is cleared and made read-only.
            if (info.FieldType == UDefFieldType.SoBoolean)
            {

                mandatoryRight = EFieldRight.Read;
                info.IsMandatory = false;
            }

            info.FieldProperties = new FieldPropertyDictionary();

            info.FieldProperties.Add("IsIndexed", new FieldProperty(
            RightsFactory.Get(indexRight),
            typeof(bool)));

            info.FieldProperties.Add("IsMandatory", new FieldProperty(
            RightsFactory.Get(mandatoryRight),
            typeof(bool)));
        }

        /// <summary>
        /// Loads the type's rows at the current admin version, excluding ignoreId, and reports
        /// whether none of them has this ProgId, using an exact, case-sensitive string match. The
        /// default ignoreId of 0 is what new fields pass, since they have no id yet.
        /// </summary>
        private static bool CheckUniqueProgId(UDefType ownerType, string progId, int ignoreId = 0)
        {

            UDefFieldRows.CustomSearch udefFieldRowsSearch = new UDefFieldRows.CustomSearch();

            udefFieldRowsSearch.Restriction =
                udefFieldRowsSearch.TableInfo.Version.Equal(
                    S.Parameter(UdefHelper.GetAdminVersion(ownerType)))    //Do not load version 1 entities.
                .And
                (udefFieldRowsSearch.TableInfo.OwnerTableId.Equal(
                S.Parameter(ownerType)))
                .And
                (udefFieldRowsSearch.TableInfo.UDefFieldId.UnEqual(
                 S.Parameter(ignoreId))); //Don't load these (because we do NOT want unique progID check to fail because of this fact).

            UDefFieldRows udefFieldRows = UDefFieldRows.GetFromCustomSearch(udefFieldRowsSearch);

            foreach (UDefFieldRow udefFieldRow in udefFieldRows)
            {

                // The ignoreId test repeats the search restriction, so the result holds even if
                // the search returned that row.
                if (udefFieldRow.ProgId == progId && udefFieldRow.UDefFieldId != ignoreId)
                {

                    return false;
                }
            }

            return true;
        }
        
        /// <summary>
        /// Null in gives null out, which is how every lookup here returns null for a missing field.
        /// Each call creates a fresh info, so edits to it reach the stored row only when save
        /// writes them.
        /// </summary>
        private static UserDefinedFieldInfo BuildFieldInfoFromRow(UDefFieldRow row)
        {
            if (row == null)
            {

                return null;
            }

            UserDefinedFieldInfo info = new UserDefinedFieldInfo();

            info.UDefFieldId = row.UDefFieldId;
            info.ColumnId = row.ColumnId;
            info.FieldDefault = row.FieldDefault;
            info.FieldHeight = row.FieldHeight;
            info.FieldLabel = row.FieldLabel;
            info.FieldLeft = row.FieldLeft;
            info.FieldProperties = null;
            info.FieldTop = row.FieldTop;
            info.FieldType = (UDefFieldType)row.FieldType;
            info.FieldWidth = row.FieldWidth;
            info.FormatMask = row.FormatMask;
            info.HideLabel = row.HideLabel != 0;
            info.IsIndexed = row.Indexed != 0;
            info.IsMandatory = row.Mandatory != 0;
            info.IsReadOnly = row.ReadOnly != 0;
            info.LabelHeight = row.LabelHeight;
            info.LabelLeft = row.LabelLeft;
            info.LabelTop = row.LabelTop;
            info.LabelWidth = row.LabelWidth;
            info.LastVersionId = row.LastVersionId;
            info.ListTableId = row.ListTableId;
            info.Type = (UDefType)row.OwnerTableId;
            info.Page1LineNo = row.Page1LineNo;
            info.ProgId = row.ProgId;
            info.ShortLabel = row.ShortLabel;
            info.TabOrder = row.TabOrder;
            info.TextLength = row.TextLength;
            info.Tooltip = row.Tooltip;
            info.UdefIdentity = row.UdefIdentity;
            info.UDListDefinitionId = row.UDListDefinitionId;
            info.Justification = row.Justification;
            info.Version = row.Version;
            // The list name is derived from the stored pair of list table and definition id.
            info.MdoListName = ZenreTix.CRM.ListsHelper.GetMdoTableName(row.ListTableId, row.UDListDefinitionId);

            // A field counts as published when the published cache has a field with the same owner
            // type and UdefIdentity. The match uses UdefIdentity, not UDefFieldId.
            if (global::ZenreTix.Data.Cache.UDefFieldCache.GetCurrent().GetFromUdefIdentity(info.UdefIdentity, info.Type) != null)
            {
                info.HasBeenPublished = true;
            }

            // Recomputed from type, field type and column instead of read from the row, so it
            // agrees with what EnsureValid expects for that column.
            info.TemplateVariableName =
                    UdefHelper.GetTemplateVariableName(info.Type, info.FieldType, info.ColumnId);

            //This is to avoid errors in the FieldSetupUserControl when we re-open the Udef Admin window.
            if (info.Justification != UdefJustification.Left && info.Justification != UdefJustification.Right)
            {

                info.Justification = UdefJustification.Left;
            }

            // Gives every info read from a row freshly computed rights, replacing the null
            // assigned above.
            UpdateFieldRights(info);

            return info;
        }
        
        /// <summary>
        /// Either the admin-udef or the admin-all function right is enough. A user lacking both
        /// gets SoIllegalOperationException before any change is made.
        /// </summary>
        private static void CheckPermissions()
        {

            FunctionRightCache rightCache = FunctionRightCache.GetCurrent();

            if (!rightCache.HasFunctionRight("admin-udef")
                && !rightCache.HasFunctionRight("admin-all"))
            {

                throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
            }
        }


        /// <summary>
        /// If DetectColumnIdChanges reports changes, a batch task named UdefPublishBatchPlugin is
        /// queued with the owner type as its parameter, and the value returned by SaveBatchTaskInfo
        /// is returned. Otherwise PublishSmallChanges runs directly and the method returns 0.
        /// </summary>
        public static int Publish(UDefType ownerType)
        {


            CheckPermissions();

            bool columnIdChanges = UdefPublishHelper.DetectColumnIdChanges(ownerType);

            if (columnIdChanges)
            {

                StringDictionary parameters = new StringDictionary();
                parameters.Add("ownerType", ownerType.ToString());

                BatchTaskInfo info = new BatchTaskInfo();
                info.Name = "UdefPublishBatchPlugin";
                info.ProgressDescription = "[SR_FIELDS_PUBLISH_STARTED]";
                info.ProgressPercent = 1;

                return BatchData.SaveBatchTaskInfo(info, parameters);
            }


            UdefPublishHelper.PublishSmallChanges(ownerType);

            return 0;
        }
        
        /// <summary>
        /// Requires admin rights before handing the owner type to UdefPublishHelper.Revert.
        /// </summary>
        public static void Revert(UDefType ownerType)
        {

            CheckPermissions();

            UdefPublishHelper.Revert(ownerType);
        }

        /// <summary>
        /// These read-only checks need no admin rights. save uses this one to block edits while a
        /// publish event is active.
        /// </summary>
        public static bool IsPublishEventActive(UDefType type)
        {

            return SystemEventHelper.IsPublishEventActive(type);
        }
        public static bool IsAnyPublishEventActive()
        {

            return SystemEventHelper.IsAnyPublishEventActive();
        }

        public static bool DetectUnpublishedChanges(UDefType type)
        {

            return UdefPublishHelper.DetectUnpublishedChanges(type);
        }
        public static bool DetectColumnIdChanges(UDefType type)
        {

            return UdefPublishHelper.DetectColumnIdChanges(type);
        }
        
        public static bool[] GetChangedPageOneFields(UDefType ownerType, int userGroupId)
        {

            List<UDefFieldCacheBase.PageOneFieldInfo> list1 =

            UDefFieldAdminCache.GetCurrent().GetPageOneFieldsFromType(ownerType, userGroupId);

            List<UDefFieldCacheBase.PageOneFieldInfo> list2 =

            UDefFieldCache.GetCurrent().GetPageOneFieldsFromType(ownerType, userGroupId);

            return new bool[]{
               UdefPublishHelper.DetectChangesInPageOneFields(list1, list2, 1),
               UdefPublishHelper.DetectChangesInPageOneFields(list1, list2, 2),
               UdefPublishHelper.DetectChangesInPageOneFields(list1, list2, 3)
                            };
        }

        /// <summary>
        /// Stores the flag as "1" or "0" in a user-level MDOList preference for the current
        /// associate, under a key derived from the owner type.
        /// </summary>
        public static void SetPageOneFieldGrouping(UDefType ownerType, bool active)
        {

            CheckPermissions();

            SoPreference.SetPreference("MDOList", UdefHelper.GetUserPreferenceMDOListStringAdmin(ownerType),
                (active == true ? "1" : "0"),
                SoContext.CurrentPrincipal.AssociateId, PreferenceLevel.User, true, true);
        }

        /// <summary>
        /// Maps a list chosen in the editor to the stored ListTableId and UDListDefinitionId pair,
        /// mutating and returning the same info. int.MaxValue is a special selection, stored as
        /// table 2 with definition 0, and is checked first because it is not looked up as a
        /// definition row.
        /// </summary>
        public static UserDefinedFieldInfo SetListTableIdAndUDListDefinitionIdFromSelectedListId(UserDefinedFieldInfo info, int selectedListId)
        {
            if (selectedListId == int.MaxValue)
            {
                info.ListTableId = 2;
                info.UDListDefinitionId = 0;

                return info;
            }
            // The definition row's table decides the pair. For example, a definition whose table
            // is 30002 is stored as ListTableId 136 with UDListDefinitionId 30002.
            int selectedListTableId = UDListDefinitionRow.GetFromIdxUDListDefinitionId(selectedListId).ListTableId;

            if (selectedListTableId == 2)
            {
                info.ListTableId = 2;
                info.UDListDefinitionId = 1;

            }
            else
                if (selectedListTableId == 30001)
            {
                info.ListTableId = 133;
                info.UDListDefinitionId = 30001;

            }
            else
            if (selectedListTableId == 30002)
            {
                info.ListTableId = 136;
                info.UDListDefinitionId = 30002;

            }
            else
                    if (selectedListTableId == 30003)
            {
                info.ListTableId = 130;
                info.UDListDefinitionId = 30003;
            }
            else
            {

                // Any other table is stored as it is. Table 136 keeps the selected list id as the
                // definition id, and all other tables store 0.
                info.ListTableId = (short)selectedListTableId;

                if (selectedListTableId == 136)
                {
                    info.UDListDefinitionId = selectedListId;

                }
                else
                {
                    info.UDListDefinitionId = 0;
                }
            }

            return info;
        }

        /// <summary>
        /// This method tries to figure out which listId is stored in the database based on some information we found in the UserDefinedFieldInfo object.
        /// Can return -1 if we did not manage to figure out which liSD it should return
        /// </summary>
        /// <param name="info">The UserDefinedFieldInfo object we want to perform the task on</param>
        /// <returns>The listId or -1 if we cannot "figure out" which list it is. Then the caller must handle this as an error.</returns>
        public static int FigureOutListIdFromListTableIdAndUDListDefinitionId(UserDefinedFieldInfo info)
        {
            // Starts at -1 so that any combination not matched below reaches the caller as the
            // documented failure value.
            int selectedListId = -1;

            // Definition ids 0 and 1 are looked up by ListTableId alone. On the associate table
            // with definition 0 the result is int.MaxValue, which
            // SetListTableIdAndUDListDefinitionIdFromSelectedListId treats as its special
            // selection.
            if (info.UDListDefinitionId == 0 || info.UDListDefinitionId == 1)
            {
                UDListDefinitionRow.CustomSearch udListDefinitionRowSearch = new UDListDefinitionRow.CustomSearch();

                udListDefinitionRowSearch.Restriction =
                udListDefinitionRowSearch.TableInfo.ListTableId.Equal(S.Parameter((int)info.ListTableId));

                UDListDefinitionRow udListDefinitionRow = UDListDefinitionRow.GetFromCustomSearch(udListDefinitionRowSearch);

                if (udListDefinitionRow != null)
                {

                    if (udListDefinitionRow.ListTableId == QuadaDor.GetCurrent().Dictionary["associate"].TableNumber
                        && info.UDListDefinitionId == 0)
                    {

                        selectedListId = int.MaxValue;

                    }
                    else
                    {

                        selectedListId = udListDefinitionRow.UDListDefinitionId;
                    }
                }

            }
            else
                if (info.ListTableId == 133 || info.ListTableId == 136 || info.ListTableId == 130)
            {

                // For tables 133, 136 and 130, the 3000x pair values name a list table, and the
                // matching definition row is looked up. Any other definition id is the list id
                // itself.
                if (info.UDListDefinitionId == 30001 || info.UDListDefinitionId == 30002 || info.UDListDefinitionId == 30003)
                {

                    UDListDefinitionRow.CustomSearch udListDefinitionRowSearch = new UDListDefinitionRow.CustomSearch();

                    udListDefinitionRowSearch.Restriction =
                    udListDefinitionRowSearch.TableInfo.ListTableId.Equal(
                    S.Parameter(info.UDListDefinitionId));

                    UDListDefinitionRow udListDefinitionRow = UDListDefinitionRow.GetFromCustomSearch(udListDefinitionRowSearch);

                    if (udListDefinitionRow != null)
                    {

                        selectedListId = udListDefinitionRow.UDListDefinitionId;
                    }

                }
                else
                {

                    //normal case
                    selectedListId = info.UDListDefinitionId;

                }
            }
            return selectedListId;
        }

        /// <summary>
        /// Requires admin rights, then passes the ordered ids to UdefHelper.SetRankOnFields for the
        /// owner type.
        /// </summary>
        public static void SetRankOnFields(UDefType ownerType, int[] rankedFieldsIds)
        {

            CheckPermissions();

            UdefHelper.SetRankOnFields(ownerType, rankedFieldsIds);
        }
                
        /// <summary>
        /// Requires admin rights before creating a publish-start system event for the type through
        /// SystemEventHelper.
        /// </summary>
        public static void SetPublishStartSystemEvent(UDefType ownerType)
        {

            CheckPermissions();

            SystemEventHelper.CreatePublishStartSystemEvent(ownerType);
        }

        /// <summary>
        /// Works like GetUserDefinedFieldList but reads the published cache, so fields that exist
        /// only as admin definitions are not returned.
        /// </summary>
        public static UserDefinedFieldInfo[] GetPublishedUserDefinedFieldList(UDefType ownerType)
        {
            UDefFieldRows udefFieldRows = UDefFieldCache.GetCurrent().GetFromType(ownerType);

            UserDefinedFieldInfo[] temp = new UserDefinedFieldInfo[udefFieldRows.Count];

            for (int i = 0; i < udefFieldRows.Count; i++)
            {

                UDefFieldRow udefFieldRow = udefFieldRows[i];

                temp[i] = BuildFieldInfoFromRow(udefFieldRow);
            }

            return temp;
        }

        /// <summary>
        /// Published counterpart of the admin label lookup, returning null when no published field
        /// of the type has the label.
        /// </summary>
        public static UserDefinedFieldInfo GetPublishedUserDefinedFieldFromFieldLabel(string fieldLabel, UDefType ownerType)
        {

            return BuildFieldInfoFromRow(UDefFieldCache.GetCurrent().GetFromFieldLabel(fieldLabel, ownerType));
        }
        public static UserDefinedFieldInfo GetPublishedUserDefinedFieldFromProgId(string progId, UDefType ownerType)
        {

            return BuildFieldInfoFromRow(UDefFieldCache.GetCurrent().GetFromProgId(progId, ownerType));
        }

        /// <summary>
        /// Published counterpart of GetUserDefinedPageOneFields, with the same three-slot layout
        /// and null for empty lines.
        /// </summary>
        public static UserDefinedFieldInfo[] GetPublishedUserDefinedPageOneFields(UDefType ownerType, int userGroupId)
        {

            UserDefinedFieldInfo[] temp = new UserDefinedFieldInfo[3];

            foreach (UDefFieldCacheBase.PageOneFieldInfo pageOneField in UDefFieldCache.GetCurrent()
                .GetPageOneFieldsFromType(ownerType, userGroupId))
            {

                temp[pageOneField.LineNumber - 1] = BuildFieldInfoFromRow(pageOneField.FieldRow);
            }

            return temp;
        }
    }
}
