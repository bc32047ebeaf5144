using System;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.PhysicalDatabase
{
	/// <summary>
	/// The .NET type of the values of a field type, as its column holds them (see
	/// DatabaseManagement.ColumnType): keys and integers are Int32, small integers and flags Int16,
	/// money Decimal, binary data byte arrays, and text of any length strings.
	/// </summary>
	public static class DictFieldTypeExtensions
	{
		public static Type GetClrType(this DictFieldType type)
		{
			switch (DatabaseManagement.KindOf(type))
			{
				case DatabaseManagement.ColumnKind.Key:
				case DatabaseManagement.ColumnKind.Integer:
					return typeof(int);
				case DatabaseManagement.ColumnKind.SmallInteger:
					return typeof(short);
				case DatabaseManagement.ColumnKind.BigInteger:
					return typeof(long);
				case DatabaseManagement.ColumnKind.DateTime:
					return typeof(DateTime);
				case DatabaseManagement.ColumnKind.Double:
					return typeof(double);
				case DatabaseManagement.ColumnKind.Money:
					return typeof(decimal);
				case DatabaseManagement.ColumnKind.Binary:
					return typeof(byte[]);
				case DatabaseManagement.ColumnKind.Guid:
					return typeof(Guid);
				default:
					return typeof(string);
			}
		}
	}
}
