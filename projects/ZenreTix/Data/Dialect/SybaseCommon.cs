using ZenreTix.Data.SQL;

namespace ZenreTix.Data.Dialect
{
	/// <summary>
	/// Sql String dialect for Sybase SQL Anywhere, through its OLE DB provider.
	/// </summary>
	public class SybaseCommon : Dialect
	{
		internal SybaseCommon()
		{
		}

		/// <summary>
		/// The default connection string for the database.
		/// </summary>
		public override string DefaultConnectionString
		{
			get { return "Provider=SAOLEDB;Server=[@Server];Database=[@Database];User ID=[@User];Password=[@Password]"; }
		}

		protected override string ToSql(Hour arg)
		{
			return "DATEPART(hour, " + InvokeToSql(arg.ArgumentObject) + ")";
		}

		protected override string ToSql(Minute arg)
		{
			return "DATEPART(minute, " + InvokeToSql(arg.ArgumentObject) + ")";
		}

		protected override string ToSql(Second arg)
		{
			return "DATEPART(second, " + InvokeToSql(arg.ArgumentObject) + ")";
		}

		protected override string ToSql(Trim arg)
		{
			return "LTRIM(RTRIM(" + InvokeToSql(arg.ArgumentObject) + "))";
		}

		protected override string ToSql(DateAdd arg)
		{
			return "DATEADD(" + DateAdd.DatePartToString(arg.Part) + ", " + InvokeToSql(arg.LeftArg) + ", " + InvokeToSql(arg.RightArg) + ")";
		}

		protected override string ToSql(DateDiff arg)
		{
			return "DATEDIFF(" + DateDiff.DatePartToString(arg.Part) + ", " + InvokeToSql(arg.LeftArg) + ", " + InvokeToSql(arg.RightArg) + ")";
		}

		/// <summary>
		/// SQL Anywhere formats a date with DATEFORMAT.
		/// </summary>
		protected override string DateToVarchar(string innerValue)
		{
			return "DATEFORMAT(" + innerValue + ", 'YYYY-MM-DD')";
		}

		protected override string TimeToVarchar(string innerValue)
		{
			return "DATEFORMAT(" + innerValue + ", 'HH:NN:SS')";
		}
	}
}
