/*
 * Wraps a table row so callers can read, write, encode and validate its extra fields by name.
 * Values go through the row's indexer, and Encode and Parse turn them into and back from
 * CultureDataFormatter strings, after widening short/ushort to int and float/decimal to double.
 * GetFieldRight builds a right from the dictionary entry's NotEmpty, ReadOnly and Hidden flags.
 * GetExtraInfoAsync resolves a list-item id to a display name through a list provider. Required
 * values are reported only while EnforceRequiredFields is set, and that setting is passed down to
 * the row's own helper when the row has one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Collections;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ConceptualType = ZenreTix.CD.DSL.V1.StepModel.DictFieldType;


namespace ZenreTix.CRM.Entities
{
	public class EntityExtraFieldsHelper
	{
		/// <summary>
		/// Read by Validate(Dictionary), which checks required values only when this is true.
		/// </summary>
		bool _enforceRequired;
		protected TableRowBase _row;

		public EntityExtraFieldsHelper(TableRowBase row)
		{
			_row = row;
		}

		public bool EnforceRequiredFields
		{
			get
			{
				return _enforceRequired;
			}

			set
			{
				_enforceRequired = value;
				// A row that exposes its own extra-fields helper gets the same setting, so both
				// layers enforce alike.
				IExtraFieldsHelper extraFields = _row as IExtraFieldsHelper;
				if (extraFields != null)
				{
					extraFields.GetExtraFieldsHelper().EnforceRequiredFields = value;
				}
			}
		}

		public object this[string fieldName]
		{
			get
			{
				// Reads on a missing row yield null; the setter uses the row directly.
				if (_row == null)
				{
					return null;
				}

				return _row[fieldName];
			}

			set
			{
				_row[fieldName] = value;
			}
		}

		public string[] Names
		{
			get
			{
				// Lists, by database name, only the additional fields flagged
				// IsEjournalExtraField; with no row the array is empty.
				return _row != null ? _row.TableInfo.Definition.AdditionalFields.Where(f => f.IsEjournalExtraField).Select(f => f.DbName).ToArray() : new string[0];
			}
		}

		/// <summary>
		/// Determines if an extra field's persisted value has changed or not
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public bool IsChanged(string name)
		{
			if (_row == null)
			{
				return false;
			}

			// The name match ignores case, and a name the row does not know reports unchanged.
			var column = _row.GetKnownFields().FirstOrDefault(f => f.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase));
			if (column != null)
			{
				object newValue = _row.GetFieldValue(column);
				object oldValue = _row.GetPersistedFieldValue(column);

				// Compares the current value with the value last persisted for the column.
				return ExtraFieldsHelper.AreDifferent(newValue, oldValue);
			}
			return false;
		}

		public FieldRight GetFieldRight(string fieldName)
		{
			if (fieldName.IsNullOrEmpty())
			{
				return null;
			}

			// Looks the field up in the current dictionary by table name and case-insensitive
			// field name; if it is not found the plain Read right is returned.
			SoField field = QuadaDor.GetCurrent().Dictionary.GetFromTableName(_row.TableInfo.TableName).Fields.FirstOrDefault(i => i.Name.Equals(fieldName, StringComparison.InvariantCultureIgnoreCase));

			FieldRight right = RightsFactory.Get(EFieldRight.Read);

			if (field != null)
			{
				// AnyHidden, Hidden will be determined when code gen the fieldrights.
				// Do not check here and ignore, just for special handling.
				if (ToBoolean(field.AdditionalValues, "Hidden"))
				{
					right = RightsFactory.Get(EFieldRight.Read);
				}

				// NotEmpty is read once because it decides both the optional branch here and the
				// mandatory marker below.
				bool notEmpty = ToBoolean(field.AdditionalValues, "NotEmpty");
				if (!field.IsNotNull && !notEmpty)
				{
					// ControlOptional only for columns that are not not-null
					right = RightsFactory.Get(right.Mask | EFieldRight.Read);
				}

				// ReadOnly should have an override over Hidden
				if (ToBoolean(field.AdditionalValues, "ReadOnly"))
				{
					right = RightsFactory.Get(right.Mask | EFieldRight.Read);
				}

				if (notEmpty)
				{
					// NotEmpty fields carry the mandatory access text along with the mask.
					right = RightsFactory.Get(right.Mask | EFieldRight.Read, "[SR_ACCESS_MANDATORY]");
				}
			}

			return right;
		}

		static bool ToBoolean(Dictionary<string, string> additionalValues, string key)
		{
			// A missing key leaves s null, which counts as false; a present value counts as true
			// unless ToBoolean(string) treats it as a false word.
			additionalValues.TryGetValue(key, out string s);
			return s != null && ToBoolean(s);
		}

		static bool ToBoolean(string v)
		{
			bool isTrue = true;
			// Case-insensitive, so "0", "No", "FALSE", "n" and "F" give false, while "1", "yes" or
			// "x" give true.
			if (v == "0" || v.ToLowerInvariant() == "false" || v.ToLowerInvariant() == "no" || v.ToLowerInvariant() == "n" || v.ToLowerInvariant() == "f")
			{
				isTrue = false;
			}

			return isTrue;
		}

		public string Encode(string fieldName)
		{
			return EncodeToString(this[fieldName]);
		}

		/// <summary>
		/// Parse from string returned from Encode  
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="value"></param>
		public void Parse(string fieldName, string value)
		{
			// A null string parses to null, which is then stored in the field.
			object returnVal = ParseEncodedString(value);

			this[fieldName] = returnVal;
		}

		internal static string EncodeToString(object o)
		{
			if (o == null)
			{
				return null;
			}

			// For example, a short 5 becomes int 5 and a decimal 1.5m becomes double 1.5 before
			// CultureDataFormatter encodes it.
			if (o is short || o is ushort)
			{
				o = Convert.ToInt32(o);
			}

			if (o is float || o is decimal)
			{
				o = Convert.ToDouble(o);
			}

			return CultureDataFormatter.Encode(o);
		}

		internal object ParseEncodedString(string s)
		{
			if (s == null)
			{
				return null;
			}
			return CultureDataFormatter.ParseEncoded(s);
		}

		public static async Task<(string, string, bool)> GetExtraInfoAsync(string fieldname, TableInfo table, object value, CancellationToken cancellationToken = default)
        {
			string extraInfo = null;
			bool relationNotFound = false;

			var field = table.Definition.AdditionalFields.FirstOrDefault(f => f.DbName == fieldname);
			// Only ListItem fields can produce extra info; for any other field the returned key is
			// null.
			if (field != null && field.ConceptualType == ConceptualType.ListItem)
			{
				field.AdditionalValues.TryGetValue("MdoListName", out var mdoListName);
				// A null or non-int value leaves id at 0, and an id of 0 skips the provider
				// lookup.
				var val = value ?? 0;
				var id = 0;
				if (val is int) { id = (int)val; }
				if (mdoListName != null)
				{
					// The key becomes "<field>:DisplayText", and the empty text is kept for id 0,
					// so that key is still returned.
					fieldname = fieldname + ":DisplayText";
					extraInfo = "";
					if (id != 0)
					{
						// Creates a provider for the named list restricted to this single id.
						var mdoProvider = await ZenreTix.Factory.ClassFactory.CreateRequired<Lists.ISoListProviderFactory>().CreateAsync(mdoListName, "", new[] { id }, true, true, cancellationToken);
						var historyItems = await (mdoProvider?.GetHistoryItemsAsync(cancellationToken) ?? Task.FromResult<List<Lists.ISoListItem>>(null));
						if (mdoProvider != null)
						{
							// The first history item's name is used; otherwise the root items are
							// searched for the id, and no match sets extraInfo to null, which
							// drops the key below.
							if (historyItems != null && historyItems.Count > 0)
							{
								extraInfo = historyItems[0].Name;
							}
							else
							{
								if (mdoProvider != null)
								{
									var root = await mdoProvider.GetRootItemsAsync(cancellationToken);
									if (root != null && root.Count > 0)
									{
										var m = root.FirstOrDefault(i => i.Id == id);
										extraInfo = m?.Name;
									}
									else
									{
										relationNotFound = false;
									}
								}
							}
						}
						else
						{
							relationNotFound = false;
						}
					}
				}
			}

			if (extraInfo == null)
			{
				// A null key tells the caller there is nothing to display.
				fieldname = null; //we don't have anythingt to display
			}

			return (fieldname, extraInfo, relationNotFound);
		}

		/// <summary>
		/// Uses the wrapped row's table info and its current value for the field.
		/// </summary>
		public Task<(string, string, bool)> GetExtraInfoAsync(string fieldname, CancellationToken cancellationToken = default) => GetExtraInfoAsync(fieldname, _row.TableInfo, _row[fieldname], cancellationToken);

		public (string displayValueKey, string displayValue) GetExtraInfo(string fieldname)
		{
			// Blocks on the async lookup and discards the third tuple element.
			var (displayValueKey, displayValue, _) = GetExtraInfoAsync(fieldname).GetAwaiter().GetResult();
			return (displayValueKey, displayValue);
		}

		/// <summary>
		/// Walks all extra fields, validates against some field properties 
		/// </summary>
		/// <param name="rowValidator"></param>
		public void Validate(RowValidator rowValidator)
		{
			// Hands validation entirely to the row.
			_row.Validate(rowValidator);
		}

		/// <summary>
		/// Walks all extra fields, validates against some field properties 
		/// </summary>
		/// <param name="validator">The validator where one can add.</param>
		public void Validate(Dictionary<string, string> validator)
		{
			// Only extra fields are checked, and here NotEmpty counts only when its text is
			// exactly "1", unlike the ToBoolean parsing used by GetFieldRight.
			foreach (FieldInfo column in _row.TableInfo.All.Where(f => f.Definition.IsEjournalExtraField))
			{
				column.Definition.AdditionalValues.TryGetValue("NotEmpty", out string notEmpty);
				object value = _row.GetFieldValue(column);

				if (_enforceRequired)
				{
					if (column.Definition.IsNotNull || notEmpty == "1")
					{
						ValidatorHelper.ValidateRequiredFieldValue(column.Name, value, validator);
					}
				}
			}
		}
	}
}
