/*
 * Holds the seven values of one ExtField record (the same ones ExtFieldRow tracks) as plain public
 * fields, with both strings starting empty rather than null.
 */
using System;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ExtFieldRecordData
    {
        public int ExtFieldId;
        public int ExtTable;
        public int SeqOrder;
        public int Flags;
        public int Datatype;
        public string Name = string.Empty;
        public string Target = string.Empty;
    }
}
