/*
 * Maps table names and table-info types to table-info objects for the six custom tables. The
 * string overload trims and lowercases its input and compares it with each known name; the SoTable
 * and Type overloads reduce their input to a name and go through it. An unknown name gives null,
 * not an exception. Each getter builds a new table-info object on every call, with no caching.
 */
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
		/// A new instance is returned on every call, so two calls never hand back the same object.
		/// </summary>
		public static Ibdd3critTableInfo GetIbdd3critTableInfo(){
			return new Ibdd3critTableInfo();
		}
		public static Ibdd3restTableInfo GetIbdd3restTableInfo(){
			return new Ibdd3restTableInfo();
		}
		public static Ibdd3roleTableInfo GetIbdd3roleTableInfo(){
			return new Ibdd3roleTableInfo();
		}
		public static Ibdd3ruleTableInfo GetIbdd3ruleTableInfo(){
			return new Ibdd3ruleTableInfo();
		}
		public static Ibdd3userTableInfo GetIbdd3userTableInfo(){
			return new Ibdd3userTableInfo();
		}
		public static Ibdd3usroTableInfo GetIbdd3usroTableInfo(){
			return new Ibdd3usroTableInfo();
		}

		public static ZenreTix.Data.SQL.TableInfo GetTableInfo(SoTable table){
			return GetTableInfo(table.Name);
		}
		public static ZenreTix.Data.SQL.TableInfo GetTableInfo(Type tableInfoType)
		{
			string typeName = tableInfoType.Name;
			// Only a TableInfo subclass whose type name ends in "TableInfo" resolves; for example
			// Ibdd3critTableInfo becomes "Ibdd3crit". Any other type returns null.
			if(typeof(TableInfo).IsAssignableFrom(tableInfoType) && typeName.EndsWith("TableInfo")){
				return GetTableInfo(typeName.Substring(0, typeName.Length - "TableInfo".Length));
			}
			return null;
		}
		
		/// <summary>
		/// Matching ignores case and surrounding spaces, so " ibdd3Crit " resolves like
		/// "IBDD3CRIT". A null name throws on ToLower.
		/// </summary>
		public static ZenreTix.Data.SQL.TableInfo GetTableInfo(string tableName){
			string tableNameLower = tableName.ToLower().Trim();
			if(tableNameLower == "IBDD3CRIT".ToLower())
				return GetIbdd3critTableInfo();
			if(tableNameLower == "IBDD3REST".ToLower())
				return GetIbdd3restTableInfo();
			if(tableNameLower == "IBDD3ROLE".ToLower())
				return GetIbdd3roleTableInfo();
			if(tableNameLower == "IBDD3RULE".ToLower())
				return GetIbdd3ruleTableInfo();
			if(tableNameLower == "IBDD3USER".ToLower())
				return GetIbdd3userTableInfo();
			if(tableNameLower == "IBDD3USRO".ToLower())
				return GetIbdd3usroTableInfo();
			return null;
		}
	}
}
