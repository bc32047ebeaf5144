/*
 * Converts user-defined field descriptions between the CRM.Services and Services86 types in both
 * directions. Each direction sets the same 34 members. FieldType, Type and Justification go
 * through their own converters, and the other 31, such as identifiers, label and field positions
 * and sizes, text length and publishing state, are assigned directly. There are no DateTime
 * members, so no Kind adjustment happens here. The filled target goes to a two-argument overload
 * of the same name, and the array methods map each element in order.
 */
namespace ZenreTix.Services86.Converters
{
    using System;

    public static class UserDefinedFieldInfoConverter
    {
        public static ZenreTix.Services86.UserDefinedFieldInfo ToServices86(this ZenreTix.CRM.Services.UserDefinedFieldInfo source)
        {
            // Null input returns null, so a null slot in an array stays null.
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.UserDefinedFieldInfo data1 = new ZenreTix.Services86.UserDefinedFieldInfo();
            // Identifiers such as UDefFieldId, ColumnId, LastVersionId, ListTableId and
            // UDListDefinitionId are copied as they are; no lookup or renumbering happens during
            // conversion.
            data1.UDefFieldId = source.UDefFieldId;
            data1.ColumnId = source.ColumnId;
            data1.FieldDefault = source.FieldDefault;
            data1.FieldHeight = source.FieldHeight;
            data1.FieldLabel = source.FieldLabel;
            // Field and label geometry is copied member by member. A new position member has to be
            // added in both directions, or it stays at its default on the target.
            data1.FieldLeft = source.FieldLeft;
            data1.FieldTop = source.FieldTop;
            // FieldType is one of three members that need their own converter; because this is an
            // extension call, it does not throw here when FieldType is null.
            data1.FieldType = source.FieldType.ToServices86();
            data1.FieldWidth = source.FieldWidth;
            data1.FormatMask = source.FormatMask;
            data1.HideLabel = source.HideLabel;
            data1.IsIndexed = source.IsIndexed;
            data1.LabelHeight = source.LabelHeight;
            data1.LabelLeft = source.LabelLeft;
            data1.LabelTop = source.LabelTop;
            data1.LabelWidth = source.LabelWidth;
            data1.LastVersionId = source.LastVersionId;
            data1.ListTableId = source.ListTableId;
            data1.IsMandatory = source.IsMandatory;
            // Type and FieldType are separate members, each converted on its own.
            data1.Type = source.Type.ToServices86();
            data1.Page1LineNo = source.Page1LineNo;
            data1.ProgId = source.ProgId;
            data1.IsReadOnly = source.IsReadOnly;
            data1.ShortLabel = source.ShortLabel;
            data1.TabOrder = source.TabOrder;
            data1.TextLength = source.TextLength;
            data1.Tooltip = source.Tooltip;
            data1.UdefIdentity = source.UdefIdentity;
            data1.UDListDefinitionId = source.UDListDefinitionId;
            // Justification is the third and last converted member; everything else in this method
            // is a plain assignment.
            data1.Justification = source.Justification.ToServices86();
            data1.Version = source.Version;
            data1.TemplateVariableName = source.TemplateVariableName;
            data1.HasBeenPublished = source.HasBeenPublished;
            data1.MdoListName = source.MdoListName;
            ZenreTix.Services86.UserDefinedFieldInfo data = data1;
            // Called last, so the overload sees all 34 members already set.
            source.ToServices86(data);
            return data;
        }

        public static ZenreTix.CRM.Services.UserDefinedFieldInfo FromServices86(this ZenreTix.Services86.UserDefinedFieldInfo source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.UserDefinedFieldInfo data1 = new ZenreTix.CRM.Services.UserDefinedFieldInfo();
            // Reverse mapping of the same 34 members in the same order, with the three converted
            // members going through FromServices86.
            data1.UDefFieldId = source.UDefFieldId;
            data1.ColumnId = source.ColumnId;
            data1.FieldDefault = source.FieldDefault;
            data1.FieldHeight = source.FieldHeight;
            data1.FieldLabel = source.FieldLabel;
            data1.FieldLeft = source.FieldLeft;
            data1.FieldTop = source.FieldTop;
            data1.FieldType = source.FieldType.FromServices86();
            data1.FieldWidth = source.FieldWidth;
            data1.FormatMask = source.FormatMask;
            data1.HideLabel = source.HideLabel;
            data1.IsIndexed = source.IsIndexed;
            data1.LabelHeight = source.LabelHeight;
            data1.LabelLeft = source.LabelLeft;
            data1.LabelTop = source.LabelTop;
            data1.LabelWidth = source.LabelWidth;
            data1.LastVersionId = source.LastVersionId;
            data1.ListTableId = source.ListTableId;
            data1.IsMandatory = source.IsMandatory;
            data1.Type = source.Type.FromServices86();
            data1.Page1LineNo = source.Page1LineNo;
            data1.ProgId = source.ProgId;
            data1.IsReadOnly = source.IsReadOnly;
            data1.ShortLabel = source.ShortLabel;
            data1.TabOrder = source.TabOrder;
            data1.TextLength = source.TextLength;
            data1.Tooltip = source.Tooltip;
            data1.UdefIdentity = source.UdefIdentity;
            data1.UDListDefinitionId = source.UDListDefinitionId;
            data1.Justification = source.Justification.FromServices86();
            data1.Version = source.Version;
            data1.TemplateVariableName = source.TemplateVariableName;
            data1.HasBeenPublished = source.HasBeenPublished;
            data1.MdoListName = source.MdoListName;
            ZenreTix.CRM.Services.UserDefinedFieldInfo data = data1;
            source.FromServices86(data);
            return data;
        }


        /// <summary>
        /// Result slots match source slots one to one, and a null element gives a null slot.
        /// </summary>
        public static ZenreTix.Services86.UserDefinedFieldInfo[] ToServices86(this ZenreTix.CRM.Services.UserDefinedFieldInfo[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.UserDefinedFieldInfo[] data = new ZenreTix.Services86.UserDefinedFieldInfo[source.Length];
            for (int index = 0; (index < source.Length) ; index = (index + 1))
            {
                data[index] = source[index].ToServices86();
            }
            return data;
        }

        /// <summary>
        /// A null array gives null, while an empty array gives a new empty array.
        /// </summary>
        public static ZenreTix.CRM.Services.UserDefinedFieldInfo[] FromServices86(this ZenreTix.Services86.UserDefinedFieldInfo[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.UserDefinedFieldInfo[] data = new ZenreTix.CRM.Services.UserDefinedFieldInfo[source.Length];
            for (int index = 0; (index < source.Length) ; index = (index + 1))
            {
                data[index] = source[index].FromServices86();
            }
            return data;
        }
    }
}
