/*
 * Converts column and restriction descriptions between the archive list form and the field
 * metadata and search form, in both directions. A column's restriction type string is mapped to a
 * field type enum and back, and the field type also decides the display type and default width.
 * List fields get a restriction list name built from the connector name. Restriction operator
 * words become symbols in one direction, and only a few symbols are renamed on the way back.
 * Because of that, a round trip does not always return the starting values.
 */
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// This class contains all the functions to convert Connector types to other types
    /// And all functions for converting QM and Connector.
    /// </summary>
    public static class ConnectorExtensions
    {
        /// <summary>
        /// The match is case-sensitive, so a value such as "String", or a null restriction type,
        /// falls to Unknown. Several spellings share one field type: "positiveString" gives String,
        /// and "date" gives DateTime.
        /// </summary>
        public static FieldMetadataTypeInfo GetFieldMetadataTypeInfo(this ArchiveColumnInfo column)
        {
            FieldMetadataTypeInfo fieldType;
            _ = column.RestrictionListName;
            switch (column.RestrictionType)
            {
                case "string":
                case "positiveString":
                    fieldType = FieldMetadataTypeInfo.String;
                    break;

                case "int":
                    fieldType = FieldMetadataTypeInfo.Integer;
                    break;

                case "bool":
                    fieldType = FieldMetadataTypeInfo.Bool;
                    break;

                case "date":
                case "datetime":
                    fieldType = FieldMetadataTypeInfo.DateTime;
                    break;

                case "decimal":
                    fieldType = FieldMetadataTypeInfo.Decimal;
                    break;

                case "listAll":
                case "listAny":
                case "listExternal":
                case "listInterest":
                case "associate":
                    fieldType = FieldMetadataTypeInfo.List;
                    break;

                default:
                    fieldType = FieldMetadataTypeInfo.Unknown;
                    break;
            }
            return fieldType;
        }

        /// <summary>
        /// A blank or null list name returns null even for "associate". Otherwise an "associate"
        /// column returns the literal "associate" in place of its own list name, so
        /// GetRestrictionType can recognise it later.
        /// </summary>
        public static string? GetListName(this ArchiveColumnInfo column)
        {
            if (string.IsNullOrWhiteSpace(column.RestrictionListName))
                return null;

            if (column.RestrictionType == "associate")
                return "associate";

            return column.RestrictionListName;
        }

        /// <summary>
        /// Builds the field metadata by combining GetFieldMetadataTypeInfo and GetListName, so a
        /// column's type and list name follow their rules.
        /// </summary>
        public static FieldMetadataInfo ToMetadataInfo(this ArchiveColumnInfo column)
        {
            return new FieldMetadataInfo
            {
                FieldKey = column.Name,
                DisplayName = column.DisplayName!,
                DisplayDescription = column.DisplayTooltip,
                FieldType = column.GetFieldMetadataTypeInfo(),
                ListName = column.GetListName(),
            };
        }

        /// <summary>
        /// This reverse mapping loses detail: "date" comes back as "datetime", "positiveString" as
        /// "string", and "listAll", "listAny" and "listInterest" all come back as "listExternal".
        /// Special maps to "string", and Unknown gives null. Any enum value that has no case here
        /// throws.
        /// </summary>
        public static string? GetRestrictionType(this FieldMetadataInfo field)
        {
            switch (field.FieldType)
            {
                case FieldMetadataTypeInfo.Bool:
                    return "bool";

                case FieldMetadataTypeInfo.DateTime:
                    return "datetime";

                case FieldMetadataTypeInfo.Decimal:
                    return "decimal";

                case FieldMetadataTypeInfo.Integer:
                    return "int";

                case FieldMetadataTypeInfo.Unknown:
                    return null;

                case FieldMetadataTypeInfo.List:
                    // "associate" is special: don't prefix with "QM_<ConnectorName>" like normal list.
                    if (field.ListName == "associate")
                        return "associate";
                    else
                        return "listExternal";

                case FieldMetadataTypeInfo.Special:
                    return "string";

                case FieldMetadataTypeInfo.String:
                    return "string";

                default:
                    throw new SoIllegalOperationException("Please add handling for " + field.FieldType.ToString());
            }
        }

        /// <summary>
        /// Returns null for every type other than List. For connector "X" and list "y", the result
        /// is "QM_X_y".
        /// </summary>
        public static string? GetRestrictionListName(this FieldMetadataInfo field, string connectorName)
        {
            if (field.FieldType != FieldMetadataTypeInfo.List)
                return null;

            return "QM_" + connectorName + "_" + field.ListName;
        }

        /// <summary>
        /// Bool shows as a checkbox. List and Unknown fields display as plain strings.
        /// </summary>
        public static string GetDisplayType(this FieldMetadataInfo field)
        {
            switch (field.FieldType)
            {
                case FieldMetadataTypeInfo.Bool:
                    return "checkbox";

                case FieldMetadataTypeInfo.DateTime:
                    return "datetime";

                case FieldMetadataTypeInfo.Decimal:
                    return "decimal";

                case FieldMetadataTypeInfo.Integer:
                    return "int";

                case FieldMetadataTypeInfo.Special:
                case FieldMetadataTypeInfo.String:
                case FieldMetadataTypeInfo.List:
                case FieldMetadataTypeInfo.Unknown:
                    return "string";

                default:
                    throw new SoIllegalOperationException("Please add handling for " + field.FieldType.ToString());
            }
        }

        /// <summary>
        /// Bool, DateTime, Decimal and Integer get fixed "c"-suffixed widths. The text-like types
        /// share a 20% width.
        /// </summary>
        public static string GetDefaultWidth(this FieldMetadataInfo field)
        {
            switch (field.FieldType)
            {
                case FieldMetadataTypeInfo.Bool:
                    return "4c";

                case FieldMetadataTypeInfo.DateTime:
                    return "16c";

                case FieldMetadataTypeInfo.Decimal:
                    return "12c";

                case FieldMetadataTypeInfo.Integer:
                    return "8c";

                case FieldMetadataTypeInfo.Special:
                case FieldMetadataTypeInfo.String:
                case FieldMetadataTypeInfo.List:
                case FieldMetadataTypeInfo.Unknown:
                    return "20%";

                default:
                    throw new SoIllegalOperationException("Please add handling for " + field.FieldType.ToString());
            }
        }

        /// <summary>
        /// The column can be sorted and restricted but starts hidden. Three helpers each throw for
        /// an unhandled field type, so adding an enum value needs a case in each of them.
        /// </summary>
        public static ArchiveColumnInfo ToColumnInfo(this FieldMetadataInfo field, string connectorName)
        {
            ArchiveColumnInfo columnInfo = new ArchiveColumnInfo(field.FieldKey, field.DisplayName,
                field.DisplayDescription, field.GetDisplayType(), canOrderBy: true, isVisible: false,
                field.GetDefaultWidth(), field.GetRestrictionType(), field.GetRestrictionListName(connectorName))
            { CanRestrictBy = true };

            return columnInfo;
        }

        #region Restrictions

        /// <summary>
        /// Matching ignores case, and the known words become comparison symbols, for example
        /// "oneOf" becomes "IN". An unmatched operator is returned lowercased, so "Begins" becomes
        /// "begins".
        /// </summary>
        public static string GetSearchOperator(this ArchiveRestrictionInfo restriction)
        {
            switch (restriction.Operator.ToLowerInvariant())
            {
                case "is": return "=";
                case "oneof": return "IN";
                case "equals": return "=";
                case "greater": return ">";
                case "less": return "<";
                case "<>": return "!=";
                case "unequals": return "!=";
                case "greaterequal": return ">=";
                case "lessequal": return "<=";
                case "set": return "=";
            }
            return restriction.Operator.ToLowerInvariant();
        }

        /// <summary>
        /// Copies the name and values as they are and converts only the operator.
        /// </summary>
        public static SearchRestrictionInfo ToSearchRestrictionInfo(this ArchiveRestrictionInfo restriction)
        {
            return new SearchRestrictionInfo
            {
                FieldKey = restriction.Name,
                Values = restriction.Values,
                Operator = restriction.GetSearchOperator()
            };
        }

        /// <summary>
        /// Only "in" and "!=" are renamed, and other operators keep their original casing. As a
        /// result, "unequals" becomes "!=" and then "&lt;&gt;", while "equals" becomes "=" and
        /// stays "=".
        /// </summary>
        public static string GetRestrictionOperator(this SearchRestrictionInfo search)
        {
            switch (search.Operator.ToLowerInvariant())
            {
                case "in": return "oneOf";
                case "!=": return "<>";
            }
            return search.Operator;
        }

        /// <summary>
        /// Reverses ToSearchRestrictionInfo, and the operator goes through GetRestrictionOperator.
        /// </summary>
        public static ArchiveRestrictionInfo ToArchiveRestrictionInfo(this SearchRestrictionInfo search)
        {
            return new ArchiveRestrictionInfo
            {
                Name = search.FieldKey,
                Operator = search.GetRestrictionOperator(),
                Values = search.Values,
            };
        }
        #endregion
    }
}
