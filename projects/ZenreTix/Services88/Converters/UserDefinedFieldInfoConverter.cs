/*
 * Converts user-defined field definitions between ZenreTix.CRM.Services.UserDefinedFieldInfo and
 * the local type. A definition carries ids and versioning values, position and size for the field
 * and its label, tab order, text length, format mask, list references and publication state. All
 * of these are copied unchanged, and only FieldType, Type and Justification go through dedicated
 * converters. CustomConverters runs after each single-item copy, and the array overloads map each
 * slot with the single-item method.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;
namespace ZenreTix.Services88.Converters
{
	public static class UserDefinedFieldInfoConverter
	{
		public static UserDefinedFieldInfo ToServices88(this ZenreTix.CRM.Services.UserDefinedFieldInfo source)
		{
			if (source is null)
				return null;
			// Layout numbers (left, top, width, height for field and label) pass through with no
			// scaling or bounds check; a member added to both types has to appear in this
			// initializer and the reverse one to survive a round trip.
			var result = new UserDefinedFieldInfo
			{
				UDefFieldId = source.UDefFieldId,
				 ColumnId = source.ColumnId,
				 FieldDefault = source.FieldDefault,
				 FieldHeight = source.FieldHeight,
				 FieldLabel = source.FieldLabel,
				 FieldLeft = source.FieldLeft,
				 FieldTop = source.FieldTop,
				 FieldType = UDefFieldTypeConverter.ToServices88(source.FieldType),
				 FieldWidth = source.FieldWidth,
				 FormatMask = source.FormatMask,
				 HideLabel = source.HideLabel,
				 IsIndexed = source.IsIndexed,
				 LabelHeight = source.LabelHeight,
				 LabelLeft = source.LabelLeft,
				 LabelTop = source.LabelTop,
				 LabelWidth = source.LabelWidth,
				 LastVersionId = source.LastVersionId,
				 ListTableId = source.ListTableId,
				 IsMandatory = source.IsMandatory,
				 Type = UDefTypeConverter.ToServices88(source.Type),
				 Page1LineNo = source.Page1LineNo,
				 ProgId = source.ProgId,
				 IsReadOnly = source.IsReadOnly,
				 ShortLabel = source.ShortLabel,
				 TabOrder = source.TabOrder,
				 TextLength = source.TextLength,
				 Tooltip = source.Tooltip,
				 UdefIdentity = source.UdefIdentity,
				 UDListDefinitionId = source.UDListDefinitionId,
				 Justification = UdefJustificationConverter.ToServices88(source.Justification),
				 Version = source.Version,
				 TemplateVariableName = source.TemplateVariableName,
				 HasBeenPublished = source.HasBeenPublished,
				 MdoListName = source.MdoListName
			};
			// Called once the initializer is done, so CustomConverters sees all the copied layout
			// and id values.
			CustomConverters.ToServices88(source, result);
			return result;
		}
		public static ZenreTix.CRM.Services.UserDefinedFieldInfo FromServices88(this UserDefinedFieldInfo source)
		{
			if (source is null)
				return null;
			// Same member list and order as ToServices88, with the three enum-like members sent
			// through the reverse converters.
			var result = new ZenreTix.CRM.Services.UserDefinedFieldInfo
			{
				UDefFieldId = source.UDefFieldId,
				 ColumnId = source.ColumnId,
				 FieldDefault = source.FieldDefault,
				 FieldHeight = source.FieldHeight,
				 FieldLabel = source.FieldLabel,
				 FieldLeft = source.FieldLeft,
				 FieldTop = source.FieldTop,
				 FieldType = UDefFieldTypeConverter.FromServices88(source.FieldType),
				 FieldWidth = source.FieldWidth,
				 FormatMask = source.FormatMask,
				 HideLabel = source.HideLabel,
				 IsIndexed = source.IsIndexed,
				 LabelHeight = source.LabelHeight,
				 LabelLeft = source.LabelLeft,
				 LabelTop = source.LabelTop,
				 LabelWidth = source.LabelWidth,
				 LastVersionId = source.LastVersionId,
				 ListTableId = source.ListTableId,
				 IsMandatory = source.IsMandatory,
				 Type = UDefTypeConverter.FromServices88(source.Type),
				 Page1LineNo = source.Page1LineNo,
				 ProgId = source.ProgId,
				 IsReadOnly = source.IsReadOnly,
				 ShortLabel = source.ShortLabel,
				 TabOrder = source.TabOrder,
				 TextLength = source.TextLength,
				 Tooltip = source.Tooltip,
				 UdefIdentity = source.UdefIdentity,
				 UDListDefinitionId = source.UDListDefinitionId,
				 Justification = UdefJustificationConverter.FromServices88(source.Justification),
				 Version = source.Version,
				 TemplateVariableName = source.TemplateVariableName,
				 HasBeenPublished = source.HasBeenPublished,
				 MdoListName = source.MdoListName
			};
			CustomConverters.FromServices88(source, result);
			return result;
		}
		public static UserDefinedFieldInfo[] ToServices88(this ZenreTix.CRM.Services.UserDefinedFieldInfo[] source)
		{
			if (source is null)
				return null;
			// The output length equals the input length; a null element stays null because the
			// single-item method returns null for it.
			var result = new UserDefinedFieldInfo[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}
		public static ZenreTix.CRM.Services.UserDefinedFieldInfo[] FromServices88(this UserDefinedFieldInfo[] source)
		{
			if (source is null)
				return null;
			// The mirror of the array method above, calling FromServices88 for each slot.
			var result = new ZenreTix.CRM.Services.UserDefinedFieldInfo[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;
		}
	}
}
