using System;
using System.Collections.Generic;
using System.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Exceptions;
using ZenreTix.Support;

namespace ZenreTix.Data.SQL {

	/// <summary>
	/// A collection of Argument-objects to be used for satisfying WHERE-clauses etc.
	/// Basically a very specialized HashTable/Dictionary...
	/// </summary>
	public class ArgumentParameterCollection : System.Collections.IEnumerable, System.ICloneable {
		/// <summary>
		/// Keys are FieldInfo instances, so lookups depend on FieldInfo equality; two FieldInfos
		/// for the same column under different table usages are separate keys (see HasSameField).
		/// </summary>
		private readonly System.Collections.Hashtable _argumentParameters = new System.Collections.Hashtable();

		// contains the tables used to access the datafields
		private TableInfoCollection _tables = new TableInfoCollection();

		public ArgumentParameterCollection() {}

		/// <summary>
		/// Removes the FieldInfo if it exists in the collection.
		/// </summary>
		public void Remove(FieldInfo field) {
			_argumentParameters.Remove(field);
		}

		/// <summary>
		/// Adds a FieldInfo-Argument pair to the collection
		/// </summary>
		public void Add(FieldInfo fieldArg, Argument arg) {
			// Both arguments are required; a null in either goes to the else branch and throws
			// instead of being ignored.
			if (fieldArg != null && arg != null) {
				// Every added field registers its table, so Tables lists the tables the values
				// will be written to or filtered on.
				_tables.Add(fieldArg.Parent);
				Parameter parameter = null;
				if (arg is Parameter) {
					parameter = (Parameter)arg;
					// A Parameter takes on the field's data type, so the value is later bound with
					// the column's type rather than one inferred from the CLR value.
					parameter.DataType = fieldArg.DataType;
					if (fieldArg.DataType == FieldDataType.Date
						|| fieldArg.DataType == FieldDataType.Datetime
						|| fieldArg.DataType == FieldDataType.Datetimeoff) {
						// Date-like columns accept only a DateTime or DBNull; a
						// string or int date throws here rather than reaching the database.
						if (!(parameter.Value is DateTime) && parameter.Value != DBNull.Value) {
							throw new SoInvalidArgumentException(
								"When doing an insert on a date-field you need to use the System.DateTime as parameter!" +
								"No other values (for example String or Int) are accepted! Source: " + GetType().FullName,
								typeof(DateTime), parameter.Value.GetType(), true);
						}
					}
				}
				// Primary-key values must come as a Parameter; the checks below read
				// parameter.Value, and parameter is only set when arg is a Parameter.
				if (fieldArg.IsPrimaryKey) {
					if (parameter.Value is int) {
						int ivalue = (int)parameter.Value;
						// Accepted keys are 1 and up, or -1 as a placeholder; 0 and other
						// negatives throw.
						if (ivalue > 0 || ivalue == -1) {
							_argumentParameters[fieldArg] = parameter;
						} else {
							throw new SoIllegalOperationException(
								string.Format("The primary-key {0}.{1} has to be either a positive nonzero value or the -1 placeholder. Value = {2} Source: {3}",
								fieldArg.Parent?.DbName, fieldArg.DbName, parameter.Value, GetType().FullName), true
								);
						}
					} else if (parameter.Value is uint) {
						uint value = (uint)parameter.Value;
						// A uint cannot be negative, so only 0 is rejected here.
						if (value != 0) {
							_argumentParameters[fieldArg] = parameter;
						} else {
							throw new SoIllegalOperationException(
								string.Format("The primary-key {0}.{1} has to be either a positive nonzero value or the -1 placeholder. Value = {2}, Source: {3}",
								fieldArg.Parent?.DbName, fieldArg.DbName, parameter.Value, GetType().FullName), true
								);
						}



					} else {
						// A key of any other type, long and short included, throws.
						throw new SoIllegalOperationException(
							string.Format("The primary-key {0}.{1} has to be of the type int or uint - value {2} {3} is not acceptable... Source: {4}",
							fieldArg.Parent?.DbName, fieldArg.DbName, parameter.Value, parameter.Value?.GetType()?.FullName, GetType().FullName), true
							);
					}
				} else {
					// Non-key fields are stored as given, so a field, expression or Parameter may
					// all be values.
					_argumentParameters[fieldArg] = arg;
				}
			} else {
				throw new SoIllegalOperationException(
					String.Format("Neither the in-parameter FieldInfo {0} or the Argument {1} can be null! Source: {2}",
					fieldArg, arg, GetType().FullName), true);
			}
		}
		/// <summary>
		/// Indexer of the collection. Setting will call Add Add
		/// after searching for an existing key.
		/// </summary>
		public Argument this[FieldInfo argument] {
			get {
				return (Argument)_argumentParameters[argument];
			}
			set {
				// A stored null and a missing key look the same here; both go through Add with its
				// validation, while replacing an existing value skips those checks.
				if (_argumentParameters[argument] == null) {
					this.Add(argument, value);
				} else {
					_argumentParameters[argument] = value;
				}
			}
		}

		public int Count {
			get { return _argumentParameters.Count; }
		}

		public bool HasField(FieldInfo argument) {
			return _argumentParameters.ContainsKey(argument);
		}

		/// <summary>
		/// Checks for another FieldInfo that refers to the same field. the arg. "Contact.Code" 
		/// will evaluate to true for "Contact1.Code" if they refer to the same field
		/// in the same table (different usage)
		/// </summary>
		public bool HasSameField(FieldInfo argument) {
			// Linear scan, since IsSameField compares the underlying field rather than the key's
			// identity.
			foreach (System.Collections.DictionaryEntry candidateEntry in _argumentParameters) {
				if (((FieldInfo)candidateEntry.Key).IsSameField(argument)) {
					return true;
				}
			}
			return false;
		}

		public bool HasFieldValue(FieldInfo argument) {
			if (_argumentParameters.ContainsKey(argument)) {
				object potentialParameter = _argumentParameters[argument];
				// Only a Parameter with a non-null value counts; a field or expression value
				// returns false.
				return potentialParameter != null && potentialParameter is Parameter && ((Parameter)potentialParameter).Value != null;
			}
			return false;
		}
		/// <summary>
		/// Tries to find the value assigned to the specified field in the argument collection,
		/// cast it as int-type and return the result (see TryGetValue for further details)
		/// </summary>
		/// <param name="argument">the field in the collection that will supply the value</param>
		/// <param name="value">the resulting value</param>
		/// <returns>True if an IntValue was found, otherwise false</returns>
		public bool TryGetIntValue(FieldInfo argument, out int value)
			=> TryGetValue(argument, out value);

		/// <summary>
		/// Tries to find the value assigned to the specified field in the argument collection,
		/// cast it as int-type and return the result (see TryGetValue for further details)
		/// </summary>
		/// <param name="argument">the field definition in the collection that will supply the value</param>
		/// <param name="value">the resulting value</param>
		/// <returns>True if an IntValue was found, otherwise false</returns>
		public bool TryGetIntValue(SoField argument, out int value)
			=> TryGetValue(GetEquivalentField(argument), out value);

		/// <summary>
		/// Tries to find the value assigned to the specified field in the argument collection,
		/// cast it as string-type and return the result (see TryGetValue for further details)
		/// </summary>
		/// <param name="argument">the field in the collection that will supply the value</param>
		/// <param name="value">the resulting value</param>
		/// <returns>True if a StringValue was found, otherwise false</returns>
		public bool TryGetStringValue(FieldInfo argument, out string value)
			=> TryGetValue(argument, out value);

		/// <summary>
		/// Tries to find the value assigned to the specified field in the argument collection,
		/// cast it as string-type and return the result (see TryGetValue for further details)
		/// </summary>
		/// <param name="argument">the field definition in the collection that will supply the value</param>
		/// <param name="value">the resulting value</param>
		/// <returns>True if a StringValue was found, otherwise false</returns>
		public bool TryGetStringValue(SoField argument, out string value)
			=> TryGetValue(GetEquivalentField(argument), out value);

		/// <summary>
		/// Tries to find the value assigned to the specified field in the argument collection,
		/// cast it as DateTime-type and return the result (see TryGetValue for further details)
		/// </summary>
		/// <param name="argument">the field in the collection that will supply the value</param>
		/// <param name="value">the resulting value</param>
		/// <returns>True if a DateTime was found, otherwise false</returns>
		public bool TryGetDateTimeValue(FieldInfo argument, out DateTime value)
			=> TryGetValue(argument, out value);

		/// <summary>
		/// Tries to find the value assigned to the specified field in the argument collection,
		/// cast it as DateTime-type and return the result (see TryGetValue for further details)
		/// </summary>
		/// <param name="argument">the field definition in the collection that will supply the value</param>
		/// <param name="value">the resulting value</param>
		/// <returns>True if a DateTime was found, otherwise false</returns>
		public bool TryGetDateTimeValue(SoField argument, out DateTime value)
			=> TryGetValue(GetEquivalentField(argument), out value);

		/// <summary>
		/// Tries to find the value assigned to the specified field in the argument collection,
		/// cast it as double-type and return the result (see TryGetValue for further details)
		/// </summary>
		/// <param name="argument">the field in the collection that will supply the value</param>
		/// <param name="value">the resulting value</param>
		/// <returns>True if a DoubleValue was found, otherwise false</returns>
		public bool TryGetDoubleValue(FieldInfo argument, out double value)
			=> TryGetValue(argument, out value);

		/// <summary>
		/// Tries to find the value assigned to the specified field in the argument collection,
		/// cast it as double-type and return the result (see TryGetValue for further details)
		/// </summary>
		/// <param name="argument">the field definition in the collection that will supply the value</param>
		/// <param name="value">the resulting value</param>
		/// <returns>True if a DoubleValue was found, otherwise false</returns>
		public bool TryGetDoubleValue(SoField argument, out double value)
			=> TryGetValue(GetEquivalentField(argument), out value);

		/// <summary>
		/// Tries to find the value assigned to the specified field in the argument collection, cast it as OutputType-type and return the result
		/// If the input-field is null or if the field does not contain a Parameter with a value,
		/// the output-field 'value' will be assigned "default(OutputType)" and the method returns false.
		/// 
		/// If a value is found, it will be cast to the specified type if possible. A short value
		/// is also accepted when an int is requested.
		/// </summary>
		/// <param name="argument">What field in the collection that holds the variable</param>
		/// <param name="value">Resulting value</param>
		/// <returns>True if a value is found (that meets the criteria), otherwise false</returns>
		private bool TryGetValue<OutputType>(FieldInfo argument, out OutputType value) {
			// Shared by all typed getters: a missing field, null argument or non-Parameter value
			// gives default(OutputType) and false.
			if (argument != null && _argumentParameters.ContainsKey(argument)) {
				object potentialParameter = _argumentParameters[argument];
				if (potentialParameter != null && potentialParameter is Parameter && ((Parameter)potentialParameter).Value != null) {
					Parameter p = (Parameter)potentialParameter;

					//try to directly convert it
					if (p.Value.GetType().IsAssignableFrom(typeof(OutputType))) {
						value = (OutputType)p.Value;
						return true;
					}
					//maybe it's a short we wanted as an int?
					if (typeof(OutputType) == typeof(int) && p.Value.GetType() == typeof(Int16)) {
						value = (OutputType)(object)Convert.ToInt32(p.Value);
						return true;
					}

				}
			}
			value = default(OutputType);
			return false;
		}
		/// <summary>
		/// Returns the equivalent field (as used in this collection) to the specified dictionary field.
		/// The returned field will be used with the Database-abstraction layer (tables and such)
		/// to operate on the specific field.
		/// 
		/// Returns null if there is no equivalent
		/// </summary>
		public FieldInfo GetEquivalentField(Dictionary.SoField field) {
			// Matches on the dictionary definition, so the first key with that definition wins
			// when a field appears under several table usages.
			foreach (FieldInfo candidate in _argumentParameters.Keys) {
				if (candidate.Definition == field) {
					return candidate;
				}
			}
			return null;
		}
		/// <summary>
		/// Returns a clone of this collection, extended with the requested fields if they
		/// are not already there.
		/// </summary>
		public ArgumentParameterCollection CloneAndExtendWithEquivalents(TableInfo sourceTable, int sourceId, params FieldInfo[] requiredFields) {
			ArgumentParameterCollection clone = this.Clone() as ArgumentParameterCollection;
			List<FieldInfo> notIncludedSearchFields = new List<FieldInfo>(requiredFields.Length);
			foreach (FieldInfo candidate in requiredFields) {
				FieldInfo equiv = clone.GetEquivalentField(candidate.Definition);
				// Fields whose definition already has a value are kept as they are; only the rest
				// are read from the database.
				if (equiv == null || !clone.HasField(equiv)) {
					notIncludedSearchFields.Add(candidate);
				}
			}
			if (notIncludedSearchFields.Count > 0) {
				// All missing fields are loaded with one select on the first missing field's
				// table, which must be the source table.
				if (!notIncludedSearchFields[0].Parent.IsSameTable(sourceTable)) {
					throw new SoIllegalOperationException(
						string.Format("Parameter collection refers to table {0} " +
							"while source table is given as {1}, this is not legal",
							notIncludedSearchFields[0].Parent.TableName, sourceTable.TableName), true);
				}
				Select select = S.NewSelect();
				select.ReturnFields.Add(notIncludedSearchFields.ToArray());
				// All[0] is used as the row identifier compared with sourceId.
				select.Restriction = notIncludedSearchFields[0].Parent.All[0].Equal(S.Parameter(sourceId));
				using (QueryExecutionHelper q = new QueryExecutionHelper(select)) {
					// If no row matches, the clone is returned without the missing fields and no
					// error is raised.
					if (q.Reader.Read()) {
						foreach (FieldInfo foundSearchField in notIncludedSearchFields) {
							clone.Add(foundSearchField, S.Parameter(q.Reader.GetValue(foundSearchField)));
						}
					}
				}

			}
			return clone;
		}

		public System.Collections.IEnumerator GetEnumerator() {
			return _argumentParameters.GetEnumerator();
		}

		/// <summary>
		/// Gets an ICollection of the FieldInfos stored in the ArgumentParameterCollection
		/// </summary>
		public System.Collections.ICollection FieldInfos {
			get {
				return _argumentParameters.Keys;
			}
		}

		/// <summary>
		/// Gets an ICollection of the Parameters stored in the ArgumentParameterCollection
		/// </summary>
		public System.Collections.ICollection Parameters {
			get {
				return _argumentParameters.Values;
			}
		}

		protected internal TableInfoCollection Tables {
			get { return _tables; }
			set { _tables = value; }
		}

		#region ICloneable Members

		public object Clone() {
			ArgumentParameterCollection clone = new ArgumentParameterCollection();
			bool first = true;
			foreach (System.Collections.DictionaryEntry candidate in _argumentParameters) {
				FieldInfo field = (FieldInfo)candidate.Key;
				Argument arg = (Argument)candidate.Value;
				// Only exact Parameter values are copied so later edits to the clone's values
				// leave this collection alone; other arguments are shared.
				if (arg.GetType() == typeof(Parameter)) {
					arg = (Parameter)((Parameter)arg).Clone();
				}
				// This table registration is discarded a few lines down when _tables is replaced
				// by a clone of the source's tables.
				if (first) {
					clone._tables.Add(field.Parent);
				}
				first = false;
				clone._argumentParameters.Add(field, arg);
			}
			clone._tables = (TableInfoCollection)this._tables.Clone();

			return clone;
		}

		#endregion

		public override string ToString() {
			string s = "(" + _argumentParameters.Count.ToString() + ": ";
			int count = 0;
			foreach (System.Collections.DictionaryEntry ae in _argumentParameters) {
				// Lists at most three field=value pairs, then "..." once; e.g. five entries print
				// "(5: a=1,b=2,c=3...)".
				if (count < 3) {
					if (count > 0) {
						s += ",";
					}
					FieldInfo fi = (FieldInfo)ae.Key;
					Argument arg = (Argument)ae.Value;
					s += fi.Name;
					s += "=";
					s += arg.ToString();
				}
				if (count == 3) {
					s += "...";
				}
				count++;
			}
			s += ")";

			return s;
		}
	}
}
