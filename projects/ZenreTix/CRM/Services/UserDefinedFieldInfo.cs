/*
 * Describes one user-defined field as a data-contract object. It holds identifiers, a default
 * value, short position and size values for the field and its label, type and justification
 * settings, and flags such as mandatory, read-only and indexed. It also holds version numbers and
 * several names. With no arrays or nested objects, ToString(prefix) writes exactly one line for
 * each of the 34 properties in declaration order, null-checking only the eight string properties.
 */
#pragma warning disable
namespace ZenreTix.CRM.Services
{
    [System.Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class UserDefinedFieldInfo : Carrier
    {
		
        /// <summary>
        /// Empty: all properties start at their type defaults, so strings are null and numbers are
        /// 0.
        /// </summary>
        public UserDefinedFieldInfo()
        {
        }

        /// <summary>
        /// The int identifiers here and further down (ColumnId, LastVersionId, UdefIdentity,
        /// UDListDefinitionId) are plain values; the class neither checks nor links them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int UDefFieldId {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int ColumnId {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string FieldDefault {get; set;}

        /// <summary>
        /// Layout values are short, so each holds -32768 to 32767. Assigning a wider int needs an
        /// explicit cast, which wraps in an unchecked context; for example, (short)40000 becomes
        /// -25536.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual short FieldHeight {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string FieldLabel {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual short FieldLeft {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual short FieldTop {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.Data.UDefFieldType FieldType {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual short FieldWidth {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string FormatMask {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool HideLabel {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool IsIndexed {get; set;}

        /// <summary>
        /// LabelHeight, LabelLeft, LabelTop and LabelWidth form a second set of short layout values
        /// beside the Field ones. HideLabel is stored separately, and this class does not change
        /// them when it is set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual short LabelHeight {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual short LabelLeft {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual short LabelTop {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual short LabelWidth {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int LastVersionId {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual short ListTableId {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool IsMandatory {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.Data.UDefType Type {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual short Page1LineNo {get; set;}

        /// <summary>
        /// ProgId is stored and printed as given; nothing here validates its format.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ProgId {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool IsReadOnly {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ShortLabel {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual short TabOrder {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual short TextLength {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Tooltip {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int UdefIdentity {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int UDListDefinitionId {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.Data.UdefJustification Justification {get; set;}

        /// <summary>
        /// Version is a short while LastVersionId is an int; the class does not derive one from the
        /// other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual short Version {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string TemplateVariableName {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool HasBeenPublished {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string MdoListName {get; set;}
	
        public override string ToString()
        {
			return ToString("");
		}
		
		/// <summary>
		/// Each line is the prefix, the name, " = ", the value, a space and "\n". Example: prefix
		/// "\t" and FieldHeight 20 give "\tFieldHeight = 20 \n". A null FieldLabel gives
		/// "\tFieldLabel = null \n", the same text a FieldLabel holding "null" would give.
		/// </summary>
		public string ToString(string prefix)
		{
			// this string builder will collect all properties
			// and return them as one, nice formatted, string:
			var b = new System.Text.StringBuilder();
			
			// collect the properties of the current instance (one by one):
			b.Append(prefix + "UDefFieldId = " + UDefFieldId.ToString() + " \n");
			b.Append(prefix + "ColumnId = " + ColumnId.ToString() + " \n");
            // String properties are the only ones checked for null. The int, short and bool values
            // always hold a value and print directly, so an unset number shows as 0.
            if (FieldDefault != null) {
			b.Append(prefix + "FieldDefault = " + FieldDefault.ToString() + " \n");
			} else { 
			b.Append(prefix + "FieldDefault = null \n"); 
 }
			b.Append(prefix + "FieldHeight = " + FieldHeight.ToString() + " \n");
            if (FieldLabel != null) {
			b.Append(prefix + "FieldLabel = " + FieldLabel.ToString() + " \n");
			} else { 
			b.Append(prefix + "FieldLabel = null \n"); 
 }
			b.Append(prefix + "FieldLeft = " + FieldLeft.ToString() + " \n");
			b.Append(prefix + "FieldTop = " + FieldTop.ToString() + " \n");
			b.Append(prefix + "FieldType = " + FieldType.ToString() + " \n");
			b.Append(prefix + "FieldWidth = " + FieldWidth.ToString() + " \n");
            if (FormatMask != null) {
			b.Append(prefix + "FormatMask = " + FormatMask.ToString() + " \n");
			} else { 
			b.Append(prefix + "FormatMask = null \n"); 
 }
			// bool properties print as "True" or "False", as bool.ToString does.
			b.Append(prefix + "HideLabel = " + HideLabel.ToString() + " \n");
			b.Append(prefix + "IsIndexed = " + IsIndexed.ToString() + " \n");
			b.Append(prefix + "LabelHeight = " + LabelHeight.ToString() + " \n");
			b.Append(prefix + "LabelLeft = " + LabelLeft.ToString() + " \n");
			b.Append(prefix + "LabelTop = " + LabelTop.ToString() + " \n");
			b.Append(prefix + "LabelWidth = " + LabelWidth.ToString() + " \n");
			b.Append(prefix + "LastVersionId = " + LastVersionId.ToString() + " \n");
			b.Append(prefix + "ListTableId = " + ListTableId.ToString() + " \n");
			b.Append(prefix + "IsMandatory = " + IsMandatory.ToString() + " \n");
			b.Append(prefix + "Type = " + Type.ToString() + " \n");
			b.Append(prefix + "Page1LineNo = " + Page1LineNo.ToString() + " \n");
            if (ProgId != null) {
			b.Append(prefix + "ProgId = " + ProgId.ToString() + " \n");
			} else { 
			b.Append(prefix + "ProgId = null \n"); 
 }
			b.Append(prefix + "IsReadOnly = " + IsReadOnly.ToString() + " \n");
            if (ShortLabel != null) {
			b.Append(prefix + "ShortLabel = " + ShortLabel.ToString() + " \n");
			} else { 
			b.Append(prefix + "ShortLabel = null \n"); 
 }
			// The this. qualifier makes no difference; it reads the same TabOrder property as the
			// other lines.
			b.Append(prefix + "TabOrder = " + this.TabOrder.ToString() + " \n");
			b.Append(prefix + "TextLength = " + TextLength.ToString() + " \n");
            if (Tooltip != null) {
			b.Append(prefix + "Tooltip = " + Tooltip.ToString() + " \n");
			} else { 
			b.Append(prefix + "Tooltip = null \n"); 
 }
			b.Append(prefix + "UdefIdentity = " + UdefIdentity.ToString() + " \n");
			b.Append(prefix + "UDListDefinitionId = " + UDListDefinitionId.ToString() + " \n");
			b.Append(prefix + "Justification = " + Justification.ToString() + " \n");
			b.Append(prefix + "Version = " + Version.ToString() + " \n");
            if (TemplateVariableName != null) {
			b.Append(prefix + "TemplateVariableName = " + TemplateVariableName.ToString() + " \n");
			} else { 
			b.Append(prefix + "TemplateVariableName = null \n"); 
 }
			// HasBeenPublished and MdoListName close the output. A property added to the class
			// appears in ToString only if a matching line is added here too.
			b.Append(prefix + "HasBeenPublished = " + HasBeenPublished.ToString() + " \n");
            if (MdoListName != null) {
			b.Append(prefix + "MdoListName = " + MdoListName.ToString() + " \n");
			} else { 
			b.Append(prefix + "MdoListName = null \n"); 
 }
			
			// return all properties as one, nice formatted, string:
			return b.ToString();
		}
        
    }
}
#pragma warning restore
