using ZenreTix.CRM.Rows;
using ZenreTix.Data.SQL;

namespace ZenreTix.Data;

/// <summary>
/// Helper to UDefPlugin and classes not aware of types and columns.
/// </summary>
public interface IUdefHelper
{
	/// <summary>
	/// The overload with no type checks the revisions of every UDef type.
	/// </summary>
	Task CheckRevisionAsync();

	Task CheckRevisionAsync(UDefType type);

	/// <summary>
	/// Compares two field definitions.
	/// </summary>
	bool CompareUdefRows(UDefFieldRow leftRow, UDefFieldRow rightRow);

	/// <summary>
	/// Returns short, so line numbers are kept within the Int16 range.
	/// </summary>
	short ConvertFromAdminLineNo(int lineNo);

	short ConvertToAdminLineNo(int lineNo);

	Task<FieldInfo> FindAvailableFieldAsync(UDefType type, UDefFieldType fieldType);

	/// <summary>
	/// isIndexed limits the search to indexed columns; the overload without it does not take that
	/// into account.
	/// </summary>
	Task<FieldInfo> FindAvailableFieldAsync(UDefType type, UDefFieldType fieldType, bool isIndexed);

	/// <summary>
	/// Each type has an admin version and a current version, each with its own getters, setters and
	/// increments.
	/// </summary>
	Task<int> GetAdminVersionAsync(UDefType type);

	Task<Dictionary<UDefType, int>> GetAdminVersionsAsync();

	/// <summary>
	/// Returns a map keyed by type; the overload without arguments reads every type.
	/// </summary>
	Task<Dictionary<UDefType, int>> GetAdminVersionsAsync(params UDefType[] types);

	IEnumerable<FieldInfo> GetAllFields(UDefType type, UDefFieldType fieldType);

	Task<int> GetCurrentVersionAsync(UDefType type);

	Task<Dictionary<UDefType, int>> GetCurrentVersionsAsync();

	Task<Dictionary<UDefType, int>> GetCurrentVersionsAsync(params UDefType[] types);

    /// <summary>
    /// Returns the default value of a UDef field. If no default value is explicitly set, the function returns the
    /// corresponding item of the list 'UDefDefaultValue' in ZenreTixCRM.en.resx, or null if no entry is specified for
    /// that data type.
    /// </summary>
    /// <param name="definition"></param>
    /// <returns></returns>
    object GetDefaultValue(UDefFieldRow definition);

	/// <summary>
	/// Get the list name of a UDEF field. This name is stored in the UV_SystemExtra table in field: ExtraDescription and ExtraList3. It is not set by the
	/// application but during UDEF publish as a way to determine duplicate/replica tables to drag columns from. Look in UDef_Helper2 for implementation on how
	/// this value is being used.
	/// 
	/// This function ignored the "ColumnSetName" that can be set if the owning UDef has a MDO Mode > Normal because the Upgrade Assistant which built the original names (ignoring
	/// the "ColumnSetName" and thus may cause columns to be dragged from the wrong underlying column set tables. Using this function it will however be possible to build new names.
	/// </summary>
	/// <param name="definition"></param>
	/// <returns></returns>
	string GetListName(UDefFieldRow definition);

	/// <summary>
	/// Custom field columns sit in a large table and a small table; the field type picks which one
	/// through GetTableInfoLargeOrSmall.
	/// </summary>
	TableInfo GetTableInfo(UDefType type);

	TableInfo GetTableInfoLarge(UDefType type);

	/// <summary>
	/// The field type decides whether the large or the small table is returned.
	/// </summary>
	TableInfo GetTableInfoLargeOrSmall(UDefType type, UDefFieldType fieldType);

	TableInfo GetTableInfoSmall(UDefType type);

	/// <summary>
	/// Returns the CRM variable name to use in a template for a custom field of a given type.
	/// </summary>
	/// <param name="udefType"></param>
	/// <param name="udefFieldType"></param>
	/// <param name="columnId"></param>
	/// <returns></returns>
	string GetTemplateVariableName(UDefType udefType, UDefFieldType udefFieldType, int columnId);

	/// <summary>
	/// Maps a table number or a TableInfo back to its UDef type.
	/// </summary>
	UDefType GetUdefType(int tableNumber);

	UDefType GetUdefType(TableInfo tableInfo);

    /// <summary>
    /// Returns the preference that will tell if a specific UDef type with MDO support should be in MDO mode or not.
    /// This preference is affected by the "Set to normal mode" column in Admin.
    /// "0"="NOT MDO MODE", "-1"="MDO MODE".
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    string GetUserPreferenceMDOListString(UDefType type);

    /// <summary>
    /// Returns the <u>administrator</u> variant of the preference that will tell if this UDef type should be in MDO mode or not.
    /// "0"="NOT MDO MODE", "-1"="MDO MODE".
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    string GetUserPreferenceMDOListStringAdmin(UDefType type);

	/// <summary>
	/// Returns the preference name that holds the admin version, not the version number.
	/// </summary>
	string GetVersionPreferenceAdmin(UDefType type);

	string GetVersionPreferenceCurrent(UDefType type);

	/// <summary>
	/// Returns the version number after the increment.
	/// </summary>
	Task<int> IncrementAdminVersionAsync(UDefType type);

	Task<int> IncrementCurrentVersionAsync(UDefType type);

	/// <summary>
	/// Tells from the column id whether the column belongs to the large table; IsSmallTableColumn
	/// does the same for the small table.
	/// </summary>
	bool IsLargeTableColumn(int columnId);

	Task<bool> IsPageOneMDOAsync(UDefType type, CancellationToken cancellationToken = default);

	bool IsSmallTableColumn(int columnId);

	/// <summary>
	/// The unpublished form of IsPageOneMDOAsync, for a change that has not been published yet.
	/// </summary>
	Task<bool> IsUnpublishedPageOneMDOAsync(UDefType type, CancellationToken cancellationToken = default);

	Task SetAdminVersionAsync(UDefType type, int version, CancellationToken cancellationToken = default);

	Task SetCurrentVersionAsync(UDefType type, int version, CancellationToken cancellationToken = default);

	/// <summary>
	/// The order of the field ids in the array gives the rank of each field.
	/// </summary>
	Task SetRankOnFieldsAsync(UDefType ownerType, int[] rankedFieldsIds);

	/// <summary>
	/// Label and field sizes go in; the suggested positions come back through the out parameters.
	/// </summary>
	void SuggestLocation(UDefType type, out int labelLeft, out int labelTop, int labelWidth, int labelHeight, out int fieldLeft, out int fieldTop);

	/// <summary>
	/// Maps each UI field type to the type that stores it in the database.
	/// </summary>
	UDefFieldDatabaseType TranslateFieldTypeToDatabaseType(UDefFieldType fieldType);
}
