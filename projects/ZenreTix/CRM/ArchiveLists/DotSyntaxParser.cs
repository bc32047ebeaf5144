using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Builds a base and join extender tree from a dot syntax column name (table.join.join.join.field)
	/// </summary>
	public class DotSyntaxParser
	{
		/////////////////////////////////////////////////////
		#region Class JoinInfo

		private class JoinInfo
		{
			public ArchiveJoinType _joinType;
			public string _fkField;			// name of the foreign key column
			public string _fkTable;			// name of the table containing the foreign key
			public string _targetTable;		// name of the table we're joining to

			public override string ToString()
			{
				return String.Format("[{0}] {1}.{2} -> {3}", _joinType.ToString(), _fkTable, _fkField, _targetTable);
			}
		}
		#endregion
		#region Interface

		private IArchiveExtender _baseExtender;
		private Dictionary<string, IArchiveExtender> _extenders = new Dictionary<string, IArchiveExtender>(5, StringComparer.OrdinalIgnoreCase);

		[AllowedMultitenantStatic]
		static private Dictionary<string, PluginInfo> _extenderPlugins;

		/// <summary>
		/// When we encounter tables which do not match up with the base, do we implicitly switch base or throws exceptions
		/// </summary>
		public bool TolerateBaseMismatches
		{
			get { return _tolerateBaseMismatches; }
			set { _tolerateBaseMismatches = value; }
		}
		private bool _tolerateBaseMismatches = true;

		readonly private string[] _blackList = new string[] { "email_item", "temporarykey", "webhook"};

		/// <summary>
		/// Constructor for the dot syntax parser.  To build the main extender-tree, please
		/// call ConstructExtenderTree()
		/// </summary>
		/// <param name="baseExtenders">The base extenders that we have registered for handling special base tables</param>
		public DotSyntaxParser(IEnumerable<IArchiveExtender> baseExtenders)
		{
			if (baseExtenders != null)
			{
				foreach (IArchiveExtender baseExtender in baseExtenders)
				{
					if (baseExtender != null)
					{
						// The first non-null extender becomes the base. The later ones only add
						// their own trees to the name lookup.
						if (_baseExtender == null)
							_baseExtender = baseExtender;
						TraverseExtenderTree(baseExtender);
					}
				}
			}
		}


		/// <summary>
		/// Recursively register the extenders into a name to extender
		/// </summary>
		/// <param name="extender"></param>
		private void TraverseExtenderTree(IArchiveExtender extender)
		{
			string name = extender.NamePrefix;
			// The first extender registered under a prefix keeps it; later duplicates are ignored,
			// but their children are still walked.
			if (!_extenders.ContainsKey(name))
			{
				_extenders.Add(name, extender);
			}
			// Every registered extender must also be IArchiveProviderExtensible; if not, the cast
			// throws.
			IArchiveProviderExtensible joinPoint = (IArchiveProviderExtensible)extender;
			foreach (IArchiveExtender subExtender in joinPoint.GetExtensionProviders())
				TraverseExtenderTree(subExtender);
		}


		/// <summary>
		/// Constructs a table-to-table join and restriction tree based on a list of dot syntax expressions (dot.notation.column.name).  The root of the
		/// tree is also returned if ever needed.
		/// The extenders are handed their "standard" default implementations, which can be overridden by the various ArchiveProvider extension methods
		/// </summary>
		/// <param name="columnNames">The name of the columns to turn into separate branches in the table-to-table join tree</param>
		/// <returns>The root of the tree</returns>
		public IArchiveExtender ConstructExtenderTree(string[] columnNames)
		{
			int number = 0;
			foreach (string columnName in columnNames)
			{
				// LastIndexOf finds the dot before the field name; IndexOfAny finds the first
				// separator, which ends the base table name. For "contact.person_id:email.x" the
				// base is "contact" (lastJoin 7) and the field is "x".
				int lastDot = columnName.LastIndexOf('.');
				int lastJoin = columnName.IndexOfAny(new char[] { '.', ':' });
				if (lastDot != -1 || lastJoin != -1)
				{
					// if we don't have a base extender, then the lastdot is either -1 (meaning the baseextender is dot-less, which is illegal)
					// or past 2, meaning that we must have at least 3 char's total: tbl.col (x >= 2 => x+1 [= 3] char's)
					// The same is true for a join, but only if we have a base extender.  

					if (lastDot <= 2 || (lastJoin <= 2 && _baseExtender == null) || lastJoin > lastDot)
						throw new SoIllegalOperationException("Column name " + columnName + " does not have proper base table/join/field structure");

					// The base table name is the text before the first separator, so it never
					// holds a join or a field.
					string baseTableName = columnName.Substring(0, lastJoin);
					string storageName = columnName.Substring(lastDot + 1);
					string currentName = baseTableName;

					IArchiveExtender currentExtender = null;
					// The first column seen with no registered base decides the base table. It is
					// given the prefix "table." and no join, and later columns must start from a
					// table already known.
					if (_baseExtender == null)
					{
						IArchiveDynamicExtender baseExtender = GetExtenderForTable(baseTableName);
						_extenders.Add(baseTableName, baseExtender);
						_baseExtender = baseExtender;
						currentExtender = baseExtender;
						baseExtender.SetLocalAbsolutePrefixes(baseTableName + ".", String.Empty);
						baseExtender.SetDynamicJoin(null, null, ArchiveJoinType.NoJoin);
					}
					else if (!_extenders.TryGetValue(baseTableName, out currentExtender))
					{
						// should be master tolerant
						if (_tolerateBaseMismatches)
							continue;
						else
							throw new SoIllegalOperationException("Column " + columnName + " specifies " + baseTableName + " as base table, but previous columns already set a different base table");
					}

					// now just use the base table name for the rest, even though it might in actual fact be a left or right join
					baseTableName = currentExtender.MainTableName;


					// When the first separator is also the last dot, the column sits directly on
					// the base table and needs no joins.
					if (lastDot != lastJoin)
					{
						// build up joins
						string joinClause = columnName.Substring(lastJoin, lastDot-lastJoin+1);
						string implicitFkTableName = baseTableName;
						while (joinClause.Length > 1)
						{
							// each join clause has the format (.|:|*)[(right->)]<fieldname>(.|:|*)
							// where * is not wanted yet...
							// Join clauses govern which table comes after the join, since the join contains the join
							// information.  So, '.' means after the join with inner-join we're now dealing with the 
							// second table, ':' is the same deal, only left-join.   Right join is reverse: the second
							// table is implicit based on the join field (and the join specifies the first table as a prefix to
							// the field name)
							JoinInfo info = new JoinInfo();
							// '.' gives an inner join and ':' a left join. The separator in front
							// of a field sets how the table after it is joined.
							info._joinType = (joinClause[0] == '.' ? ArchiveJoinType.InnerJoin : ArchiveJoinType.LeftJoin);

							// The search starts at 1 to skip the leading separator. The final dot
							// is always kept, so a match is always found.
							int endFieldNameIndex = joinClause.IndexOfAny(new char[] { '.', ':' }, 1);
							// currentName builds the full path prefix, such as "a.b:c". It is the
							// dictionary key, so the same path reuses one extender and a different
							// join type makes a new one.
							currentName += joinClause.Substring(0, endFieldNameIndex);

							// "(table->field)" says the foreign key lives in the named table, and
							// that table is also the join target.
							if (joinClause[1] == '(')
							{
								int fkFieldClose = joinClause.IndexOf("->", 0, endFieldNameIndex);
								if (joinClause[endFieldNameIndex-1] != ')' || fkFieldClose == -1)
									throw new SoIllegalOperationException("Join clause " + joinClause + " has an incorrect right join");

								// For "(t->f)" preceded by a separator, the table runs from index
								// 2 up to "->", and the field runs from after "->" up to before
								// ')'.
								info._fkTable = joinClause.Substring(2, fkFieldClose-2);
								info._fkField = joinClause.Substring(fkFieldClose + 2, endFieldNameIndex-fkFieldClose-3);
								info._targetTable = info._fkTable;
							}
							else
							{
								info._fkField = joinClause.Substring(1, endFieldNameIndex-1);
								info._fkTable = implicitFkTableName;
								// This may cut a "[table]" suffix off _fkField, which is why it is
								// passed by ref.
								info._targetTable = GetTableFromFkField(implicitFkTableName, ref info._fkField);
							
								if (info._targetTable == null)
								{
									// should be master tolerant
									if (_tolerateBaseMismatches)
										break;
									else
										throw new SoIllegalOperationException("Join clause " + joinClause + " specifies a left join that does not exist, current table context is " + implicitFkTableName);
								}
							}
							if (!_extenders.ContainsKey(currentName))
							{
								// A new extender is created only for a path not seen before. It is
								// attached under the current extender and registered under its
								// full path.
								IArchiveDynamicExtender dynamicExtender = GetExtenderForTable(info._targetTable);
								currentExtender.AddExtensionProvider(dynamicExtender);
								dynamicExtender.SetLocalAbsolutePrefixes(currentName + ".", info._targetTable);
								dynamicExtender.SetDynamicJoin(info._fkTable, info._fkField, info._joinType);
								_extenders.Add(currentName, dynamicExtender);
								currentExtender = dynamicExtender;
							}
							else
							{
								currentExtender = _extenders[currentName];
							}
							// The next plain join takes its foreign key from the table just
							// joined.
							implicitFkTableName = info._targetTable;
							joinClause = joinClause.Substring(endFieldNameIndex);
						}
					}
					number++;
				}
			}
			return _baseExtender;
		}


		/// <summary>
		/// Plugin extenders are looked up once per process by table name, ignoring case. A later
		/// plugin with the same name replaces an earlier one.
		/// </summary>
		static DotSyntaxParser()
		{
			_extenderPlugins = new Dictionary<string, PluginInfo>(10, StringComparer.OrdinalIgnoreCase);
			foreach (PluginInfo externalPlugin in PluginFactory.GetPluginInfo(typeof(IArchiveDynamicExtender)))
			{
				_extenderPlugins[externalPlugin.Name] = externalPlugin;
			}
		}

		/// <summary>
		/// Figures out the parent table of a foreign key by looking at the database schema.  If
		/// you use [<i>table</i>] at the end of the field name you're telling the system that this
		/// column is a foreign key which links to a non-declared table, and that table is used.
		/// </summary>
		/// <param name="currentTable">The table whose fk'ey we want to know</param>
		/// <param name="foreignKey">The foreign key we want to know</param>
		/// <returns>The parent table name or null if not found</returns>
		private string GetTableFromFkField(string currentTable, ref string foreignKey)
		{
			int bracketIndex = foreignKey.IndexOf('[');
			int bracketEnd = foreignKey.IndexOf(']');
			// The bracket override applies only when '[' has at least two characters before it and
			// ']' is the last character. "fk[tbl]" gives table "tbl" and leaves foreignKey as
			// "fk".
			if (bracketIndex > 1 && bracketEnd == foreignKey.Length - 1)
			{
				// yep, the brackets appear to exist twice or more (x>1 => x+1 > 2, x>1 => 2 > 1 -> there exists a table name)
				// and we're at the string end, so we have that special overrule syntax
				string bracketTable = foreignKey.Substring(bracketIndex + 1, bracketEnd - bracketIndex - 1);
				foreignKey = foreignKey.Substring(0, bracketIndex);
				return bracketTable;
			}

			// Look up the table and table info we're currently on, and search through it
			// for the foreign key
			TableInfo info = TablesInfo.GetTableInfo(currentTable);
			if (info == null)
				return null;
			if (info.FindField(foreignKey) == null)
				return null;

			// find the relation whose foreign key is this field, and return the table of its primary key
			FieldInfo fieldInfo = info.FindField(foreignKey);
			// The first relation whose foreign key is this field decides the target table; if none
			// matches, the result is null.
			foreach (ZenreTix.Data.Dictionary.SoRelation relation in info.Definition.GetRelations())
			{
				if (relation.ForeignKey == fieldInfo.Definition)
					return relation.PrimaryKey.Table.Name;
			}
			return null;
		}


		/// <summary>
		/// Looks up an extender for the given table name:
		/// - If there is a handler for the specific table, use it
		/// - Else try and make a dynamic table extender if it has a natural key (IDx)
		/// </summary>
		/// <param name="tableName">The table we want to have an extender for</param>
		/// <returns>The resulting extender.  An exception is raised if no extender could be found</returns>
		private IArchiveDynamicExtender GetExtenderForTable(string tableName)
		{
			PluginInfo info;
			// A registered plugin wins over the block list and the schema check, and a plugin that
			// is not an IArchiveDynamicExtender gives null.
			if (_extenderPlugins.TryGetValue(tableName, out info))
			{
				return info.Create() as IArchiveDynamicExtender;
			}
			// Block list entries are lower case, so the table name is lowered before the check.
			if (_blackList.Contains(tableName.ToLowerInvariant()))
				throw new SoIllegalOperationException("Table " + tableName + " cannot be accessed through this Provider");
			else if (QuadaDor.GetCurrent().Dictionary.HasTable(tableName))
				return new DynamicExtender(tableName);
			else
				throw new SoIllegalOperationException("Table " + tableName + " does not exists in the database and has no registered handler");
		}
		#endregion
	}
}
