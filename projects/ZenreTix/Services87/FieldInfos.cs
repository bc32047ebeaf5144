using System;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZenreTix.Services87
{
	/// <summary>
	/// FieldInfoBase
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	[KnownType(typeof(FieldInfoBool))]
	[KnownType(typeof(FieldInfoInt))]
	[KnownType(typeof(FieldInfoDecimal))]
	[KnownType(typeof(FieldInfoShortText))]
	[KnownType(typeof(FieldInfoLongText))]
	[KnownType(typeof(FieldInfoListText))]
	[KnownType(typeof(FieldInfoDate))]
	[KnownType(typeof(FieldInfoDateTime))]
	[KnownType(typeof(FieldInfoTime))]
	[KnownType(typeof(FieldInfoBlob))]
	[KnownType(typeof(FieldInfoTimeSpan))]
	[KnownType(typeof(FieldInfoRelation))]
	[KnownType(typeof(FieldInfoAttachment))]
	[KnownType(typeof(FieldInfoDynamicLink))]
	[KnownType(typeof(FieldInfoMdoList))]
	public class FieldInfoBase
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public FieldInfoBase()
		{
		}

		/// <summary>
		/// Field Type
		/// </summary>
		[DataMember(Order = 0)]
		public  CustomFieldType FieldType { get; set; }

		/// <summary>
		/// Name of field
		/// </summary>
		[DataMember(Order = 1)]
		public  System.String FieldName { get; set; }

		/// <summary>
		/// Name of field used in UDEF-Editor for presentation. 
		/// </summary>
		[DataMember(Order = 2)]
		public  System.String DisplayName { get; set; }

		/// <summary>
		/// Description of field used in UDEF-Editor for presentation. 
		/// </summary>
		[DataMember(Order = 3)]
		public  System.String Description { get; set; }

		/// <summary>
		/// Short label, to be used instead of displayname on the UDEF-Field on Contact- and PersonForms.
		/// </summary>
		[DataMember(Order = 4)]
		public  System.String ShortLabel { get; set; }

		/// <summary>
		/// Do not show label for field
		/// </summary>
		[DataMember(Order = 5)]
		public  System.Boolean HideLabel { get; set; }

		/// <summary>
		/// Do not show field, only show in Forms as Label
		/// </summary>
		[DataMember(Order = 6)]
		public  System.Boolean HideField { get; set; }

		/// <summary>
		/// Is Column are indexed for faster search since version 4.4.0
		/// </summary>
		[DataMember(Order = 7)]
		public  System.Boolean IsIndexed { get; set; }

		/// <summary>
		/// Is Column mandatory
		/// </summary>
		[DataMember(Order = 8)]
		public  System.Boolean IsMandatory { get; set; }

		/// <summary>
		/// Read only field
		/// </summary>
		[DataMember(Order = 9)]
		public  System.Boolean IsReadOnly { get; set; }

		/// <summary>
		/// Is field external or controlled internaly
		/// </summary>
		[DataMember(Order = 10)]
		public  System.Boolean IsExternal { get; set; }

		/// <summary>
		/// Rank of field Used for sorting
		/// </summary>
		[DataMember(Order = 11)]
		public  System.Int32 Rank { get; set; }

		/// <summary>
		/// Variablename for variablesubsitution in mail and mailings
		/// </summary>
		[DataMember(Order = 12)]
		public  System.String TemplateVariableName { get; set; }
	} // end class FieldInfoBase

	/// <summary>
	/// Field with type Date
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class FieldInfoDate : FieldInfoBase
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public FieldInfoDate()
		{
		}

		/// <summary>
		/// DefaultValue
		/// </summary>
		[DataMember(Order = 10)]
		public  System.DateTime DefaultValue { get; set; }

		/// <summary>
		/// Is Datefield default value now
		/// </summary>
		[DataMember(Order = 11)]
		public  System.Boolean IsDefaultNow { get; set; }
	} // end class FieldInfoDate

	/// <summary>
	/// Field with type Int
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class FieldInfoInt : FieldInfoBase
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public FieldInfoInt()
		{
		}

		/// <summary>
		/// DefaultValue
		/// </summary>
		[DataMember(Order = 10)]
		public  System.Int32 DefaultValue { get; set; }
	} // end class FieldInfoInt

	/// <summary>
	/// Field with type Bool
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class FieldInfoBool : FieldInfoBase
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public FieldInfoBool()
		{
		}

		/// <summary>
		/// DefaultValue
		/// </summary>
		[DataMember(Order = 10)]
		public  System.Boolean DefaultValue { get; set; }
	} // end class FieldInfoBool

	/// <summary>
	/// Field with type Datetime
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class FieldInfoDateTime : FieldInfoBase
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public FieldInfoDateTime()
		{
		}

		/// <summary>
		/// DefaultValue
		/// </summary>
		[DataMember(Order = 10)]
		public  System.DateTime DefaultValue { get; set; }

		/// <summary>
		/// Is DefaultValue now
		/// </summary>
		[DataMember(Order = 11)]
		public  System.Boolean IsDefaultNow { get; set; }
	} // end class FieldInfoDateTime

	/// <summary>
	/// Field with type Longtext
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class FieldInfoLongText : FieldInfoBase
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public FieldInfoLongText()
		{
		}

		/// <summary>
		/// Defaultvalue
		/// </summary>
		[DataMember(Order = 10)]
		public  System.String DefaultValue { get; set; }

		/// <summary>
		/// When true, DefaultValue and the stored text are HTML rather than plain text.
		/// FieldInfoBase also declares Order 10 to 12, but DataContractSerializer writes every base
		/// member first and applies Order only within each class. So Order 10 here is not a clash:
		/// on the wire this member comes after all thirteen base members. New members on this class
		/// should take the next free number, 14.
		/// </summary>
		[DataMember(Order = 11)]
		public  System.Boolean IsHtml { get; set; }

		/// <summary>
		/// Is field shown with a textarea
		/// </summary>
		[DataMember(Order = 12)]
		public  System.Boolean UseTextArea { get; set; }

		/// <summary>
		/// Number of rows
		/// </summary>
		[DataMember(Order = 13)]
		public  System.Int32 NumRows { get; set; }
	} // end class FieldInfoLongText

	/// <summary>
	/// Field with type Shorttext
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class FieldInfoShortText : FieldInfoBase
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public FieldInfoShortText()
		{
		}

		/// <summary>
		/// Defaultvalue
		/// </summary>
		[DataMember(Order = 10)]
		public  System.String DefaultValue { get; set; }

		/// <summary>
		/// Length of text
		/// </summary>
		[DataMember(Order = 11)]
		public  System.Int16 TextLength { get; set; }

		/// <summary>
		/// Formatting mask, \p = with proceeding zeroes+
		/// </summary>
		[DataMember(Order = 12)]
		public  System.String FormatMask { get; set; }

		/// <summary>
		/// Is Field html html
		/// </summary>
		[DataMember(Order = 13)]
		public  System.Boolean IsHtml { get; set; }
	} // end class FieldInfoShortText

	/// <summary>
	/// Field with type Attachment
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class FieldInfoAttachment : FieldInfoBase
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public FieldInfoAttachment()
		{
		}

		/// <summary>
		/// Defaultvalue
		/// </summary>
		[DataMember(Order = 10)]
		public  System.Int32 DefaultValue { get; set; }
	} // end class FieldInfoAttachment

	/// <summary>
	/// Field with type DynamicLink
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class FieldInfoDynamicLink : FieldInfoBase
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public FieldInfoDynamicLink()
		{
		}

		/// <summary>
		/// Link
		/// </summary>
		[DataMember(Order = 10)]
		public  System.String LinkName { get; set; }

		/// <summary>
		/// Link Value
		/// </summary>
		[DataMember(Order = 11)]
		public  System.String LinkValue { get; set; }
	} // end class FieldInfoDynamicLink

	/// <summary>
	/// Field with type MdoList
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class FieldInfoMdoList : FieldInfoBase
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public FieldInfoMdoList()
		{
		}

		/// <summary>
		/// DefaultValue
		/// </summary>
		[DataMember(Order = 10)]
		public  System.Int32 DefaultValue { get; set; }

		/// <summary>
		/// MdoListName
		/// </summary>
		[DataMember(Order = 11)]
		public  System.String MdoListName { get; set; }
	} // end class FieldInfoMdoList

	/// <summary>
	/// Field with type Relation
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class FieldInfoRelation : FieldInfoBase
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public FieldInfoRelation()
		{
		}

		/// <summary>
		/// DefaultValue
		/// </summary>
		[DataMember(Order = 10)]
		public  System.Int32 DefaultValue { get; set; }

		/// <summary>
		/// Name of related table
		/// </summary>
		[DataMember(Order = 11)]
		public  System.String TargetTable { get; set; }

		/// <summary>
		/// Label shown for the related record. All FieldInfo classes are listed as KnownType on
		/// FieldInfoBase, so a FieldInfoBase member or array can carry any of them. A new subclass
		/// must be added to that list, or serializing it through the base type fails.
		/// </summary>
		[DataMember(Order = 12)]
		public  System.String TargetLabel { get; set; }

		/// <summary>
		/// Should or should not the field be a dropdown
		/// </summary>
		[DataMember(Order = 13)]
		public  System.Boolean UseDropDown { get; set; }

		/// <summary>
		/// List used to fill the dropdown when UseDropDown is set. Keep Order values unique within
		/// this class; for equal Order, DataContractSerializer falls back to alphabetical order,
		/// which would silently change the element sequence.
		/// </summary>
		[DataMember(Order = 14)]
		public  System.String MdoListName { get; set; }
	} // end class FieldInfoRelation

	/// <summary>
	/// Field with type Time
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class FieldInfoTime : FieldInfoBase
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public FieldInfoTime()
		{
		}

		/// <summary>
		/// DefaultValue
		/// </summary>
		[DataMember(Order = 10)]
		public  System.DateTime DefaultValue { get; set; }

		/// <summary>
		/// Is DefaultValue now
		/// </summary>
		[DataMember(Order = 11)]
		public  System.Boolean IsDefaultNow { get; set; }
	} // end class FieldInfoTime

	/// <summary>
	/// Field with type Timespan
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class FieldInfoTimeSpan : FieldInfoBase
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public FieldInfoTimeSpan()
		{
		}

		/// <summary>
		/// Default value
		/// </summary>
		[DataMember(Order = 10)]
		public  System.Int32 DefaultValue { get; set; }

		/// <summary>
		/// Use day in timespan
		/// </summary>
		[DataMember(Order = 11)]
		public  System.Boolean UseDays { get; set; }

		/// <summary>
		/// Show hours in the timespan editor. DefaultValue is an Int32, not a TimeSpan, so its unit
		/// is set by the field handling code, not by this contract.
		/// </summary>
		[DataMember(Order = 12)]
		public  System.Boolean UseHours { get; set; }

		/// <summary>
		/// Show minutes in the timespan editor. UseDays, UseHours and UseMinutes are independent
		/// flags, and any combination can be sent.
		/// </summary>
		[DataMember(Order = 13)]
		public  System.Boolean UseMinutes { get; set; }
	} // end class FieldInfoTimeSpan

	/// <summary>
	/// Field with type Decimal
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class FieldInfoDecimal : FieldInfoBase
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public FieldInfoDecimal()
		{
		}

		/// <summary>
		/// DefaultValue
		/// </summary>
		[DataMember(Order = 10)]
		public  System.Double DefaultValue { get; set; }

		/// <summary>
		/// Precision
		/// </summary>
		[DataMember(Order = 11)]
		public  System.Int32 Precision { get; set; }
	} // end class FieldInfoDecimal

	/// <summary>
	/// Field with type Blob
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class FieldInfoBlob : FieldInfoBase
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public FieldInfoBlob()
		{
		}
	} // end class FieldInfoBlob

	/// <summary>
	/// Field with type ListText
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class FieldInfoListText : FieldInfoBase
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public FieldInfoListText()
		{
		}

		/// <summary>
		/// Defaultvalue
		/// </summary>
		[DataMember(Order = 10)]
		public  System.String DefaultValue { get; set; }

		/// <summary>
		/// Length of text
		/// </summary>
		[DataMember(Order = 11)]
		public  System.Int16 TextLength { get; set; }

		/// <summary>
		/// Choices
		/// </summary>
		[DataMember(Order = 12)]
		public  System.String[] Choices { get; set; }
	} // end class FieldInfoListText
} // end namespace ZenreTix.Services87
