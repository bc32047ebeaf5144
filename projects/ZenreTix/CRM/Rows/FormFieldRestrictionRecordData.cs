/*
 * Holds one form field restriction record as plain public fields with no behaviour. The identifier
 * starts as an empty string and both timestamps start at DateTime.MinValue.
 */
using System;
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows
{

    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class FormFieldRestrictionRecordData
    {
        public int    FormFieldRestrictionId;
        public string FieldIdentifier = String.Empty;

        public FormFieldRestrictionType FieldRestriction;

        public DateTime Registered = DateTime.MinValue;

        public int RegisteredAssociateId;

        public DateTime Updated = DateTime.MinValue;

        public int UpdatedAssociateId;

        public short UpdatedCount;

        public FormFieldRestrictionRecordData()
        {}
    }
}
