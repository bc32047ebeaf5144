using ZenreTix.Data;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// The column kinds the generated knowledge-base table infos name, each standing for the storage
	/// type of the fields built with it. IntZero is an int column that holds 0 instead of null.
	/// </summary>
	public static class FieldType
	{
		public const FieldDataType Int = FieldDataType.Int;
		public const FieldDataType IntZero = FieldDataType.Int;
		public const FieldDataType Text = FieldDataType.Text;
		public const FieldDataType String = FieldDataType.String;
		public const FieldDataType Bool = FieldDataType.Bool;
		public const FieldDataType DateTime = FieldDataType.DateTime;
	}
}
