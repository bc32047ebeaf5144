/*
 * Changes how the Oracle dialect reads result columns. Int32Array fields go to the array reader,
 * and all other fields go through ConvertFromDbType. The numeric getters return zero for database
 * nulls and convert whatever numeric type the provider returns. RepeatableRead requests are
 * lowered to ReadCommitted, and no commands are supplied for a newly opened connection.
 */
using System;
using ZenreTix.Data;
using System.Data;

namespace ZenreTix.Data.Dialect
{
	public class Oracle11 : OracleCommon
	{
		internal Oracle11()
			: base()
		{ }

		// Oracle does not support Array datatype
		protected override object DataReaderGetItem(SoDataReader soReader, IDataReader innerReader, int i)
		{

			// The field type comes from the return-field list at the same index, not from the
			// reader's own column type.
			FieldDataType fieldDataType = ReturnFieldsIndexer.GetArgumentFromIndex(i).DataType;
			object item = null;
			item = innerReader[i];

			if (fieldDataType == FieldDataType.Int32Array)
				return DataReaderGetInt32Array(soReader, innerReader, i);

			return ConvertFromDbType(item, fieldDataType);
		}

		public override Int16 DataReaderGetInt16(ZenreTix.Data.SoDataReader soReader, System.Data.IDataReader innerReader, int i)
		{
			if (innerReader.IsDBNull(i))
				return 0;
			// Convert accepts whatever numeric type the provider returns; for example decimal 5
			// becomes 5, and a value outside the Int16 range throws OverflowException.
			return Convert.ToInt16(innerReader.GetValue(i));
		}

		public override double DataReaderGetDouble(ZenreTix.Data.SoDataReader soReader, System.Data.IDataReader innerReader, int i)
		{
			if (innerReader.IsDBNull(i))
				return (double)0;
			return Convert.ToDouble(innerReader.GetValue(i));
		}

		public override decimal DataReaderGetDecimal(ZenreTix.Data.SoDataReader soReader, System.Data.IDataReader innerReader, int i)
		{
			if (innerReader.IsDBNull(i))
				return Decimal.Zero;
			return Convert.ToDecimal(innerReader.GetValue(i));
		}

		public override float DataReaderGetFloat(ZenreTix.Data.SoDataReader soReader, System.Data.IDataReader innerReader, int i)
		{
			if (innerReader.IsDBNull(i))
				return (Single)0;
			return Convert.ToSingle(innerReader.GetValue(i));
		}

		public override IsolationLevel GetIsolationLevel(IsolationLevel requestedLevel)
		{
			// RepeatableRead is answered with ReadCommitted; every other level goes through the
			// base mapping.
			if (requestedLevel == IsolationLevel.RepeatableRead)
				return IsolationLevel.ReadCommitted;
			else
				return base.GetIsolationLevel(requestedLevel);
		}

		internal override string[] GetConnectionOpenCommands()
		{
			return null;
		}
	}
}
