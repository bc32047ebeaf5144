/*
 * Reads field values, both current and persisted, and reports ghost and known fields, while also
 * carrying the sentry-ignore contract.
 */
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Security
{
	public interface ISoDataLookup : ISentryIgnorable
	{
		object GetFieldValue(FieldInfo field);

		object GetPersistedFieldValue(FieldInfo field);

		bool IsPersistedFieldValueKnown(FieldInfo field);

		bool IsGhostField(FieldInfo field);

		List<FieldInfo> GetKnownFields();
	}
}
