using System;
using System.Xml.Serialization;

namespace ZenreTix.Services88
{
    /// <summary>
    /// Describes a user defined field in ZenreTix CRM
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://crm-vendor.example/ws/crm/NetServer/Services88")]
    [System.Runtime.Serialization.KnownType(typeof(FieldInfoAttachment))]
    [System.Runtime.Serialization.KnownType(typeof(FieldInfoBlob))]
    [System.Runtime.Serialization.KnownType(typeof(FieldInfoBool))]
    [System.Runtime.Serialization.KnownType(typeof(FieldInfoDate))]
    [System.Runtime.Serialization.KnownType(typeof(FieldInfoDateTime))]
    [System.Runtime.Serialization.KnownType(typeof(FieldInfoDecimal))]
    [System.Runtime.Serialization.KnownType(typeof(FieldInfoDynamicLink))]
    [System.Runtime.Serialization.KnownType(typeof(FieldInfoInt))]
    [System.Runtime.Serialization.KnownType(typeof(FieldInfoMdoList))]
    [System.Runtime.Serialization.KnownType(typeof(FieldInfoListText))]
    [System.Runtime.Serialization.KnownType(typeof(FieldInfoLongText))]
    [System.Runtime.Serialization.KnownType(typeof(FieldInfoRelation))]
    [System.Runtime.Serialization.KnownType(typeof(FieldInfoShortText))]
    [System.Runtime.Serialization.KnownType(typeof(FieldInfoTime))]
    [System.Runtime.Serialization.KnownType(typeof(FieldInfoTimeSpan))]
    public class FieldInfoBase
    {
        /// <summary>
        /// Subclasses add their members after these base members. Their Order values restart at 10
        /// without clashing with the base Order 10 to 12, because the base members are written
        /// first.
        /// </summary>
        public FieldInfoBase()
        {
        }

        /// <summary>
        /// The type of the field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 0)]
        public CustomFieldType FieldType { get; set; }

        /// <summary>
        /// The fully-qualified name of the field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public string FieldName { get; set; }

        /// <summary>
        /// The displayname: The fieldname as it appears to the user. User defined fields only.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public string DisplayName { get; set; }

        /// <summary>
        /// The description of the user defined field (not visible to user). User defined fields only.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public string Description { get; set; }

        /// <summary>
        /// The abbreviated label which is displayed in tool windows and profile windows. User defined fields only.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public string ShortLabel { get; set; }

        /// <summary>
        /// Indicates if the label should be displayed. User defined fields only.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        public bool HideLabel { get; set; }

        /// <summary>
        /// Indicates if the field should not be shown. User defined fields only.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        public bool HideField { get; set; }

        /// <summary>
        /// Indicates if the field is indexed. User defined fields only.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        public bool IsIndexed { get; set; }

        /// <summary>
        /// Indicates if the field is mandatory, i.e must have a value. User defined fields only.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
        public bool IsMandatory { get; set; }

        /// <summary>
        /// Indicates if the field value is read-only for the user. User defined fields only.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
        public bool IsReadOnly { get; set; }

        /// <summary>
        /// Indicates if the field should be exported to external data bases. User defined fields only.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public bool IsExternal { get; set; }

        /// <summary>
        /// Used for ordering of the fields when displayed in the user interface. User defined fields only.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        public int Rank { get; set; }

        /// <summary>
        /// Used with Connections mailmerge
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
        public string TemplateVariableName { get; set; }
    }

    /// <summary>
    /// Describes a boolean field.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://crm-vendor.example/ws/crm/NetServer/Services88")]
    public class FieldInfoBool : FieldInfoBase
    {
        public FieldInfoBool()
        { }

        /// <summary>
        /// The default value of the field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public bool DefaultValue { get; set; }
    }

    /// <summary>
    /// Describes an integer field.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://crm-vendor.example/ws/crm/NetServer/Services88")]
    public class FieldInfoInt : FieldInfoBase
    {
        public FieldInfoInt()
        { }

        /// <summary>
        /// The default value of the field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public int DefaultValue { get; set; }
    }

    /// <summary>
    /// Describes a double-precision field.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://crm-vendor.example/ws/crm/NetServer/Services88")]
    public class FieldInfoDecimal : FieldInfoBase
    {
        public FieldInfoDecimal()
        { }

        /// <summary>
        /// The default value of the field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public double DefaultValue { get; set; }

        /// <summary>
        /// The precision (number of decimals) of the field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        public int Precision { get; set; }
    }

    /// <summary>
    /// Describes a short text field.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://crm-vendor.example/ws/crm/NetServer/Services88")]
    public class FieldInfoShortText : FieldInfoBase
    {
        public FieldInfoShortText()
        { }

        /// <summary>
        /// The default value of the field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public string DefaultValue { get; set; }

        /// <summary>
        /// The maximum allowed text length.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        public short TextLength { get; set; }

        /// <summary>
        /// The format mask for text input.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
        public string FormatMask { get; set; }

        /// <summary>
        /// Indicates if the text is html.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
        public bool IsHtml { get; set; }
    }

    /// <summary>
    /// Describes a long text field.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://crm-vendor.example/ws/crm/NetServer/Services88")]
    public class FieldInfoLongText : FieldInfoBase
    {
        public FieldInfoLongText()
        { }

        /// <summary>
        /// The default value of the field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public string DefaultValue { get; set; }

        /// <summary>
        /// Indicates if the field inhouts html code or not.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        public bool IsHtml { get; set; }

        /// <summary>
        /// Indicates if the text lines are to be concattenated.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
        public bool UseTextArea { get; set; }

        /// <summary>
        /// The number of lines of the text area.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
        public int NumRows { get; set; }
    }

    /// <summary>
    /// Describes a list text field.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://crm-vendor.example/ws/crm/NetServer/Services88")]
    public class FieldInfoListText : FieldInfoBase
    {
        public FieldInfoListText()
        { }

        /// <summary>
        /// The default value of the field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public string DefaultValue { get; set; }

        /// <summary>
        /// The maximum allowed size of the field text.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        public short TextLength { get; set; }

        /// <summary>
        /// All allowed choices for the list text field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
        public string[] Choices { get; set; }
    }

    /// <summary>
    /// Describes a date field.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://crm-vendor.example/ws/crm/NetServer/Services88")]
    public class FieldInfoDate : FieldInfoBase
    {
        public FieldInfoDate()
        { }

        /// <summary>
        /// The default value of the field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public DateTime DefaultValue { get; set; }

        /// <summary>
        /// Indicates if the default date value is "today"
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        public bool IsDefaultNow { get; set; }
    }

    /// <summary>
    /// Describes a date-and-time field.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://crm-vendor.example/ws/crm/NetServer/Services88")]
    public class FieldInfoDateTime : FieldInfoBase
    {
        public FieldInfoDateTime()
        { }

        /// <summary>
        /// The default value of the field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public DateTime DefaultValue { get; set; }

        /// <summary>
        /// Indicates if the default date-and-time value is "now"
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        public bool IsDefaultNow { get; set; }
    }

    /// <summary>
    /// Describes a time field.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://crm-vendor.example/ws/crm/NetServer/Services88")]
    public class FieldInfoTime : FieldInfoBase
    {
        public FieldInfoTime()
        { }

        /// <summary>
        /// The default value of the field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public DateTime DefaultValue { get; set; }

        /// <summary>
        /// Indicates if the default time value is "now"
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        public bool IsDefaultNow { get; set; }
    }

    /// <summary>
    /// Describes a blob field.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://crm-vendor.example/ws/crm/NetServer/Services88")]
    public class FieldInfoBlob : FieldInfoBase
    {
        /// <summary>
        /// The blob description adds no members beyond the base ones, but it still needs its own
        /// class and KnownType entry so the field kind survives serialization.
        /// </summary>
        public FieldInfoBlob()
        { }
    }

    /// <summary>
    /// Describes a timespan field.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://crm-vendor.example/ws/crm/NetServer/Services88")]
    public class FieldInfoTimeSpan : FieldInfoBase
    {
        public FieldInfoTimeSpan()
        { }

        /// <summary>
        /// The default value of the field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public int DefaultValue { get; set; }

        /// <summary>
        /// Indicates if the field shows number of days
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        public bool UseDays { get; set; }

        /// <summary>
        /// Indicates if the field shows number of hours.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
        public bool UseHours { get; set; }

        /// <summary>
        /// Indicates if the field shows number of minutes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
        public bool UseMinutes { get; set; }

        /// <summary>
        /// The maximum value allowed for the field value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 14)]
        public int MaxNum { get; set; }
    }
}
