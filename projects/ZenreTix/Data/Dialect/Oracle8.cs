/*
 * Generates Oracle 8 style SQL from the query object model, with joins written as WHERE conditions
 * that mark the optional side with (+). GenerateSql dispatches on the command type. For a select
 * that has join restrictions, SelectSql renders the fields and restriction, then calls
 * ParseJoinClause, whose join overloads record in _joinTables which tables are optional;
 * ToSql(FieldInfo) then appends (+) to fields of those tables. Outer joins whose restriction
 * contains an Or are collected in _outerJoins, and ParseOuterJoin rewrites each one as an inline
 * subselect. The table collections and _outerJoins are instance state that SelectSql clears at the
 * end of each join select.
 */
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using System;
using System.Collections;
using System.Text;

namespace ZenreTix.Data.Dialect
{
	/// <summary>
	/// Summary description for Oracle8.
	/// </summary>
	public class Oracle8 : OracleCommon
	{
		/// <summary>
		/// Tables currently on the optional side of an outer join; any field whose parent is in
		/// this set gets the (+) suffix when rendered.
		/// </summary>
		TableInfoCollection _joinTables;
		/// <summary>
		/// Every table met on either side of a join compare; it is only ever added to here and
		/// emptied at the end of a join select.
		/// </summary>
		TableInfoCollection _allJoinTables;
		/// <summary>
		/// Outer joins that ParseJoinClause could not express inline; SelectSql consumes them after
		/// the FROM clause is built.
		/// </summary>
		private ArrayList _outerJoins = new ArrayList();

		/// <summary>
		/// Both join collections are created here; _outerJoins is created by its field initializer.
		/// </summary>
		internal Oracle8()
		{
			if( _joinTables == null )
			{
				_joinTables = new TableInfoCollection();                
			}
			if ( _allJoinTables == null )
			{
				_allJoinTables = new TableInfoCollection();
			}
		}

		#region SQL generating methods

		/// <summary>
		/// Renders a LIKE comparison, raising SoException when the argument or either side is null.
		/// </summary>
		protected override string ToSql( ZenreTix.Data.SQL.Like arg )
		{
			if ( arg != null && arg.Left != null && arg.Right != null )
			{
				// When neither side is Text or LongText, the pattern is rendered as a plain
				// equality, for example a numeric field LIKE a numeric value becomes field =
				// value.
				if ( arg.Left.DataType != FieldDataType.Text && arg.Left.DataType != FieldDataType.LongText && arg.Right.DataType != FieldDataType.Text && arg.Right.DataType != FieldDataType.LongText )
					return InvokeToSql( arg.Left ) + " = " + InvokeToSql( arg.Right );

				// A non-empty result means a LongText field was involved and the DBMS_LOB.SUBSTR
				// form has already been produced.
				string ret = AnalyzePossibleClobSQL(arg.Left, arg.Right, "LIKE");
				if (ret.Length > 0)
				{
					return ret;					
				}  
				// A field compared with a parameter becomes a membership test against a subselect
				// over the current FROM tables, combining GenerateCaseInsensitivity with an UPPER
				// to UPPER LIKE comparison.
				if(arg.Left.GetType().IsFieldInfo() && arg.Right.GetType() == typeof( ZenreTix.Data.SQL.Parameter ))
				{
					return InvokeToSql(arg.Left) + " IN(SELECT " + InvokeToSql(arg.Left) + " FROM" + ToSqlFrom() + " WHERE " + GenerateCaseInsensitivity(((FieldInfo)arg.Left),(Parameter)arg.Right," LIKE ") +" AND UPPER(" + InvokeToSql(arg.Left) + ") LIKE UPPER(" + InvokeToSql( arg.Right ) + "))";
				}
				return InvokeToSql( arg.Left ) + " LIKE " + InvokeToSql( arg.Right );
			}
			else
				throw new SoException( "The in-parameter cannot be null! Source: " + GetType().FullName, true );
		}

		/// <summary>
		/// Returns the LOB-aware comparison when a LongText field appears on either side, or an
		/// empty string that tells the caller to fall back to its normal rendering.
		/// </summary>
		private string AnalyzePossibleClobSQL(Argument left, Argument right, string sqloper)
		{
			// A bare LongText field is recognized only on the left; on either side it is also
			// recognized inside a Lower or Upper wrapper, which is then unwrapped below.
			if ( left.GetType().IsFieldInfo() && ((FieldInfo)left).DataType == FieldDataType.LongText )
			{
				return BuildClobSQL(left, right, sqloper);
			}   

			Argument leftArg = null;
			Argument rightArg = null;

			if ( left.GetType() == typeof( ZenreTix.Data.SQL.Lower ) )
			{
				if ( ((Lower)left).ArgumentObject.GetType().IsFieldInfo() && ((FieldInfo)((Lower)left).ArgumentObject).DataType == FieldDataType.LongText )
				{
					leftArg = ((Lower)left).ArgumentObject;
				}
			}
			else if ( left.GetType() == typeof( ZenreTix.Data.SQL.Upper ) )
			{
				if ( ((Upper)left).ArgumentObject.GetType().IsFieldInfo() && ((FieldInfo)((Upper)left).ArgumentObject).DataType == FieldDataType.LongText )
				{
					leftArg = ((Upper)left).ArgumentObject;
				}
			}

			if ( right.GetType() == typeof( ZenreTix.Data.SQL.Lower ) )
			{
				if (((Lower)right).ArgumentObject.GetType().IsFieldInfo() && ((FieldInfo) ( ((Lower)right).ArgumentObject ) ).DataType == FieldDataType.LongText )
				{
					rightArg = ((Lower)right).ArgumentObject;
				}
			}
			else if ( right.GetType() == typeof( ZenreTix.Data.SQL.Upper ) )
			{
				if ( ((Upper)right).ArgumentObject.GetType().IsFieldInfo() && ((FieldInfo)( ((Upper)right).ArgumentObject ) ).DataType == FieldDataType.LongText )
				{
					rightArg = ((Upper)right).ArgumentObject;
				}
			}

			if ( leftArg != null && rightArg != null ) // Both left and right argument are LOB fields - convert SQL
			{
				// Generate SQL statement for LOB fields SUBSTR on Clob's
				return BuildClobSQL( leftArg, rightArg, sqloper);
			}
			else if ( leftArg != null && rightArg== null ) // Left side is LOB field - right not
			{
				return BuildClobSQL( leftArg, right, sqloper);
			}
			else if ( leftArg == null && rightArg != null ) // Right side is LOB field - left not
			{
				return BuildClobSQL( left, rightArg, sqloper);
			}
			// Neither side was a LongText field, so callers test for Length 0.
			return string.Empty;
		}

		/// <summary>
		/// Compares the first N characters of the LOB in upper case, where N is the length defined
		/// for the Text field of the text table, for example UPPER(DBMS_LOB.SUBSTR(field, N, 1))
		/// LIKE UPPER(value).
		/// </summary>
		private string BuildClobSQL(Argument left, Argument right, string sqloper)
		{
			ZenreTix.CRM.Data.TextTableInfo textTableInfo = TablesInfo.GetTextTableInfo();

			return "UPPER(DBMS_LOB.SUBSTR(" + InvokeToSql( left ) + ", " + textTableInfo.Text.Definition.Length.ToString() + ", 1)) " + sqloper + " UPPER(" + InvokeToSql( right ) + ")";
		}

		/// <summary>
		/// Mirrors the LIKE overload with NOT LIKE, except that it has no equality shortcut for
		/// non-text types.
		/// </summary>
		protected override string ToSql( ZenreTix.Data.SQL.NotLike arg )
		{
			if ( arg != null && arg.Left != null && arg.Right != null )
			{
				string ret = AnalyzePossibleClobSQL(arg.Left, arg.Right, "NOT LIKE");
				if (ret.Length > 0)
				{
					return ret;
				} 
				else if( arg.Left.GetType().IsFieldInfo() && arg.Right.GetType() == typeof( ZenreTix.Data.SQL.Parameter ))
				{ 
					return InvokeToSql(arg.Left) + " IN(SELECT " + InvokeToSql(arg.Left) + " FROM" + ToSqlFrom() + " WHERE " + GenerateCaseInsensitivity(((FieldInfo)arg.Left),(Parameter)arg.Right," NOT LIKE ") +" AND UPPER(" + InvokeToSql(arg.Left) + ") NOT LIKE UPPER(" + InvokeToSql(arg.Right) + "))";
				}
				return InvokeToSql( arg.Left ) + " NOT LIKE " + InvokeToSql( arg.Right );
			}
			else
				throw new SoException( "The in-parameter cannot be null! Source: " + GetType().FullName, true );
		}

		/// <summary>
		/// Replaces an outer join's optional table in the FROM text with a subselect that applies
		/// the join compare and restriction itself, returning the rewritten text.
		/// </summary>
		private string ParseOuterJoin( JoinCompare jc, string from, PrivateSelect cmd )
		{
			// okay, the rule is:
			// if the destination table of the left outer join is left
			// out of the JoinCompare, then you have to make a seperate
			// select statement from this table with all the fields from 
			// it that are requested, and with the condition on it ( the rest, of course )
			// then the LOJ must be replaced with this query.

			if( jc is RightOuterJoin )
			{
				// convert the rightouterjoin into a left...
				jc = ((RightOuterJoin)jc).ConvertToLeftOuterJoin();
			}

			// Once the join is in left-outer form, the right-hand field of the compare belongs to
			// the optional table that will become the subselect.
			TableInfo leftTable = ( (FieldInfo) jc.Compare.Right).Parent;

			Select tempCmd =  S.NewSelect();
			TableInfoCollection tables = new TableInfoCollection();
			ReturnFieldsCollection fields = new ReturnFieldsCollection();
			// Every query element under the join, the command restriction and all other join
			// compares is flattened here, so that every column of the optional table referenced
			// anywhere ends up in the subselect's field list.
			ArrayList alRest = new ArrayList();
			GetAllSubElements( jc.Restriction.GetSubElements(), alRest );
			GetAllSubElements( jc.Compare.GetSubElements(), alRest );
			if( cmd.InternalRestriction != null )
				GetAllSubElements( cmd.InternalRestriction.GetSubElements(), alRest );
			if( cmd.InternalJoinRestriction != null )
			{
				foreach( JoinCompare jca in cmd.InternalJoinRestriction.Joins )
				{
					if( jca.Restriction != null )
						GetAllSubElements( jca.Restriction.GetSubElements(), alRest );
					if( jca.Compare != null )
						GetAllSubElements( jca.Compare.GetSubElements(), alRest );
				}
			}

			foreach( QueryElement item in alRest )
			{
				if( item is FieldInfo && ( (FieldInfo) item ).Parent.Equals( leftTable ) )
					fields.Add( (FieldInfo) item );
			}

			// Return, group-by and order-by fields of the optional table are added as well, so the
			// outer query can still refer to them after the table is replaced.
			if( cmd.InternalReturnFields != null )
			{
				for( int item = 0; item < cmd.InternalReturnFields.GetNumberOfItems(); item++ )
				{
					if( cmd.InternalReturnFields[ item ] is FieldInfo && ( (FieldInfo) cmd.InternalReturnFields[ item ] ).Parent.Equals( leftTable ) )
						fields.Add( cmd.InternalReturnFields[ item ] );
				}
			}
			if( cmd.InternalGroupBy != null )
			{
				for( int item = 0; item < cmd.InternalGroupBy.GetNumberOfItems(); item++ )
				{
					if( cmd.InternalGroupBy[ item ].GetMainField().Parent.Equals( leftTable ) )
						fields.Add( cmd.InternalGroupBy[ item ] );
				}
			}
			if( cmd.InternalOrderBy != null )
			{
				foreach( Argument item in cmd.InternalOrderBy.Argument )
				{
					if( item is FieldInfo && ( (FieldInfo) item ).Parent.Equals( leftTable ) )
						fields.Add( (FieldInfo) item );
				}
			}
			string leftTableName = ToSql( leftTable );
			ReturnFieldsCollection leftfields = new ReturnFieldsCollection();
			for( int item = 0; item < fields.GetNumberOfItems(); item++ )
			{
				// Clones are used so that clearing the alias does not change the fields in the
				// outer command.
				FieldInfo fi = (FieldInfo) ( (FieldInfo) fields[ item ] ).Clone();
				// remove alias
				fi.Alias = null;
				leftfields.Add( fi );
			}
			tempCmd.ReturnFields = leftfields;
			// The subselect filters on the join compare and the join restriction together.
			tempCmd.Restriction = jc.Compare.And( jc.Restriction );
			// A separate dialect instance renders the subselect, so its table and join collections
			// stay apart from this one's.
			Oracle8 ora = new Oracle8();

			// leftTable was found through the cmd it self, so it is okay to propagate the parameters this way.
			tempCmd.ParameterCollection = cmd.ParameterCollection;
			((OracleState)ora.State).IsSubSelect = true;
			string oraSql = ora.GenerateSql( tempCmd ).Sql;
			((OracleState)ora.State).IsSubSelect = false;

			// Every occurrence of the table's SQL text in the statement built so far is replaced
			// by the parenthesized subselect.
			from = from.Replace( leftTableName, "(" + oraSql + ")" );

			// The (+) markers are stripped from the text built so far, the select list and FROM;
			// the join clause is appended after this and is not affected.
			return from.Replace( "(+)", "" );
		}

		
		/// <summary>
		/// Generates the SQL query from the commands sent in
		/// </summary>
		/// <param name="cmd">The SQL commands we are going to use</param>
		/// <returns>An SQL parameter object that contains the query and parameters</returns>
		public override JalvoLorParameter GenerateSql(SqlCommand cmd) {

			// Returns null when no command is given.
			if(cmd != null) {

				// Kept in _cmd so the returned parameter object carries the collection filled
				// during rendering.
				_cmd= cmd;
				// Parameters are reset only for a top-level statement; inside a union or a
				// subselect they must accumulate into the caller's collection.
				if(!_state.IsUnion && !((OracleState)State).IsSubSelect) 
					_cmd.ParameterCollection.Clear();
				string ret="";
				CurrentSqlType = cmd.SqlType;

				switch(CurrentSqlType) {
					case SqlType.IsSelect:
						_state.CurrentSqlType = SqlType.IsSelect;
						ret = SelectSql((PrivateSelect)cmd);
						break;
				
					case SqlType.IsInsert:
						_state.CurrentSqlType = SqlType.IsInsert;
						ret = InsertSql((PrivateSave)cmd);
						break;
				
					case SqlType.IsUpdate:	
						_state.CurrentSqlType = SqlType.IsUpdate;
						// An update clears the parameters again, regardless of the union and
						// subselect flags.
						cmd.ParameterCollection.Clear();
						ret = UpdateSql((PrivateSave)cmd);
						break;
				
					case SqlType.IsDelete:
						_state.CurrentSqlType = SqlType.IsDelete;
						ret = DeleteSql((PrivateSave)cmd);
						break;
				
					case SqlType.IsRaw:
						_state.CurrentSqlType = SqlType.IsRaw;
						ret = RawSql((RawSqlCommand)cmd);
						break;
				
					case SqlType.IsUnion:
						// IsUnion is held true only while the branches render, so nested
						// GenerateSql calls keep the shared parameters.
						_state.IsUnion = true;
						_state.CurrentSqlType = SqlType.IsUnion;
						ret = UnionSql((TableExpression)cmd);
						_state.IsUnion = false;
						break;
	
					case SqlType.IsDifference:
						_state.CurrentSqlType = SqlType.IsDifference;
						ret = DifferenceSql((TableExpression)cmd);
						break;
	
					default:
						throw new SoIllegalOperationException("The sql-type you requested is illegal! Source: "+ this.GetType().ToString()) ;
				}

				return new JalvoLorParameter(ret, _cmd.ParameterCollection);
			}
			else
				return null;
		}

		#region Select

		/// <summary>
		/// Generates Sql for a SELECT query.
		/// </summary>
		/// 
		/// <param name="cmd">The PrivateSelect object on which to generate Sql.</param>
		/// 
		/// <returns>Sql string.</returns>
		protected override string SelectSql(PrivateSelect cmd) 
		{
			StringBuilder sb=new StringBuilder();
			// A null command yields an empty string.
			if(cmd != null) 
			{
				// Selects without join restrictions use the base dialect's SQL unchanged.
				if( cmd.InternalJoinRestriction != null && cmd.InternalJoinRestriction.GetNumberOfItems() > 0 )
				{
					string joinClause = "";
					string ret="";
					string restriction = "";
					cmd.ValidateCommand();

					// build return fields, returning DISTINCT where specified
					if (cmd.IsDistinct)
					{
						ret = "SELECT DISTINCT "+ToSqlField(cmd.InternalReturnFields);
					}
					else
					{
						ret = "SELECT " + ToSqlField(cmd.InternalReturnFields);
					}
					if(cmd.InternalRestriction!=null)
					{
						State.CurrentSqlSection = SqlSection.Restriction;
						restriction=InvokeToSql(cmd.InternalRestriction);
						State.CurrentSqlSection = SqlSection.None;
					}

					if( cmd.InternalJoinRestriction != null && cmd.InternalJoinRestriction.GetNumberOfItems() > 0 )
					{
						// This must run before the _outerJoins loop below, since ParseJoinClause
						// is what fills that list.
						joinClause = ParseJoinClause( cmd.InternalJoinRestriction );
					}

					sb.Append( ret );
					sb.Append( " FROM" );
					sb.Append( ToSqlFrom() );


					// Each deferred outer join rewrites the whole statement text so far, so later
					// joins see earlier rewrites.
					foreach( JoinCompare jc in _outerJoins )
					{
						sb = new StringBuilder( ParseOuterJoin( jc, sb.ToString(), cmd ) );
					}
					// add restrictions
					if( restriction.Length > 0 )
					{
						// The join conditions are always ANDed into the WHERE clause, because this
						// dialect has no JOIN keyword form.
						sb.Append( " WHERE " );
						sb.Append( restriction );
						sb.Append( " AND" );
						sb.Append( joinClause ); 
					} 
					else 
					{
						sb.Append( " WHERE" );
						sb.Append( joinClause );
					}

					// add group by - if set
					if( cmd.InternalGroupBy != null && cmd.InternalGroupBy.GetNumberOfItems() > 0 )
					{
						sb.Append( InvokeToSql( cmd.InternalGroupBy ) );
					}
					// add sort order - if set
					if( cmd.InternalOrderBy != null && cmd.InternalOrderBy.Count > 0 )
					{
						sb.Append( InvokeToSql( cmd.InternalOrderBy ) );
					}

					// remove all joined tableinfos
					Tables.RemoveAll();
					_joinTables.RemoveAll();
					_allJoinTables.RemoveAll();
					_outerJoins.Clear();
				}
				else
				{
					sb.Append( base.SelectSql( cmd ) );
				}

			}
			return sb.ToString();
		}
		#endregion

		#region Internals

		/// <summary>
		/// Renders a quoted, upper-cased column name, taken from the definition's DbName when there
		/// is one and from Name otherwise.
		/// </summary>
		protected override string ToSql( FieldInfo arg )
		{
			if( arg != null )
			{
				string fieldName = string.Empty;

				if( arg.Definition != null )
					fieldName = "\"" + arg.Definition.DbName.ToUpper() + "\"";
				else
					fieldName = "\"" + arg.Name.ToUpper() + "\"";

				// Registers the parent table so it can receive an alias.
				Tables.Add( arg.Parent );
				StringBuilder ret = new StringBuilder();
				if( CheckForAlias() )
				{
					ret.Append( Tables.GetAlias( arg.Parent ) );
					ret.Append( "." );
					ret.Append( fieldName );
				}
				else
				{
					ret.Append( fieldName );
				}
				// Fields of an optional join table get the Oracle outer-join marker, for example
				// B."AID"(+).
				if( _joinTables.Exists( arg.Parent ) )
				{
					ret.Append("(+)");
				}
				// Date and time wrapping is applied last, around the qualified name and any (+)
				// marker.
				return HandleDateAndTimeWrapping(ret.ToString(), arg.DataType);
			}
			// A null field renders as null rather than throwing.
			return null;
		}

		/// <summary>
		/// Builds the comma-separated select list, registering each field's parent table and using
		/// Name instead of the definition's DbName.
		/// </summary>
		protected override string ToSqlField( FieldInfoCollection arg )
		{
			StringBuilder sb = new StringBuilder();
			if ( arg != null )
			{
				for( int i = 0; i < arg.GetNumberOfItems(); i++ )
				{
					// A Top element is rendered and stops the loop, so entries after it are not
					// emitted.
					if( arg[ i ].GetType() == typeof( Top ) )
					{
						sb.Append( InvokeToSql( arg[ i ] ) );
						break;
					}
					else
					{
						_tables.Add( arg[ i ].Parent );
						_returnDBFields.Add( arg );
						if ( i > 0 )
							sb.Append( ", " );
						if( CheckForAlias() )
						{
							sb.Append( _tables.GetAlias( arg[ i ].Parent ) );
							sb.Append( "." );
						}
						sb.Append( "\"" + arg[ i ].Name.ToUpper() + "\"" ); 
					}
				}
			}
			return sb.ToString();
		}

		#endregion

		#region Joins
		/// <summary>
		/// Flattens a query element tree depth-first, adding children before their parent and
		/// skipping nulls.
		/// </summary>
		private void GetAllSubElements( QueryElement[] queryElements, ArrayList al )
		{
			if( queryElements != null )
			{
				foreach( QueryElement item in queryElements )
				{
					if( item != null )
					{
						GetAllSubElements( item.GetSubElements(), al );
						al.Add( item );
					}
				}
			}
		}

		/// <summary>
		/// Examines only the first non-null element: returns true when its type matches exactly,
		/// otherwise returns the same search over that element's sub-elements.
		/// </summary>
		protected bool HasType( QueryElement[] queryElements, Type type )
		{
			if( queryElements != null )
			{
				foreach( QueryElement item in queryElements )
				{
					if( item != null )
					{
						if( item.GetType() == type )
							return true;
						else
							return HasType( item.GetSubElements(), type );
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Renders every join as a parenthesized condition, joined with AND, and raises SoException
		/// when there are no joins.
		/// </summary>
		protected override string ParseJoinClause( JoinRestriction res )
		{
			if( res != null && res.GetNumberOfItems() > 0 ) 
			{
				StringBuilder sb=new StringBuilder();
				for( int i = 0; i < res.GetNumberOfItems(); i++)
				{
					if ( i > 0 )
						sb.Append( " AND" );
					// Rendering the join updates _joinTables, so fields rendered afterwards carry
					// the (+) marker for the optional side.
					string ret = InvokeToSql( res[ i ] );
					// add restrictions
					sb.Append( "(" );
					sb.Append( ret );

					if( res[ i ].Restriction != null )
					{
						ArrayList al = new ArrayList();
						GetAllSubElements( res[ i ].Restriction.GetSubElements(), al );
						// If the join cannot be converted to SQL valid for Oracle8, then just skip the join compare portion
						bool bMustSkip = HasType( res[ i ].Restriction.GetSubElements(), typeof( ZenreTix.Data.SQL.NotLike ) );

						bMustSkip = HasType( res[ i ].Restriction.GetSubElements(), typeof( ZenreTix.Data.SQL.Or ) );

						// For outer joins, an Or anywhere in the flattened restriction, or
						// directly as the restriction, forces the join to be deferred.
						if( res[ i ] is LeftOuterJoin || res[ i ] is RightOuterJoin )
						{
							foreach( object item in al )
							{
								if( item is ZenreTix.Data.SQL.Or )
								{
									bMustSkip = true;
									break;
								}
							}

							if( !bMustSkip )
							{
								JoinCompare item = res[ i ];
								if( item.Restriction is ZenreTix.Data.SQL.Or || HasType( item.Restriction.GetSubElements(), typeof( ZenreTix.Data.SQL.Or ) ) )
									bMustSkip = true;
							}
						}
						
						// A deferred outer join contributes only its compare here; its restriction
						// is applied inside the subselect that ParseOuterJoin builds.
						if( bMustSkip && (res[ i ] is LeftOuterJoin || res[ i ] is RightOuterJoin ) )
						{
							_outerJoins.Add( res[ i ] );
						}
						else
						{
							ret = InvokeToSql( res[ i ].Restriction );
							sb.Append( " AND " );
							sb.Append( ret );
						}
					}
					sb.Append( ")" );
				}
				return sb.ToString();
			}
			else
				throw new SoException("The in-parameter cannot be null! Source: "+this.GetType().FullName+".ParseJoinClause res )." ,true);
		}

		/// <summary>
		/// Marks the right-hand table as optional and the left as required before the compare is
		/// rendered, so only right-hand fields receive (+).
		/// </summary>
		protected override string ToSql( LeftOuterJoin arg )
		{
			if( arg != null )
			{
				if( arg.Compare.Right.GetType().IsFieldInfo() && arg.Compare.Left.GetType().IsFieldInfo() )
				{
					_allJoinTables.Add( ( (FieldInfo) arg.Compare.Right ).Parent );
					_allJoinTables.Add( ( (FieldInfo) arg.Compare.Left ).Parent );
					_joinTables.Remove( ( (FieldInfo) arg.Compare.Left ).Parent );
					_joinTables.Add( ( (FieldInfo) arg.Compare.Right ).Parent );
					return InvokeToSql( arg.Compare );
				}
				else
				{
					// Compares that are not between two fields yield an empty string.
					return "";
				}
			}
			else 
				throw new SoException("The in-parameter cannot be null! Source: "+this.GetType().FullName+".ToSql( LeftOuterJoin arg ).",true);
		}

		/// <summary>
		/// Mirror of the left outer join: the left-hand table becomes optional. Unlike that
		/// overload, it throws when either side is not a field.
		/// </summary>
		protected override string ToSql( RightOuterJoin arg )
		{
			if( arg != null && arg.Compare.Right.GetType().IsFieldInfo() && arg.Compare.Left.GetType().IsFieldInfo() )
			{
				_allJoinTables.Add( ( (FieldInfo) arg.Compare.Right ).Parent );
				_allJoinTables.Add( ( (FieldInfo) arg.Compare.Left ).Parent );
				_joinTables.Remove( ( (FieldInfo) arg.Compare.Right ).Parent );
				_joinTables.Add( ( (FieldInfo) arg.Compare.Left ).Parent );
				return InvokeToSql( arg.Compare );
			}
			else 
				throw new SoException("The in-parameter cannot be null! Source: "+this.GetType().FullName+".ToSql( RightOuterJoin arg ).",true);
		}

		/// <summary>
		/// An inner join only makes the left-hand table required; it adds nothing to the optional
		/// set.
		/// </summary>
		protected override string ToSql( InnerJoin arg )
		{
			if( arg != null && arg.Compare.Right.GetType().IsFieldInfo() && arg.Compare.Left.GetType().IsFieldInfo() )
			{
				_allJoinTables.Add( ( (FieldInfo) arg.Compare.Right ).Parent );
				_allJoinTables.Add( ( (FieldInfo) arg.Compare.Left ).Parent );
				_joinTables.Remove( ( (FieldInfo) arg.Compare.Left ).Parent );
				return InvokeToSql( arg.Compare );
			}
			else 
				throw new SoException("The in-parameter cannot be null! Source: "+this.GetType().FullName+".ToSql( InnerJoin arg ).",true);
		}

		#endregion

		#region Convert
		/// <summary>
		/// Converts a value to its SQL literal text, sending DBNull to "0" for numeric, timestamp,
		/// date-time and yes/no types.
		/// </summary>
		public override string ConvertToDbType(object value, FieldDataType dataType)
		{
			switch(dataType)
			{				
				case FieldDataType.Int:
				case FieldDataType.Real:
				case FieldDataType.Decimal:
				case FieldDataType.Timestamp:

					if (value == System.DBNull.Value) 
						return "0";
					else 
						return Convert.ToString(value); 
				
				case FieldDataType.DateTime:					
				case FieldDataType.YesNo:
				
					if (value == System.DBNull.Value) 
						return "0";
					else if (value is DateTime)
						return base.ConvertToDbType(value, dataType);
					else 
						return Convert.ToUInt32(value).ToString(); 
				
				default: 
					return base.ConvertToDbType(value, dataType);
		
			}	
		}
		#endregion

		#endregion
	}
}
