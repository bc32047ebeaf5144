using System;
using LorvoNo.DataDirector.UDT.Rows;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace LorvoNo.DataDirector.UDT.Data {
    public static class CustomTablesInfo {
		static CustomTablesInfo(){
		}
		/// <summary>
		/// Each getter returns a new instance on every call, never a shared one.
		/// </summary>
		public static IBDD3CRITTableInfo GetIBDD3CRITTableInfo(){
			return new IBDD3CRITTableInfo();
		}
		public static IBDD3RESTTableInfo GetIBDD3RESTTableInfo(){
			return new IBDD3RESTTableInfo();
		}
		public static IBDD3ROLETableInfo GetIBDD3ROLETableInfo(){
			return new IBDD3ROLETableInfo();
		}
		public static IBDD3RULETableInfo GetIBDD3RULETableInfo(){
			return new IBDD3RULETableInfo();
		}
		public static IBDD3USERTableInfo GetIBDD3USERTableInfo(){
			return new IBDD3USERTableInfo();
		}
		public static IBDD3USROTableInfo GetIBDD3USROTableInfo(){
			return new IBDD3USROTableInfo();
		}

		public static ZenreTix.Data.SQL.TableInfo GetTableInfo(SoTable table){
			return GetTableInfo(table.Name);
		}
		public static ZenreTix.Data.SQL.TableInfo GetTableInfo(Type tableInfoType)
		{
			string typeName = tableInfoType.Name;
			// Only a TableInfo subclass whose type name ends in "TableInfo" resolves; for example
			// IBDD3CRITTableInfo becomes "IBDD3CRIT". Any other type returns null.
			if(typeof(TableInfo).IsAssignableFrom(tableInfoType) && typeName.EndsWith("TableInfo")){
				return GetTableInfo(typeName.Substring(0, typeName.Length - "TableInfo".Length));
			}
			return null;
		}
		
		public static ZenreTix.Data.SQL.TableInfo GetTableInfo(string tableName){
			// The match ignores case and surrounding whitespace, so " ibdd3crit " finds the
			// criteria table. A null name throws here.
			string tableNameLower = tableName.ToLower().Trim();
			if(tableNameLower == "IBDD3CRIT".ToLower())
				return GetIBDD3CRITTableInfo();
			if(tableNameLower == "IBDD3REST".ToLower())
				return GetIBDD3RESTTableInfo();
			if(tableNameLower == "IBDD3ROLE".ToLower())
				return GetIBDD3ROLETableInfo();
			if(tableNameLower == "IBDD3RULE".ToLower())
				return GetIBDD3RULETableInfo();
			if(tableNameLower == "IBDD3USER".ToLower())
				return GetIBDD3USERTableInfo();
			if(tableNameLower == "IBDD3USRO".ToLower())
				return GetIBDD3USROTableInfo();
			// Unknown names return null rather than throwing, so callers must check the result.
			return null;
		}
	}
}
