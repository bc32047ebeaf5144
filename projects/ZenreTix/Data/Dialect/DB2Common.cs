namespace ZenreTix.Data.Dialect {
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.Data.Common;



    using ZenreTix;
	using ZenreTix.Text;
	using ZenreTix.Data.SQL;
	using ZenreTix.Exceptions;
	using SQL = ZenreTix.Data.SQL;

	/// <summary>
	/// The base class for the DB2 dialect.
	/// </summary>
	/// <remarks>
	/// This dialect is meant to be used by the following ODBC connection:
	/// 
	/// &lt;add
	///		name="DB2"
	///		providerName="ZenreTix.Data.Dialect.Db2,ZenreTix.Data"
	///		connectionString="Provider=IBMDADB2.1;Data Source=[@Database];User ID=[@User];Password=[@Password]" /&gt;
	/// </remarks>
	public class DB2Common : Dialect {

		private bool _queryHasDistinct = false;
		internal DB2Common() {
		}

        /// <summary>
        /// The DefaultConnectionString for this dialect. You can use the Dialect class to 
        /// programatically generate the connectionstring from parts of a Uri, or any other 
        /// string.
        /// </summary>
        public override string DefaultConnectionString {
			get { return "Provider=IBMDADB2.1;Data Source=[@Database];User ID=[@User];Password=[@Password]"; }
		}

		// Dialect semantics
		protected override bool HasAliasOnDelete { get { return false; } }
		protected override bool HasAliasOnInsert { get { return false; } }
		protected override bool HasAliasOnUpdate { get { return false; } }
		/// <summary>
		/// Follows _queryHasDistinct, which SelectSql and ToSql(Distinct) set while rendering, so
		/// the answer depends on the query currently being built.
		/// </summary>
		protected override bool BlockUpperInOrderBy { get { return _queryHasDistinct; } }
		protected override bool CaseSensitiveDatabase { get { return true; } }

		/// <summary>
		/// Overriden to capture the distinct state for this query.
		/// </summary>
		/// <param name="arg"></param>
		/// <returns></returns>
		protected override string ToSql(Distinct arg) {
			// Set before the base call so that ORDER BY rendering later in the same query sees the
			// DISTINCT state.
			_queryHasDistinct = true;
			return base.ToSql(arg);
		}

		/// <summary>
		/// Create an SQL statement out of the private select.
		/// </summary>
		/// <param name="cmd">The static select configuration.</param>
		/// <returns>The built summarized SQL</returns>
		/// <remarks>
		/// DB2 Common implementation specialized to fulfill one requirement: 
		/// #1 - When building a select with distinct we need to include all arguments in the order by clause.
		/// </remarks>
		protected override string SelectSql(PrivateSelect cmd) {
			// Reset from the command on every select, so a DISTINCT flag from an earlier query
			// does not leak into BlockUpperInOrderBy for this one.
			_queryHasDistinct = cmd.IsDistinct;
			// With DISTINCT every ORDER BY argument is also appended to the returned fields, so
			// each sort expression is part of the selected columns. A sort field already among
			// the returned fields is not added again.
			if (cmd.IsDistinct) {
				foreach (Argument sort in cmd.InternalOrderBy.Argument)
					if (!cmd.InternalReturnFields.GetReturnFieldList().Contains(sort))
						cmd.InternalReturnFields.Add(sort);
			}

			return base.SelectSql(cmd);
		}

		/// <summary>
		/// Convert Upper-argument to DB2-dialected SQL
		/// </summary>
		/// <param name="arg">Upper-argument to convert</param>
		/// <returns>SQL sentence</returns>
		protected override string ToSql(SQL.Upper arg) {
			if (arg == null) {
				throw new SoException("The in-parameter cannot be null! Source: " + this.GetType().FullName, true);
			}
            // A bare parameter marker has no type for DB2 to infer inside UPPER, so it is cast to
            // a 255-character varchar first. Longer parameter values are cut to 255 characters by
            // the cast.
            if (arg.ArgumentObject is SQL.Parameter) {
				return "UPPER( CAST( " + InvokeToSql(arg.ArgumentObject) + " AS " + VarcharType + "(255) ) )";
            }
            else {
				return "UPPER( " + InvokeToSql(arg.ArgumentObject) + " )";
            }
        }

		/// <summary>
		/// Convert Lower-argument to DB2-dialected SQL
		/// </summary>
		/// <param name="arg">Lower-argument to convert</param>
		/// <returns>SQL sentence</returns>
		protected override string ToSql(SQL.Lower arg) {
			if (arg == null) {
				throw new SoException("The in-parameter cannot be null! Source: " + this.GetType().FullName, true);
			}
            if (arg.ArgumentObject is SQL.Parameter) {
				return "LOWER( CAST( " + InvokeToSql(arg.ArgumentObject) + " AS " + VarcharType + "(255) ) )";
            }
            else {
				return "LOWER( " + InvokeToSql(arg.ArgumentObject) + " )";
            }
		}

		/// <summary>
		/// Convert Trim-argument to DB2-dialected SQL
		/// </summary>
		/// <param name="arg">Trim-argument to convert</param>
		/// <returns>SQL sentence</returns>
		protected override string ToSql(SQL.Trim arg) {
			if (arg == null) {
				throw new SoException("The in-parameter cannot be null! Source: " + this.GetType().FullName, true);
			}

			if (arg.ArgumentObject is SQL.Parameter) {
				return "TRIM(BOTH FROM CAST( " + InvokeToSql(arg.ArgumentObject) + " AS " + VarcharType + "(255) ))";
			} else {
				return "TRIM(BOTH FROM " + InvokeToSql(arg.ArgumentObject) + ")";
			}
		}

		/// <summary>
		/// Convert a parameter to SQL
		/// </summary>
		/// <param name="arg">The in-parameter</param>
		/// <returns>The SQL that is in the in-parameter</returns>
		/// <exception cref="ZenreTix.Exceptions.SoIllegalOperationException">
		/// This exception can be thrown due to the ConvertToDbType function being 
		/// called.
		/// </exception>
		protected override string ToSql(SQL.Parameter arg) {
			if (arg == null) {
				throw new SoIllegalOperationException("The Parameter cannot be null! Source: " + this.GetType().FullName + ".ToSql( Parameter arg ).");
			}

			// Each distinct Parameter object is registered once. Its name comes from the
			// collection size at that moment, so the first is @P0, the second @P1, and a parameter
			// used twice reuses its first name and value.
			if (_state.DoUseParameters && arg.UseSqlParameter) {
				if (!_cmd.ParameterCollection.Contains(arg)) {
					arg.ParameterName = "@P" + _cmd.ParameterCollection.Count.ToString();
					arg.ParameterNameInSql = arg.ParameterName;
					// The value is converted only when the parameter is first added. Later uses
					// return the stored name without converting again.
					arg.Value = ConvertToDbParameterType(arg.Value, arg.DataType);
					_cmd.ParameterCollection.Add(arg);
				}
				return HandleDateAndTimeWrapping(arg.ParameterNameInSql, arg.DataType);
			}

            // Enum values are rendered as their Int16 number and skip date and time wrapping. An
            // enum whose value does not fit in Int16 makes Convert.ToInt16 throw.
            if (arg.Value != null && arg.Value.GetType().IsEnum) {
                return ConvertToDbType(System.Convert.ToInt16(arg.Value), arg.DataType);
            }

            return HandleDateAndTimeWrapping(ConvertToDbType(arg.Value, arg.DataType), arg.DataType);
		}

        /// <summary>
        /// Convert an in-argument to a string with SQL
        /// </summary>
        /// <param name="arg">The in-argument to convert</param>
        /// <returns>The SQL in a string</returns>
        /// <exception cref="ZenreTix.Exceptions.SoException">This exception can be thrown if the 
        /// argument doesn't contain information.</exception>
        protected override string ToSql(SQL.In arg) {
            if (arg == null) {
                throw new SoException("The in-parameter cannot be null! Source: " + this.GetType().FullName + ".ToSql( In arg ).", true);
            }

            // Only a field known to be non-text keeps the base IN. Text fields and any other left
            // side get UPPER on both sides, so the comparison ignores case.
            if (arg.Left.GetType().IsFieldInfo() && ((FieldInfo)arg.Left).DataType != FieldDataType.Text485 && ((FieldInfo)arg.Left).DataType != FieldDataType.Text255) {
                return base.ToSql(arg);
            }

            StringBuilder sql = new StringBuilder(" UPPER(");
            sql.Append(InvokeToSql(arg.Left));
            sql.Append(") IN (");
            for (int i = 0; i < arg.Right.Length; i++) {
                if (i > 0) sql.Append(", ");
                // Each right-hand value is wrapped in Upper, so a Parameter picks up the
                // varchar(255) cast from ToSql(Upper). An empty Right array renders as "IN ()".
                sql.Append(InvokeToSql(Data.S.ArgumentFunctions.Upper(arg.Right[i])));
            }
            return sql.Append(")").ToString();
		}


		/// <summary>
		/// Convert a Add function into an SQL. If the left-in-parameter is a field then 
		/// the right-in-parameter is treated as an SQL parameter
		/// </summary>
		/// <param name="arg">The input parameter to be converted into SQL</param>
		/// <returns>An SQL in a string buffer</returns>
		protected override string ToSql(Add arg) {
			// Multiple arguments?
			if (arg.Arguments != null && arg.Arguments.Length != 0) {
				// The first argument alone decides between string concatenation and numeric
				// addition. A FieldTypeConvert is judged by its target type, not by the type of
				// its field.
				FieldDataType type = FieldDataType.Empty;
				if (arg.Arguments[0].GetType() == typeof(FieldTypeConvert)) {
					type = ((FieldTypeConvert)arg.Arguments[0]).ConvertFieldType;
				} else {
					type = arg.Arguments[0].DataType;
				}
				// DB2 Concatenation on strings has another syntax than addition.
				if (type == FieldDataType.Text255 || type == FieldDataType.Text485) 
					return ParseMathematicalArguments(arg, "||");
				else 
					return ParseMathematicalArguments(arg, "+");
			} else {
				// The null check on arg comes after arg.Arguments has already been read, so a null
				// arg fails on that read before this exception is reached.
				if (arg == null || arg.Left == null || arg.Right == null) {
					throw new SoException("In-parameters cannot be null! Source: " + this.GetType().FullName, true);
				}

				// This case expects that the left argument is a field, and the right is a parameter
				// to make the code more readable.
				if (arg.Left.GetType().IsFieldInfo() && arg.Right.GetType() == typeof(Parameter)) {
					// Always uses "+" here, even when the field is text.
					return InvokeToSql(arg.Left) + " + " + InvokeToSql(arg.Right);
				} else {
					throw new SoIllegalOperationException("The in-parameters were of the wrong type! Source: " + GetType().FullName);
				}
			}
        }

        /// <summary>
        /// Convert the argument for NOT IN to SQL
        /// </summary>
        /// <param name="arg">The argument with the parameters for the op</param>
        /// <returns>The SQL as a string</returns>
        protected override string ToSql(NotIn arg) {
            if (arg == null) {
                throw new SoException("The in-parameter cannot be null! Source: " + this.GetType().FullName + ".ToSql( Not In arg ).", true);
            }

            if (arg.Left.GetType().IsFieldInfo() && ((FieldInfo)arg.Left).DataType != FieldDataType.Text485 && ((FieldInfo)arg.Left).DataType != FieldDataType.Text255) {
                return base.ToSql(arg);
            }

            StringBuilder sql = new StringBuilder(" UPPER(");
            sql.Append(InvokeToSql(arg.Left));
            sql.Append(") NOT IN (");
            for (int i = 0; i < arg.Right.Length; i++) {
                if (i > 0) sql.Append(", ");
                sql.Append(InvokeToSql(Data.S.ArgumentFunctions.Upper(arg.Right[i])));
            }

            return sql.Append(")").ToString();
        }


		/// <summary>
		/// Convert a Like parameter to SQL
		/// </summary>
		/// <param name="arg">The parameter with the items in the Like-sentence</param>
		/// <returns>The SQL string</returns>
		protected override string ToSql(Like arg) {
			if (arg == null) {
				throw new SoException("The in-parameter cannot be null! Source: " + this.GetType().FullName + ".ToSql( Like arg ).", true);
			}

			// A text type on either side makes the match case-insensitive LIKE. Otherwise LIKE is
			// rendered as plain equality, so wildcards are compared as literal characters.
			if ( 
				arg.Left.DataType == FieldDataType.Text485 ||
				arg.Left.DataType == FieldDataType.Text255 ||
				arg.Right.DataType == FieldDataType.Text485 ||
				arg.Right.DataType == FieldDataType.Text255) {

				return BuildStringCaseInsensitivity(arg.Left, arg.Right, "LIKE");
			}

			return InvokeToSql(arg.Left) + " = " + InvokeToSql(arg.Right);
		}

		/// <summary>
		/// Used by ConvertToString when rendering a datetime column as a string.
		/// </summary>
		/// <param name="innerValue">Already rendered SQL for the column.</param>
		/// <returns>DB2/ODBC function call used for justification.</returns>
		protected override string DateToVarchar(string innerValue) {
			return "VARCHAR_FORMAT(" + innerValue + ", 'YYYY-MM-DD')";
		}

		/// <summary>
		/// Used by ConvertToString when rendering a datetime column as a string.
		/// </summary>
		/// <param name="innerValue">Already rendered SQL for the column.</param>
		/// <returns>DB2/ODBC function call used for justification.</returns>
		protected override string TimeToVarchar(string innerValue) {
			return "VARCHAR_FORMAT(" + innerValue + ", 'HH24:MI:SS')";
		}

		private string BuildStringCaseInsensitivity(Argument left, Argument right, string sqloper) {
			// An existing Upper or Lower wrapper is removed so the operand gets exactly one UPPER.
			// Without this, Lower(x) would render as UPPER(LOWER(x)).
			Argument leftToRender = null; // take inner from Upper(Lower)-functions.
			Argument rightToRender = null;

			if (left.GetType() == typeof(Upper)) {
				leftToRender = ((Upper)left).ArgumentObject;
			} else if (left.GetType() == typeof(Lower)) {
				leftToRender = ((Lower)left).ArgumentObject;
			}
			if (right.GetType() == typeof(Upper)) {
				rightToRender = ((Upper)right).ArgumentObject;
			} else if (right.GetType() == typeof(Lower)) {
				rightToRender = ((Lower)right).ArgumentObject;
			}

			if (leftToRender == null) {
				leftToRender = left;
			}

			if (rightToRender == null) {
				rightToRender = right;
			}

			StringBuilder sb = new StringBuilder();
			sb.Append(InvokeToSql(Data.S.ArgumentFunctions.Upper(leftToRender))); // Always put operators on both sides. DB2 requires this.
			sb.Append(" ");
			sb.Append(sqloper);
			sb.Append(" ");
			sb.Append(InvokeToSql(Data.S.ArgumentFunctions.Upper(rightToRender))); // Always put operators on both sides. DB2 requires this.
			return sb.ToString();
		}

		/// <summary>
		/// Return the sql-string that is used when doing case-insensative searches. The 
		/// Sybase description can be found here: http://infocenter.sybase.com/help//index.jsp?topic=/com.sybase.infocenter.dc00804.1200/doc/html/blc1251380903799.html.
		/// </summary>
		/// <param name="arg">The Upper-argument.</param>
		/// <returns>Returns an SQL statement snippet.</returns>
		protected override string ToSqlUpperIfNeeded(Argument arg) {
			return InvokeToSql(Data.S.ArgumentFunctions.Upper(arg));
		}

		protected override string ToSql(NotLike arg) {
			if (arg == null) {
				throw new SoException("The in-parameter cannot be null! Source: " + this.GetType().FullName + ".ToSql( Like arg ).", true);
			}

			// Unlike Like, NOT LIKE is always case-insensitive, whatever the operand types.
			return BuildStringCaseInsensitivity(arg.Left, arg.Right, "NOT LIKE");
		}

		protected override string ToSql(Year arg)
		{
			return string.Format("YEAR({0})", InvokeToSql(arg.ArgumentObject));
		}

		protected override string ToSql(Month arg)
		{
			return string.Format("MONTH({0})", InvokeToSql(arg.ArgumentObject));
		}

		protected override string ToSql(Day arg)
		{
			return string.Format("DAY({0})", InvokeToSql(arg.ArgumentObject));
		}

        protected override string ToSql(Hour arg) {
            return string.Format("HOUR({0})", InvokeToSql(arg.ArgumentObject));
        }

        protected override string ToSql(Minute arg) {
            return string.Format("MINUTE({0})", InvokeToSql(arg.ArgumentObject));
        }

        protected override string ToSql(Second arg) {
            return string.Format("SECOND({0})", InvokeToSql(arg.ArgumentObject));
        }

		protected override void PreParseUnion(TableExpression cmd) {
			// Two passes are needed. The first fixes a type for each column from the earliest
			// select that has one. The second gives untyped parameters that type, because DB2
			// needs UNION columns to have compatible types.
			List<Select> selects = cmd.TableExp;
			FieldDataType[] columnTypes = null;

			// Find the data type of each column from the first select that has a typed value in it.
			for (int i = 0; i < selects.Count; i++) {
				PrivateSelect select = selects[i] as PrivateSelect;
				if (select == null) {
					throw new SoException("UNIONs can only consist of classes inhereting from PrivateSelect", true);
				}

				int count = select.InternalReturnFields.GetNumberOfItems();
				if (columnTypes == null) {
					// New enum array entries start at the default value of FieldDataType. The
					// checks below treat Unknown as meaning no type has been found yet.
					columnTypes = new FieldDataType[count];
				} else if (columnTypes.Length != count) {
					// Every select must have the same number of columns as the first one, or the
					// union is rejected.
					throw new SoException("All SELECTs in the UNION must have the same number of arguments.", true);
				}

				for (int col = 0; col < count; col++) {
					if (columnTypes[col] == FieldDataType.Unknown) {
						Argument field = select.InternalReturnFields[col];
						if (field.DataType != FieldDataType.Unknown && field.DataType != FieldDataType.Empty) {
							columnTypes[col] = field.DataType;
						}
					}
				}
			}

			// Give untyped parameters the type of their column.
			for (int i = 0; i < selects.Count; i++) {
				PrivateSelect select = selects[i] as PrivateSelect;
				if (select == null) {
					throw new SoException("UNIONs can only consist of classes inhereting from PrivateSelect", true);
				}

				int count = select.InternalReturnFields.GetNumberOfItems();
				for (int col = 0; col < count; col++) {
					Argument field = select.InternalReturnFields[col];
					if (field is Parameter) {
						if (field.DataType == FieldDataType.Unknown || field.DataType == FieldDataType.Empty) {
							if (columnTypes[col] == FieldDataType.Unknown) {
								// If no select gives the column a type, untyped parameters fall
								// back to Integer.
								field.DataType = FieldDataType.Integer;
							} else {
								field.DataType = columnTypes[col];
							}
						}
					}
				}
			}
		}

		protected override string ToSql(FieldTypeConvert arg) {
			if (arg == null) {
				throw new SoException("The in-parameter cannot be null! Source: " + this.GetType().FullName, true);
			}

			switch (arg.ConvertFieldType) {
				case FieldDataType.Bool:
				case FieldDataType.Unsigned8:
				case FieldDataType.Byte:
					// Bool and byte-sized targets use SMALLINT, and 16 and 32 bit unsigned targets
					// use INTEGER. Text485 is the only string target. Every other target throws.
					return "SMALLINT(" + InvokeToSql(arg.Field) + ")";
				case FieldDataType.Integer:
				case FieldDataType.Unsigned16:
				case FieldDataType.Unsigned32:
					return "INTEGER(" + InvokeToSql(arg.Field) + ")";
				case FieldDataType.Text485:
					return PrepareConvertToString(arg.Field, arg.ConvertLength);
				default:
					throw new SoException("Conversion from " + arg.Field.DataType.ToString() + " to " + arg.ConvertFieldType.ToString() + " isn't supported by the system. Please inform ZenreTix ASA with the following message: " + GetType().FullName + " error generated 0x1.", true);
			}
		}

		internal string PrepareConvertToString(FieldInfo field, int length) {

			if (field == null) {
				throw new SoException("The in-parameter cannot be null! Source: " + this.GetType().FullName, true);
			}

			switch (field.DataType) {
				case FieldDataType.Bool:
				case FieldDataType.Unsigned8:
				case FieldDataType.Byte:			
				case FieldDataType.Integer:
				case FieldDataType.Unsigned16:
				case FieldDataType.Unsigned32:
				case FieldDataType.DateTime:
				case FieldDataType.Unsigned64:
				case FieldDataType.Interval:
				case FieldDataType.Time:
				case FieldDataType.Date:
					// CHAR pads non-text values, so RTRIM removes the trailing blanks. A value of
					// 5 renders as "5", not "5" followed by spaces.
					return "RTRIM(CHAR(" + InvokeToSql(field) + "))";
				case FieldDataType.Text255:
				case FieldDataType.Text485:
					// A length of zero or less leaves out the length argument.
					if (length > 0)
						return VarcharType + "(" + InvokeToSql(field) + ", " + length.ToString() + ")";
					else
						return VarcharType + "(" + InvokeToSql(field) + ")";
				default:
					throw new SoException("The type isn't supported! Source: " + this.GetType().FullName, true);
			}
		}

		public override string ConvertToDbType(object value, FieldDataType dataType) {
			// A typed NULL literal is cast so DB2 has a type for it, for example in a UNION
			// column. With Unknown type, or with any non-null value, the base conversion is used.
			if (value == DBNull.Value && dataType != FieldDataType.Unknown) {
                switch (dataType) {
					case FieldDataType.Unsigned64:
						return "CAST (NULL AS DECIMAL)";
					case FieldDataType.Text255:
					case FieldDataType.Text485:
						return "CAST (NULL AS " + VarcharType + "(1))";
					default:
						// Every type not listed above, including dates, becomes an
						// Integer NULL.
						return "CAST (NULL AS Integer)";
				}
			}
			else {
				return base.ConvertToDbType(value, dataType);
			}
		}

		public override object ConvertToDbParameterType(object value, FieldDataType dataType) {
			switch (dataType) {
				case FieldDataType.Bool:
				case FieldDataType.Integer:
				case FieldDataType.Unsigned16:
				case FieldDataType.Byte:
					// For these numeric types a DBNull parameter is sent as 0, not as NULL.
					if (value == DBNull.Value) {
						return 0;
					}
					return value;
				case FieldDataType.Unsigned8:
				case FieldDataType.Unsigned32:
					if (value == DBNull.Value) {
						return 0;
					}
					// Unsigned8 and Unsigned32 values are widened to UInt32. A value outside the
					// UInt32 range makes Convert throw.
					return Convert.ToUInt32(value);
				default:
					return base.ConvertToDbParameterType(value, dataType);
			}
		}

		public override object ConvertFromDbType(object value, FieldDataType dataType) {
			// Empty-typed columns are always read back as DBNull, whatever value the database
			// returned.
			if (dataType == FieldDataType.Empty) {
				return DBNull.Value;
			} else {
				return base.ConvertFromDbType(value, dataType);
			}
		}
	}
}
