/*
 * Holds a flat set of scalar, string, date, enum, nested QuoteLine and array values as one
 * data-contract carrier, and renders them as indented text for inspection. Each value lives in a
 * private backing field, reached only through a virtual get/set property marked as a data member,
 * so a DataContract serializer reads and writes the properties while subclasses may override them.
 * ToString(prefix) walks the same properties in a fixed order, one line each, and hands the nested
 * QuoteLine values a deeper prefix so their own ToString(prefix) output nests beneath the owning
 * line.
 */
using System;
using System.Text;

namespace ZenreTix.CRM.Services
{
	/// <summary>
	/// Only members carrying DataMember take part in the data contract; the Serializable mark lets
	/// field-based formatters handle the type as well.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/8.1.0000.0")]
	public class AAATestClassForModeling : Carrier
	{
		private bool _StandardBool;

		private int _StandardInt;

		private int _StandardId;

		private double _StandardDouble;

		private string _StandardString;

		private System.DateTime _StandardDate;

		private ZenreTix.Data.ValueOverride _DatabaseEnum;

		private ZenreTix.License.UserType _SomeEnum;

		private int _SaleId;

		private double _DoubleAmount;

		private string _StringTitle;

		private System.DateTime _SaleDate;

		/// <summary>
		/// The field is a signed short, so it holds -32768 through 32767 whatever the property name
		/// suggests.
		/// </summary>
		private short _UshortProbability;

		private string _StringCurrencyName;

		private string _StringDescription;

		private QuoteLine _QuoteLine;

		/// <summary>
		/// Both arrays start as null, so until they are set ToString prints "ArrayOfStrings = null"
		/// and "ArrayOfIds = null".
		/// </summary>
		private string[] _ArrayOfStrings;

		private int[] _ArrayOfIds;

		/// <summary>
		/// Starts as an empty array, so a new instance prints a "Length = 0" header with no
		/// elements instead of a null line. The DataContract serializer does not run field
		/// initializers, so after deserialization the field can still be null if the member was
		/// absent.
		/// </summary>
		private QuoteLine[] _ArrayOfQuoteLines = new QuoteLine[0];

		/// <summary>
		/// Leaves every field at its default: false, 0, null, DateTime.MinValue and the zero value
		/// of each enum.
		/// </summary>
		public AAATestClassForModeling()
		{  }

		/// <summary>
		/// With no Name given, the contract member takes the property name, so renaming a property
		/// changes the serialized form.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual bool StandardBool 
		{
			get
			{
				return this._StandardBool;
			}
			set
			{
				this._StandardBool = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual int StandardInt 
		{
			get
			{
				return this._StandardInt;
			}
			set
			{
				this._StandardInt = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual int StandardId 
		{
			get
			{
				return this._StandardId;
			}
			set
			{
				this._StandardId = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual double StandardDouble 
		{
			get
			{
				return this._StandardDouble;
			}
			set
			{
				this._StandardDouble = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string StandardString 
		{
			get
			{
				return this._StandardString;
			}
			set
			{
				this._StandardString = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime StandardDate 
		{
			get
			{
				return this._StandardDate;
			}
			set
			{
				this._StandardDate = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual ZenreTix.Data.ValueOverride DatabaseEnum 
		{
			get
			{
				return this._DatabaseEnum;
			}
			set
			{
				this._DatabaseEnum = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual ZenreTix.License.UserType SomeEnum 
		{
			get
			{
				return this._SomeEnum;
			}
			set
			{
				this._SomeEnum = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual int SaleId 
		{
			get
			{
				return this._SaleId;
			}
			set
			{
				this._SaleId = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual double DoubleAmount 
		{
			get
			{
				return this._DoubleAmount;
			}
			set
			{
				this._DoubleAmount = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string StringTitle 
		{
			get
			{
				return this._StringTitle;
			}
			set
			{
				this._StringTitle = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime SaleDate 
		{
			get
			{
				return this._SaleDate;
			}
			set
			{
				this._SaleDate = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual short UshortProbability 
		{
			get
			{
				return this._UshortProbability;
			}
			set
			{
				this._UshortProbability = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string StringCurrencyName 
		{
			get
			{
				return this._StringCurrencyName;
			}
			set
			{
				this._StringCurrencyName = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string StringDescription 
		{
			get
			{
				return this._StringDescription;
			}
			set
			{
				this._StringDescription = value;
			}
		}

        /// <summary>
        /// The setter stores the reference it is given, so later changes to that QuoteLine object
        /// show through this property.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual QuoteLine QuoteLine
        {
            get
            {
                return this._QuoteLine;
            }
            set
            {
                this._QuoteLine = value;
            }
        }

        /// <summary>
        /// Array setters store the caller's array itself, so edits to its elements through either
        /// reference are seen by both.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string[] ArrayOfStrings
        {
            get { return _ArrayOfStrings; }
            set { _ArrayOfStrings = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual QuoteLine[] ArrayOfQuoteLines
        {
            get { return _ArrayOfQuoteLines; }
            set { _ArrayOfQuoteLines = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int[] ArrayOfIds
        {
            get { return _ArrayOfIds; }
            set { _ArrayOfIds = value; }
        }

        /// <summary>
        /// An empty prefix gives unindented lines.
        /// </summary>
        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Prepends prefix to every line it writes. For example, prefix "\t" turns the first line
        /// into "\tStandardBool = False \n".
        /// </summary>
        public string ToString(string prefix)
        {
            StringBuilder builder = new StringBuilder();
            // Numbers and dates use ToString with no format, so their text follows the current
            // culture; a bool prints as True or False.
            builder.Append(prefix + "StandardBool = " + this.StandardBool.ToString() + " \n");
            builder.Append(prefix + "StandardInt = " + this.StandardInt.ToString() + " \n");
            builder.Append(prefix + "StandardId = " + this.StandardId.ToString() + " \n");
            builder.Append(prefix + "StandardDouble = " + this.StandardDouble.ToString() + " \n");
            // The null test keeps .ToString() from being called on a null string, and the else
            // branch prints the literal word null. A string whose value is "null" therefore looks
            // the same as a missing one.
            if (StandardString != null)
                builder.Append(prefix + "StandardString = " + this.StandardString.ToString() + " \n");
            else
                builder.Append(prefix + "StandardString = null \n");

            builder.Append(prefix + "StandardDate = " + this.StandardDate.ToString() + " \n");
            builder.Append(prefix + "DatabaseEnum = " + this.DatabaseEnum.ToString() + " \n");
            builder.Append(prefix + "SomeEnum = " + this.SomeEnum.ToString() + " \n");
            builder.Append(prefix + "SaleId = " + this.SaleId.ToString() + " \n");
            builder.Append(prefix + "DoubleAmount = " + this.DoubleAmount.ToString() + " \n");
            if (StringTitle != null)
                builder.Append(prefix + "StringTitle = " + this.StringTitle.ToString() + " \n");
            else
                builder.Append(prefix + "StringTitle = null \n");

            builder.Append(prefix + "SaleDate = " + this.SaleDate.ToString() + " \n");
            builder.Append(prefix + "UshortProbability = " + this.UshortProbability.ToString() + " \n");
            if (StringCurrencyName != null)
                builder.Append(prefix + "StringCurrencyName = " + this.StringCurrencyName.ToString() + " \n");
            else
                builder.Append(prefix + "StringCurrencyName = null \n");

            if (StringDescription != null)
                builder.Append(prefix + "StringDescription = " + this.StringDescription.ToString() + " \n");
            else
                builder.Append(prefix + "StringDescription = null \n");

            // Adds one tab to the prefix so the nested QuoteLine's lines sit one level under the
            // "QuoteLine:" header.
            if (this.QuoteLine != null)
            {
                builder.Append(prefix + "QuoteLine: \n");
                builder.Append(this.QuoteLine.ToString(prefix + "\t"));
            }
            else
                builder.Append(prefix + "QuoteLine = null" + " \n");

            // Calling ToString on an array yields its type name, such as System.String[], not its
            // elements.
            if (ArrayOfStrings != null)
                builder.Append(prefix + "ArrayOfStrings = " + this.ArrayOfStrings.ToString() + " \n");
            else
                builder.Append(prefix + "ArrayOfStrings = null \n");

            if (ArrayOfQuoteLines != null)
            {
                // For two elements and an empty prefix this writes "ArrayOfQuoteLines (Length =
                // 2): ", then "  ArrayOfQuoteLines[0]: " followed by that element's lines indented
                // with "  \t", then the same for index 1.
                builder.Append(prefix + "ArrayOfQuoteLines (Length = " + this.ArrayOfQuoteLines.Length.ToString() + "): \n");
                for (int i = 0; i < this.ArrayOfQuoteLines.Length; i++)
                {
                    builder.Append(prefix + "  ArrayOfQuoteLines[" + i.ToString() + "]: \n");
                    builder.Append(this.ArrayOfQuoteLines[i].ToString(prefix + "  \t"));
                }
            }
            else
                builder.Append(prefix + "ArrayOfQuoteLines = null\n");

            // Like ArrayOfStrings, this prints the array's type name and not the ids it holds.
            if (ArrayOfIds != null)
                builder.Append(prefix + "ArrayOfIds = " + this.ArrayOfIds.ToString() + " \n");
            else
                builder.Append(prefix + "ArrayOfIds = null \n");

            // Returns the accumulated lines, each ending in a newline.
            return builder.ToString();
        }

	}
}
