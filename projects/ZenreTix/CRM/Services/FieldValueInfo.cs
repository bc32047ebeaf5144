/*
 * Carries the information for one field value as a serializable data contract: flags, a key and a
 * value type, encoded captions and display texts, an icon hint, the current operation type,
 * parallel string arrays of values and display values, and two arrays of nested ControlInfo and
 * OperationInfo objects. ToString(prefix) flattens all of this into indented text. For each nested
 * array it writes a length line, then an indexed header per element, then that element's own
 * ToString with a deeper prefix. ToString() starts with an empty prefix.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for FieldValueInfo; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class FieldValueInfo : Carrier
    {
        public FieldValueInfo()
        {
        }

        [DataMember]
        public virtual bool CanSupportMultiUse { get; set; }

        [DataMember]
        public virtual bool DefaultShowInGui { get; set; }

        [DataMember]
        public virtual bool DefaultShowInSelector { get; set; }

        [DataMember]
        public virtual bool IsActive { get; set; }

        [DataMember]
        public virtual string Key { get; set; }

        [DataMember]
        public virtual string ValueType { get; set; }

        [DataMember]
        public virtual bool Mandatory { get; set; }

        [DataMember]
        public virtual string EncodedDisplayName { get; set; }

        [DataMember]
        public virtual string EncodedDisplayDescription { get; set; }

        [DataMember]
        public virtual string IconHint { get; set; }

        /// <summary>
        /// ControlInfos can be null, empty, or hold null elements. The dump handles all three: a
        /// null array prints "ControlInfos = null", and an empty array prints only its length line.
        /// </summary>
        [DataMember]
        public virtual ControlInfo[] ControlInfos { get; set; }

        [DataMember]
        public virtual string EncodedDataCaption { get; set; }

        [DataMember]
        public virtual string EncodedDataCaptionDescription { get; set; }

        [DataMember]
        public virtual string CurrentOperationType { get; set; }

        /// <summary>
        /// Values and DisplayValues are separate arrays, and this class does not require them to
        /// have the same length or order.
        /// </summary>
        [DataMember]
        public virtual string[] Values { get; set; }

        [DataMember]
        public virtual string[] DisplayValues { get; set; }

        [DataMember]
        public virtual OperationInfo[] OperationInfos { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Members are written in declaration order. Scalars and strings take one line each, and
        /// the two arrays of objects take a block of lines each.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // Booleans print as "True" or "False".
            result.Append(prefix + "CanSupportMultiUse = " + this.CanSupportMultiUse.ToString() + " \n");
            if (this.DefaultShowInGui != null)
                result.Append(prefix + "DefaultShowInGui = " + this.DefaultShowInGui.ToString() + " \n");
            else
                result.Append(prefix + "DefaultShowInGui = null \n");

            if (this.DefaultShowInSelector != null)
                result.Append(prefix + "DefaultShowInSelector = " + this.DefaultShowInSelector.ToString() + " \n");
            else
                result.Append(prefix + "DefaultShowInSelector = null \n");

            result.Append(prefix + "IsActive = " + this.IsActive.ToString() + " \n");
            if (this.Key != null)
                result.Append(prefix + "Key = " + this.Key.ToString() + " \n");
            else
                result.Append(prefix + "Key = null \n");

            if (this.ValueType != null)
                result.Append(prefix + "ValueType = " + this.ValueType.ToString() + " \n");
            else
                result.Append(prefix + "ValueType = null \n");

            if (this.Mandatory != null)
                result.Append(prefix + "Mandatory = " + this.Mandatory.ToString() + " \n");
            else
                result.Append(prefix + "Mandatory = null \n");

            if (this.EncodedDisplayName != null)
                result.Append(prefix + "EncodedDisplayName = " + this.EncodedDisplayName.ToString() + " \n");
            else
                result.Append(prefix + "EncodedDisplayName = null \n");

            if (this.EncodedDisplayDescription != null)
                result.Append(prefix + "EncodedDisplayDescription = " + this.EncodedDisplayDescription.ToString() + " \n");
            else
                result.Append(prefix + "EncodedDisplayDescription = null \n");

            if (this.IconHint != null)
                result.Append(prefix + "IconHint = " + this.IconHint.ToString() + " \n");
            else
                result.Append(prefix + "IconHint = null \n");

            // For an array of two elements and an empty prefix, this writes "ControlInfos (Length
            // = 2): \n", then "  ControlInfos[0]: \n" and the first element's lines, then "
            // ControlInfos[1]: \n" and the second element's lines.
            if (this.ControlInfos != null)
            {
                result.Append(prefix + "ControlInfos (Length = " + this.ControlInfos.Length.ToString() + "): \n");
                for (int i = 0; i < this.ControlInfos.Length; i++)
                {
                    result.Append(prefix + "  ControlInfos[" + i.ToString() + "]: \n");
                    // A null element still gets its indexed header but no body, so the index
                    // numbering stays continuous.
                    if (this.ControlInfos[i] != null)
                        result.Append(this.ControlInfos[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "ControlInfos = null \n");

            if (this.EncodedDataCaption != null)
                result.Append(prefix + "EncodedDataCaption = " + this.EncodedDataCaption.ToString() + " \n");
            else
                result.Append(prefix + "EncodedDataCaption = null \n");

            if (this.EncodedDataCaptionDescription != null)
                result.Append(prefix + "EncodedDataCaptionDescription = " + this.EncodedDataCaptionDescription.ToString() + " \n");
            else
                result.Append(prefix + "EncodedDataCaptionDescription = null \n");

            if (this.CurrentOperationType != null)
                result.Append(prefix + "CurrentOperationType = " + this.CurrentOperationType.ToString() + " \n");
            else
                result.Append(prefix + "CurrentOperationType = null \n");

            if (this.Values != null)
                result.Append(prefix + "Values = " + this.Values.ToString() + " \n");
            else
                result.Append(prefix + "Values = null \n");

            if (this.DisplayValues != null)
                result.Append(prefix + "DisplayValues = " + this.DisplayValues.ToString() + " \n");
            else
                result.Append(prefix + "DisplayValues = null \n");

            // OperationInfos follows the same pattern as ControlInfos: a null array, a length
            // line, an indexed header per element, and a body only for non-null elements.
            if (this.OperationInfos != null)
            {
                result.Append(prefix + "OperationInfos (Length = " + this.OperationInfos.Length.ToString() + "): \n");
                for (int i = 0; i < this.OperationInfos.Length; i++)
                {
                    result.Append(prefix + "  OperationInfos[" + i.ToString() + "]: \n");
                    if (this.OperationInfos[i] != null)
                        result.Append(this.OperationInfos[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "OperationInfos = null \n");

            return result.ToString();
        }
    }
}
