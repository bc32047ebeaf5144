/*
 * Builds a printable address as a grid: FormattedAddress holds lines of FormattedFields, and each
 * line holds IFormattedField entries such as FormattedFieldLocal, which reads and writes one
 * property of a bound object through reflection. Indexing past the end on either level pads the
 * list, with empty lines or DummyField placeholders, so callers can fill positions in any order.
 * ToString walks the grid, joining the fields on a line with spaces and ending each non-empty line
 * with a newline.
 */
using System;
using System.Reflection;
using System.Collections;
using ZenreTix.Data;

namespace ZenreTix.CRM.Globalization
{
    [Serializable()]
    public abstract class FormattedAddress : CollectionBase
    {
        /// <summary>
        /// Gets and sets an item in the FormattedAddress.
		/// </summary>
		public FormattedFields this[int lineIndex]
		{
            get
            {
                // Reading past the end grows the list too, so a read such as address[3] on an
                // empty address leaves four empty lines behind.
                if (lineIndex >= List.Count)
                {
					for (int I = Count; I <= lineIndex; I++)
					{
                        List.Add(new FormattedFields());
                    }
                }
                return (FormattedFields)List[lineIndex];
            }
            set
            {
                if (lineIndex >= Count)
                {
					for (int I = Count; I <= lineIndex; I++)
					{
                        List.Add(new FormattedFields());
                    }
                }
                List[lineIndex] = value;
            }
        }

        public override string ToString()
        {
            string address = "";

            foreach (FormattedFields fields in List)
			{
                // Lines whose text is empty are skipped, so blank lines never appear, yet every
                // kept line, the last included, ends in a newline.
                if (fields != null && !String.IsNullOrEmpty(fields.ToString()))
				{
                    address += fields.ToString();
                    address += "\n";
                }
            }
            return address;
        }

    }
	public class FormattedFieldLocal : IFormattedField
	{
		private readonly string _name;
		
		private readonly PropertyInfo _valueProperty;
		private readonly object _instance;

		private readonly string _tooltip;
		private readonly string _label;

		private readonly int _valueLength;

		private readonly FormattedFieldFlags _flags;

		private readonly string _countryPrefix;
        private readonly AddressType _addressType;


		public FormattedFieldLocal(
			string name,
			PropertyInfo valueProperty,
            object instance,
			string tooltip,
			string label,
			int valueLength,
			FormattedFieldFlags flags,
			string countryPrefix,
            AddressType addressType)
		{
			this._name = name;

			this._valueProperty = valueProperty;
			this._instance = instance;

			this._tooltip = tooltip;
			this._label = label;

			this._valueLength = valueLength;

			this._flags = flags;

			this._countryPrefix = countryPrefix;
            this._addressType = addressType;
		}

		public string Name
		{
			get { return _name; }
		}

		public string Value
		{
			get 
			{ 
				// Reads the bound property on the stored instance; a null value becomes an empty
				// string.
				object val = _valueProperty.GetValue(_instance, null);

				if (val != null)
					return val.ToString();
				else
					return "";
			}
            set
            {
                // The text is converted to the property's type first, so "12" can be stored into
                // an int property; text that can't be converted throws.
                _valueProperty.SetValue(_instance, Convert.ChangeType(value, _valueProperty.PropertyType), null);
            }
		}

		public string Tooltip
		{
			get { return _tooltip; }
		}

		public string Label
		{
			get { return _label; }
		}

		public int ValueLength
		{
			get { return _valueLength; }
		}

		public FormattedFieldFlags Flags
		{
            get { return FormattedFieldFlags.None; }
        }

        public AddressType AddressType
        {
            get { return _addressType; }
        }

		
		public override string ToString()
		{
			string fieldValue;

			object val = this.Value;
			
			if (val != null)
			{
				fieldValue = val.ToString();
				
				if (fieldValue.Length > 0)
				{
					// The prefix is added only when the flag is set, the value is non-empty and
					// the prefix is not blank: prefix "47" and value "1234" give "47-1234".
					if ((_flags & FormattedFieldFlags.AddPrefixWithDash) > 0)
					{
						if (!string.IsNullOrWhiteSpace(_countryPrefix))
						fieldValue = _countryPrefix + "-" + fieldValue;
					}
					
				}
			}
			else
				fieldValue = "";
			

			return fieldValue;
		}
    }
	/// <summary>
	/// Fills the gaps left when FormattedFields is written past its end, and shows as an empty
	/// value.
	/// </summary>
	public sealed class DummyField : IFormattedField {

		public string Name { get { return "Dummy"; } }
		public string Value { get { return ""; } set { } }
		public string Tooltip { get { return null; } }
		public string Label { get { return null; } }
		public int ValueLength { get { return 0; } }
		public FormattedFieldFlags Flags { get { return FormattedFieldFlags.None; } }
		public AddressType AddressType { get { return AddressType.Unknown; } }
	}
    public class FormattedFields : CollectionBase
    {
		public FormattedFields()
		{}

		public IFormattedField this[int index] {
			// Unlike the setter, reading past the end is not padded and throws.
			get { return (IFormattedField)List[index]; }
			set { 
				if (index >= Count) {
					for (int i = Count; i <= index; i++) {
						List.Add(new DummyField());
					}
				}
				List[index] = value; 
			}
		}

		public override string ToString()
		{
			string tempFieldString = "";

			// After the first non-empty text, a separator is added before every entry, even an
			// empty or null one, so fields "A", "" and "B" give "A  B" with two spaces.
			foreach (IFormattedField fieldSpec in List)
			{
				// add space
				if (tempFieldString.Length > 0)
				{
					tempFieldString += " ";
				}

				if (fieldSpec != null)
				{
					tempFieldString += fieldSpec.ToString();
				}
			
			}

			return tempFieldString;
		}
	}
}
