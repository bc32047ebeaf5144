/*
 * Typed read access to a record, keyed by FieldInfo, covering primitives, Guid, enums, int arrays
 * and DBNull checks, and exposing the underlying SoDataReader.
 */
using ZenreTix.Data.SQL;

namespace ZenreTix.Data
{
	public interface ISoDataRecord
	{
		bool GetBoolean(FieldInfo field);
		byte GetByte(FieldInfo field);
		char GetChar(FieldInfo field);
		DateTime GetDateTime(FieldInfo field);
		decimal GetDecimal(FieldInfo field);
		double GetDouble(FieldInfo field);
		float GetFloat(FieldInfo field);
		Guid GetGuid(FieldInfo field);
		short GetInt16(FieldInfo field);
		int GetInt32(FieldInfo field);
		/// <summary>
		/// Only the Int32 getter also accepts a plain int index; GetOrdinal takes a column name and
		/// returns an int.
		/// </summary>
		int GetInt32(int index);
		long GetInt64(FieldInfo field);
		int GetOrdinal(string name);
		string GetString(FieldInfo field);
		object GetValue(FieldInfo field);
		int GetValues(object[] values);
		E GetEnum<E>(FieldInfo field);
		bool IsDBNull(FieldInfo field);
		int[] GetInt32Array(FieldInfo field);
		SoDataReader Reader { get; }
	}
}
