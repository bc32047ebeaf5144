using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Text;
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.Data.SQL.Tables;
using ZenreTix.Data.Simple;
using ZenreTix.CRM.Database;
using ZenreTix.Exceptions;
using ZenreTix.HouseKeeping;
using ZenreTix.Logging;
using ZenreTix.Util;
using ZenreTix.Data.SQL;

namespace ZenreTix.Data.Dialect
{
	/// <summary>
	/// This class implements behaviour specific to Oracle.
	/// </summary>
	public class OracleCommon : Dialect
	{
		internal OracleCommon()
		{
			_state = new Dialect.OracleState();
		}

		/// <summary>
		/// Oracle compares strings case sensitively.
		/// </summary>
		protected override bool CaseSensitiveDatabase
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// The default connection string for the database.
		/// </summary>
		public override string DefaultConnectionString
		{
			get
			{
				return "Data Source=[@Database];User ID=[@User];PASSWORD=[@Password]; ";
			}
		}
		#region hash code implementation

		/// <summary>
		/// Row fingerprints seen so far, keyed by the combined hash of a row; each bucket keeps
		/// every distinct per-field hash array that shares that key. Stays null unless
		/// CheckForDistinct found a CLOB column, which turns duplicate checking on.
		/// </summary>
		private Dictionary<int, List<int[]>> _rowHashes;

		/// <summary>
		/// Check whether reader contains a duplicate row. We only consider the fields that we select, 
		/// and not more that returned by the underlying driver, as it sometimes returns keys from table joins
		/// even if these fields are not in the select- Bugger!
		/// </summary>
		/// <param name="reader"></param>
		/// <returns></returns>
		public override bool CheckForDuplicateRow(IDataReader reader)
		{
			// Null means the SQL itself carries DISTINCT, so no row is ever reported as a
			// duplicate here.
			if (_rowHashes == null)
			{
				return false;
			}

            // One hash per field; a database null maps to int.MaxValue, so a null and a value
            // whose hash is int.MaxValue compare as equal.
            int[] rowValues = new int[reader.FieldCount];
            for (int i = 0; i < reader.FieldCount; i++)
            {
            	// Use object.GetHashCode() for the field value (IDataReader.GetValue() will return the actual data type)
            	rowValues[i] = (reader.IsDBNull(i) == true ? int.MaxValue : reader.GetValue(i).GetHashCode());
            }

			// Combines the field hashes as 17*31^n plus the weighted fields; for two fields with
			// hashes 1 and 2 the key is (17*31+1)*31+2 = 16372. Overflow wraps silently because of
			// unchecked.
			int hashKey = 17;
			foreach (int value in rowValues)
			{
				hashKey = unchecked(hashKey * 31 + value);
			}
			// Only field hashes are compared, never the values themselves, so two different rows
			// whose every field hash matches are reported as duplicates.
			List<int[]> rowHash = null;
			if (_rowHashes.TryGetValue(hashKey, out rowHash) == false)
			{
				// Hashcode row is new
				_rowHashes.Add(hashKey, new List<int[]>(1) { rowValues });
				return false;
			}

            // We have seen a row with similar hashcode, so check similarity of all fields
            foreach (int[] existing in rowHash)
            {
                // A row is new as soon as it differs from the first array it is checked against;
                // it is then stored in this bucket and later arrays in the bucket are not looked
                // at.
                for (int i = 0; i < existing.Length; i++)
                {
                	if (existing[i] != rowValues[i])
                    {
                        // fields are not the same
                        rowHash.Add(rowValues);
                        return false;
                    }
                }
            }
            
			// This row seems to be an exact dupe. Note that we may occasionally throw away different rows with the same hashcode
			return true; 
		}

		/// <summary>
		/// Decides how DISTINCT is applied. It returns true when the SQL may use DISTINCT. It
		/// returns false either because no DISTINCT was asked for or because a CLOB column is
		/// selected; in the second case duplicates are filtered in CheckForDuplicateRow instead.
		/// </summary>
		public override bool CheckForDistinct(PrivateSelect cmd)
		{
			if (cmd.IsDistinct == false)
			{
				return false;
			}

			// Only the first CLOB column found decides the outcome, because both CLOB branches
			// break out of the loop.
			bool useRowHash = false;
			foreach (Argument arg in cmd.InternalReturnFields)
			{
				FieldTypeConvert convert = arg as FieldTypeConvert;
				if (FieldIsClob(arg))
				{
					useRowHash = true;
					break;
				}

				if (convert != null && FieldIsClob(convert.Field))
				{
					// Special case: if we are only counting number of rows, 
					// then it does not matter what is in the CLOB.
					if (convert.Field.Definition.ConceptualType == DictFieldType.Id)
					{
						useRowHash = false;
						break;
					}
					useRowHash = true;
					break;
				}
			}

			if (useRowHash)
			{
				// Setting this field is what switches CheckForDuplicateRow on. Each distinct
				// select with a CLOB starts again from an empty set.
				_rowHashes = new Dictionary<int, List<int[]>>(100);
				return false;
			}

			return true;
		}



		#endregion




        /// <summary>
        /// Conversion of a Parameter to its SQL Equivalent
        /// </summary>
        /// <param name="arg"> The parameter to convert to Sql</param>
        /// <returns>String cotaining the Sql</returns>
        protected override string ToSql(Parameter arg)
        {
            if (arg == null)
            {
                throw new SoIllegalOperationException("The Parameter cannot be null! Source: " + this.GetType().FullName + ".ToSql( Parameter arg ).");
            }

			// Bound parameters are added once per command and named P0, P1 and so on by position.
			// A parameter already in the collection reuses the name it was given the first time.
			if (this.State.DoUseParameters == true && arg.UseSqlParameter == true) 
			{
				if (_cmd.ParameterCollection.Contains(arg) == false)
				{
					arg.ParameterName = "P" + _cmd.ParameterCollection.Count;
					arg.Value = ConvertToDbParameterType(arg.Value, arg.DataType);		// Convert to something that is OK for Oracle IDbCOmmand.Parameters...
					// Set by the In and NotIn builders, so the bound value is upper-cased to match
					// the UPPER() applied to the column.
					if (State.DoConvertParameterValueToUpperCase == true && arg.Value is string)
					{
						arg.Value = ((string)arg.Value).ToUpper();
					}
					_cmd.ParameterCollection.Add(arg);
					arg.ParameterNameInSql = ":" + arg.ParameterName;
				}
				return HandleDateAndTimeWrapping(arg.ParameterNameInSql, arg.DataType);
			}
			else
			{		
				//NOTE: This must be if-ed here rather than in ConvertToDbType, because user parameters 
				//      should not be interpreted as enums just because they contain an int or something
				if(arg.Value != null && arg.Value.GetType().IsEnum)
				{
					// convert enums into the actual type
					return ConvertToDbType(Convert.ToInt16(arg.Value), arg.DataType);
				}
				else
				{
					return HandleDateAndTimeWrapping(ConvertToDbType(arg.Value, arg.DataType), arg.DataType);
				}
			}
		}

        /// <summary>
        /// Conversion of a Add to its SQL Equivalent
        /// </summary>
        /// <param name="arg"> The Add to convert to Sql</param>
        /// <returns>String cotaining the Sql</returns>		
        protected override string ToSql(Add arg)
        {			
			// Oracle joins strings with ||, not +. The type of the first operand alone chooses
			// between concatenation and addition.
			FieldDataType leftType = FieldDataType.Unassigned;

            // If the arg is set use this one
            if( arg.Arguments != null && arg.Arguments.Length != 0 )
            {
				if (arg.Arguments[0].GetType() == typeof(FieldTypeConvert))
				{
					leftType = ((FieldTypeConvert)arg.Arguments[0]).ConvertFieldType;
				}
				else
				{
					leftType = arg.Arguments[0].DataType;
				}

                if (leftType == FieldDataType.Chars || leftType == FieldDataType.WideChars)
                {
                    return ParseMathematicalArguments(arg, "||");
                }
                return ParseMathematicalArguments(arg, "+");

            }

            // If both SeLeft and Right are not null use them
            if( arg != null && arg.Left != null && arg.Right != null )
            {
				if (arg.Left.GetType() == typeof(FieldTypeConvert))
				{
					leftType = ((FieldTypeConvert)arg.Left).ConvertFieldType;
				}
				else
				{
					leftType = arg.Left.DataType;
				}

				if (leftType == FieldDataType.Chars || leftType == FieldDataType.WideChars)
                {
                    return this.InvokeToSql(arg.Left) + " || " + this.InvokeToSql(arg.Right);
                }
                return this.InvokeToSql(arg.Left) + " + " + this.InvokeToSql(arg.Right);
            }

            // An Arguments must be sat
            throw new SoException("In-parameters cannot be null! Source: " + this.GetType().FullName, true);
        }

        /// <summary>
        /// Convert the in-class into its SQL counterpart. The in clause is assumed to check
        /// against a list of one or more alternatives. 
        /// </summary>
        /// <param name="arg">The class implementing the SQL in-clause.</param>
        /// <returns>String containing the Sql representation of the In-class</returns>		
        protected override string ToSql(In arg)
        {
            if(  arg == null )							
            {
                throw new SoException("The in-parameter cannot be null! Source: " + this.GetType().FullName + ".ToSql( In arg ).", true);
            }
        	
            FieldInfo fi = arg.Left as FieldInfo;
            // Integer-array fields are searched inside their encoded form, with one OR term for
            // each value in the list.
            if (fi != null && fi.DataType == FieldDataType.IntegerArray)
            {
                return this.EncodedArraySearch(arg.Left, arg.Right, EncodedArraySearchType.Or);
            }

            // With a single value the test becomes an equality. Text comparisons are made
            // case-insensitive by upper-casing both sides.
            if( arg.Right.Length == 1 )			
            {				
                if (arg.Left.GetType().IsFieldInfo() == true && arg.Left.DataType != FieldDataType.Chars && arg.Left.DataType != FieldDataType.WideChars)
                {
                    return base.ToSql(new Equal(arg.Left, arg.Right[0]));
                }

                // If the Left is not a string we need not to use the UpperCase because this could be a DateTime or an integer of some kind!
                string matchEqual = " UPPER(" + this.InvokeToSql(arg.Left) + ") = ";
                // The flag must be reset straight after the call. If it stayed set, every later
                // string parameter in the command would be upper-cased as well.
                State.DoConvertParameterValueToUpperCase = true;
                matchEqual += this.InvokeToSql(arg.Right[0]).ToUpper();
                State.DoConvertParameterValueToUpperCase = false;
                return matchEqual;			
            }
            if (arg.Left.GetType().IsFieldInfo() == true && arg.Left.DataType != FieldDataType.Chars && arg.Left.DataType != FieldDataType.WideChars)
            {
                return base.ToSql(arg);
            }

            // else
            StringBuilder inArg = new StringBuilder();
            inArg.Append(" UPPER(" + this.InvokeToSql(arg.Left) + ")IN(");			
            for (int ix = 0; ix < arg.Right.Length; ix++)	
            {
                if (ix > 0)
                {
                    inArg.Append(", ");
                }
                State.DoConvertParameterValueToUpperCase = true;
                inArg.Append(this.InvokeToSql(arg.Right[ix]).ToUpper());
                State.DoConvertParameterValueToUpperCase = false;
            }
            return inArg.Append(")").ToString();
        }

        /// <summary>
        /// Convert the Not-In class into its SQL counterpart. The in clause is assumed to check
        /// against a list of one or more alternatives. 
        /// </summary>
        /// <param name="arg">The class implementing the SQL in-clause.</param>
        /// <returns>String containing the Sql representation of the In-class</returns>		
        protected override string ToSql(NotIn arg)
        {		
            if(  arg == null )
            {
                throw new SoException("The in-parameter cannot be null! Source: " + this.GetType().FullName + ".ToSql( Not In arg ).", true);
            }

            FieldInfo fi = arg.Left as FieldInfo;
            if (fi != null && fi.DataType == FieldDataType.IntegerArray)
            {
                return "NOT (" + this.EncodedArraySearch(arg.Left, arg.Right, EncodedArraySearchType.Or) + ")";
            }

            // Mirrors In: a single value becomes an inequality, and text values are compared in
            // upper case.
            if( arg.Right.Length == 1 )					
            {				
                if (arg.Left.GetType().IsFieldInfo() == true && arg.Left.DataType != FieldDataType.Chars && arg.Left.DataType != FieldDataType.WideChars)
                {
                    return base.ToSql(new UnEqual(arg.Left, arg.Right[0]));
                }

                // If the Left is not a string we need not to use the UpperCase because this could be a DateTime or an integer of some kind!
                string matchEqual =  " UPPER(" + this.InvokeToSql(arg.Left) + ") != ";
                State.DoConvertParameterValueToUpperCase = true;				
                matchEqual += this.InvokeToSql(arg.Right[0]).ToUpper();
                State.DoConvertParameterValueToUpperCase = false;							
                return matchEqual;
            }

            // else
            if (arg.Left.GetType().IsFieldInfo() == true && ((FieldInfo)arg.Left).DataType != FieldDataType.Chars && ((FieldInfo)arg.Left).DataType != FieldDataType.WideChars)
            {
                return base.ToSql(arg);
            }

            StringBuilder inArg = new StringBuilder(" UPPER(");
            inArg.Append( this.InvokeToSql( arg.Left ));
            inArg.Append( ") NOT IN(");

            for( int ix = 0; ix < arg.Right.Length; ix ++ )			
            {	
                if (ix > 0)
                {
                    inArg.Append(", ");
                }
                State.DoConvertParameterValueToUpperCase = true;
                inArg.Append( this.InvokeToSql( arg.Right[ix] ).ToUpper() );
                State.DoConvertParameterValueToUpperCase = false;
            }

            return inArg.Append(")").ToString();
        }

		/// <summary>
		/// In Oracle, all field may act as strings.
		/// </summary>
		/// <param name="arg"></param>
		/// <returns></returns>
		protected override string ToSql(FieldTypeConvert arg)
		{
			if (arg == null)
			{
				throw new SoException("The in-parameter cannot be null! Source: " + this.GetType().FullName, true);
			}

			// Non-CLOB fields are turned into text with TO_CHAR. A CLOB whose conceptual type is
			// Int goes through DBMS_LOB.SUBSTR, and any other CLOB is used as it is.
			if (!FieldIsClob(arg.Field))
			{
				return "TO_CHAR(" + this.InvokeToSql(arg.Field) + ")";
			}
			if (arg.Field.Definition.ConceptualType == DictFieldType.Int)
			{
				return "DBMS_LOB.SUBSTR(" + this.InvokeToSql(arg.Field) + ")";
			}
			return this.InvokeToSql(arg.Field);
		}


        /// <summary>
        /// Convert a Like query into its SQL counterpart.
        /// </summary>
        /// <param name="arg">The class implementing the query.</param>
        /// <returns>String containing the Sql representation of the <code>Arg</code> parameter.</returns>		
        protected override string ToSql(NotLike arg)
        {						
            if( arg == null || arg.Left == null || arg.Right == null )			
            {
                throw new SoException("The in-parameter cannot be null! Source: " + this.GetType().FullName, true);
            }
            return 
                "UPPER(" + this.InvokeToSql( arg.Left ) + ") NOT LIKE UPPER(" + this.InvokeToSql( arg.Right ) + ")";
        }

        /// <summary>
        /// Convert a Like query into its SQL counterpart.
        /// </summary>
        /// <param name="arg">The class implementing the query.</param>
        /// <returns>String containing the Sql representation of the <code>Arg</code> parameter.</returns>		
        protected override string ToSql( Like arg )
        {						
            if( arg == null || arg.Left == null || arg.Right == null )			
            {
                throw new SoException("The in-parameter cannot be null! Source: " + this.GetType().FullName, true);
            }
			else if(arg.Left is FieldInfo && ((FieldInfo)arg.Left).HasNoDefinition)
			{
				return this.InvokeToSql(arg.Left) + " LIKE " + this.InvokeToSql(arg.Right);
			}
			else
			{
                return 
                    "UPPER(" + this.InvokeToSql( arg.Left ) + ") LIKE UPPER(" + this.InvokeToSql( arg.Right ) + ")";
			}
        }


        /// <summary>
        /// Convert the Equal class into its SQL counterpart.
        /// </summary>
        /// <param name="arg">The class implementing the query.</param>
        /// <returns>String containing the Sql representation of the <code>Arg</code> parameter.</returns>		
        protected override string ToSql( Equal arg )
        {									
            if( arg != null && arg.Left != null && arg.Right != null )			
            {
                // A CLOB cannot be compared with =, so equality on a CLOB becomes a
                // case-insensitive LIKE. Wildcards in the right-hand value therefore take effect.
                if (FieldIsClob(arg.Left) || FieldIsClob(arg.Right))
                {
                    return "UPPER(" + this.InvokeToSql(arg.Left) + ") LIKE UPPER(" + this.InvokeToSql(arg.Right) + ")";
                }
                else if (FieldIsString(arg.Left) || FieldIsString(arg.Right))
                {
                    return "UPPER(" + this.InvokeToSql(arg.Left) + ") = UPPER(" + this.InvokeToSql(arg.Right) + ")";
                }
                else
                {
                    return base.ToSql(arg);
                }
            }

            // Returns null, not an exception, when the argument or either side is missing.
            return null;
        }

        /// <summary>
        /// Convert the UnEqual class into its SQL counterpart.
        /// </summary>
        /// <param name="arg">The class implementing the query.</param>
        /// <returns>String containing the Sql representation of the <code>Arg</code> parameter.</returns>		
        protected override string ToSql(UnEqual arg)
        {
            if( arg != null && arg.Left != null && arg.Right != null )			
            {
                if (FieldIsClob(arg.Left) || FieldIsClob(arg.Right))
                {
                    return "UPPER(" + this.InvokeToSql(arg.Left) + ") NOT LIKE UPPER(" + this.InvokeToSql(arg.Right) + ")";
                }
                else if (FieldIsString(arg.Left) || FieldIsString(arg.Right))
                {
                    return "UPPER(" + this.InvokeToSql(arg.Left) + ") != UPPER(" + this.InvokeToSql(arg.Right) + ")";
                }
                else
                {
                    return base.ToSql(arg);
                }
            }

            return null;
        }

        /// <summary>
        /// Convert the OrderBy class into its SQL counterpart.
        /// </summary>
        /// <param name="arg">The class implementing the Orderby.</param>
        /// <returns>String containing the Sql representation of the <code>Arg</code> parameter.</returns>		
        protected override string ToSql(OrderBy arg)
        {			
            if( arg == null )			
            {
                throw new SoException("The in-parameter cannot be null! Source: " + this.GetType().FullName, true);
            }
            
            StringBuilder order = new StringBuilder(" ORDER BY ");

            bool firstcolumn = true;

            foreach (Argument sortarg in arg.Argument)
            {
                if (!firstcolumn)
                {
                    order.Append(", ");
                }

                if (sortarg.GetType().IsFieldInfo())
                {
                    FieldInfo info = (FieldInfo)sortarg;

                    bool isClob = FieldIsClob(info);
                    bool isString = FieldIsString(info);
                    string col = string.Empty;
                    if (isClob)
                    {
                        col = "UPPER( DBMS_LOB.SUBSTR( ";
                    }
                    else if (isString)
                    {
                        col = "UPPER( ";
                    }

                    // A field is sorted by its alias when that alias is already in use in the
                    // query, otherwise by its column expression.
                    if (info.Alias != null && info.Alias.Name.Length>0 && _usedAliases.Contains(info.Alias.Name))
                    {
                        col += info.Alias.Name;
                    }
                    else
                    {
                        col += this.InvokeToSql(info);
                    }

                    if (isClob)
                    {
                        // CLOB sort keys use at most the first 1300 characters, or the field
                        // length if that is shorter. A field of length 4000 gives
                        // DBMS_LOB.SUBSTR(col, 1300, 1).
                        col += ", " + Math.Min(1300, info.Definition.Length).ToString() + ", 1 ) )";
                    }
                    else if (isString)
                    {
                        col += ")";
                    }

                    order.Append(col);
                }
                else if (sortarg.GetType() == typeof(Parameter))
                {
                    // A Parameter in ORDER BY names an alias, and the alias must already have been
                    // registered earlier in the statement.
                    string alias = ((Parameter)sortarg).Value.ToString();

                    if (_usedAliases.Contains(alias))
                    {
                        order.Append(alias);
                    }
                    else
                    {
                        throw new SoIllegalOperationException("Alias " + alias + " used in the order-by clause must be known from earlier!");
                    }
                
                }

                else if (typeof(Aggregation).IsAssignableFrom(sortarg.GetType()))
                {
                    order.Append(this.InvokeToSql(sortarg));
                }

                // Argument types other than fields, parameters and aggregations add nothing here,
                // yet still get a sort direction appended.
                order.Append(" ");
                order.Append(arg.SortOrder[sortarg]);
                firstcolumn = false;
            }

            return order.ToString();  
        }
		
		/// <summary>
		/// Convert a Date into a varchar, formatted as YYYY-MM-DD.
		/// </summary>
		protected override string DateToVarchar(string innerValue)
		{
            return "TO_NCHAR(" + innerValue + ", 'YYYY-MM-DD')";
		}

		/// <summary>
		/// Convert a Time into a varchar, formatted as HH24:MI:SS.
		/// </summary>
		protected override string TimeToVarchar(string innerValue)
		{
            return "TO_NCHAR(" + innerValue + ", 'HH24:MI:SS')";
		}

		/// <summary>
		/// Convert a .NET data type to a dialect specific data type.
		/// </summary>
		/// <param name="value">Data to convert</param>
		/// <param name="type">New dataype</param>
		/// <returns>New datatype dependent on the dialect.</returns>
		public override object ConvertToDbParameterType(object value, FieldDataType dataType)
		{
			switch(dataType)
			{
				case FieldDataType.Chars : case FieldDataType.WideChars :
					// Oracle stores an empty string as NULL, so empty text is sent as a single
					// space. ConvertFromDbType and DataReaderGetString map that space back to
					// empty.
					if(value as string == "")
					{
						value = " ";
						return value;
					}
					else if(value == System.DBNull.Value)
					{
						// A DBNull text value is sent as a single space, like empty text,
						// and not a database null.
						value = " ";
						return value;
					}
					else
					{
						return value;
					}
				default:
					return base.ConvertToDbParameterType(value, dataType);
			}
		}


        /// <summary>
        /// Convert a .NET data type to a dialect specific data type.
        /// </summary>
        /// <param name="value">Data to convert</param>
        /// <param name="type">New dataype</param>
        /// <returns>New datatype dependent on the dialect.</returns>
        public override string ConvertToDbType(object value, FieldDataType dataType)
        {
            switch (dataType)
            {
                case FieldDataType.Chars:
                case FieldDataType.WideChars:
                    if (value as string == "")
                    {
                        return ConvertToDbString(" ");
                    }
                    if (value == System.DBNull.Value)
                    {
                        return "' '";
                    }
                    return ConvertToDbString(Convert.ToString(value));
                default:
                    return base.ConvertToDbType(value, dataType);
            }
        }
		/// <summary>
		/// Convert a dialect specific data type to a .NET type.
		/// </summary>
		/// <param name="value">Data to convert</param>
		/// <param name="type">New dataype</param>
		/// <returns>New datatype</returns>
		public override object ConvertFromDbType(object value, FieldDataType dataType)
		{
			switch(dataType)
			{
				case FieldDataType.Chars : case FieldDataType.WideChars :
					if (value as string == " ")
					{
						return base.ConvertFromDbType(string.Empty, dataType);
					}

					return base.ConvertFromDbType(value, dataType);
				default:
					return base.ConvertFromDbType(value, dataType);
			}
		}

        /// <summary>
        /// Returns the value of the specified column as a string. This method is not cached and therefore used 
        /// only for special values not native to C# like: char(1) = Boolean in Sql. Long==object not readable with GetValue(i) 
        /// </summary>
        /// <param name="i">The column index.</param>
        /// <returns>The value of the specified column.</returns>
        /// <exception cref="System.Data.DataException">There is no data to read.</exception>
        public override string DataReaderGetString(SoDataReader soReader, IDataReader innerReader, int i)
        {
            if (innerReader.IsDBNull(i) == true)
            {
                return string.Empty;
            }

            string result = innerReader.GetString(i);

            // In Oracle, some strings should be interpereted as empty
            if (result == " ")
            {
                return string.Empty;
            }
            // ALWAYS do what's stated - this is the case for VarChars only!
            return result;
        }

        protected override object DataReaderGetItem(SoDataReader soReader, IDataReader innerReader, int i)
        {
			FieldDataType index = ReturnFieldsIndexer.GetArgumentFromIndex(i).DataType;
			if(index == FieldDataType.IntegerArray)
			{
				return this.DataReaderGetInt32Array(soReader, innerReader, i);
			}

			object obj = null;
			try 
            {
                // Falls back to reading the Oracle number when the ordinary indexer throws. Every
                // integer-like type is cast to Int32, which throws if the value is out of range.
                obj = innerReader[i];
            }
            catch(Exception e)
            {
                OracleDataReader reader = innerReader as OracleDataReader;
                if (reader != null)
                {
                    switch (index)
                    {
                        case FieldDataType.Int:
                            {
                                obj = (Int32)reader.GetOracleNumber(i);
                                break;
                            }
                        case FieldDataType.LongInt:
                            {
                                obj = (Int32)reader.GetOracleNumber(i);
                                break;
                            }
                        case FieldDataType.ShortInt:
                            {
                                obj = (Int32)reader.GetOracleNumber(i);
                                break;
                            }
                        case FieldDataType.UShortInt:
                            {
                                obj = (Int32)reader.GetOracleNumber(i);
                                break;
                            }
                        case FieldDataType.RelationId:
                            {
                                obj = (Int32)reader.GetOracleNumber(i);
                                break;
                            }
                        case FieldDataType.Id:
                            {
                                obj = (Int32)reader.GetOracleNumber(i);
                                break;
                            }
                        case FieldDataType.Float:
                            {
                                obj = (Double)reader.GetOracleNumber(i);
                                break;
                            }
                        default:
                            {
                                throw new SoIllegalOperationException("Unsupported datatype", e);
                            }
                    }
                }
                else
                {
                    // Rethrowing with "throw e" resets the stack trace to this line.
                    throw e;
                }
            }
            return ConvertFromDbType(obj, index);
        }
        /// <summary>
        /// Returns the value of the specified column as a short int. This method is not cached and therefore used 
        /// only for special values not native to C# like: char(1) = Boolean in Sql. Long==object not readable with GetValue(i) 
        /// </summary>
        /// <param name="i">The column index.</param>
        /// <returns>The value of the specified column.</returns>
        public override short DataReaderGetInt16(SoDataReader soReader, IDataReader innerReader, int i)
        {
            // A database null reads as 0.
            if (true == soReader.IsDBNull(i))
            {
                return 0;
            }
            OracleDataReader reader = innerReader as OracleDataReader;
            if (reader != null)
            {
                return Convert.ToInt16(reader.GetOracleNumber(i).Value);
            }
            else
            {
                return Convert.ToInt16(soReader.GetValue(i));
            }
        }

		/// <summary>
		/// Gets the isolation level that should be used during a transaction.
		/// </summary>
		public override IsolationLevel GetIsolationLevel(IsolationLevel requestedLevel)
		{
			// Oracle only offers ReadCommitted and Serializable, so every requested level
			// is mapped to one of these two.
			switch (requestedLevel)
			{
				// Oracle supports only ReadCommitted and Serializable. Any stronger level,
				// including Unspecified and Snapshot, becomes Serializable.
				case IsolationLevel.Chaos :
				case IsolationLevel.ReadUncommitted : 
				case IsolationLevel.ReadCommitted :
					return IsolationLevel.ReadCommitted;				
				default: return IsolationLevel.Serializable;
			}
		}
    }
}
