namespace ZenreTix.CRM.Rows
{
	using System;
	using ZenreTix;
	using ZenreTix.CRM.Data;

    /// <summary>
    /// Record data for the <see cref="FieldLabelTableInfo"/> table.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class FieldLabelRecordData
    {
        /// <summary/>
        public Int32 FieldLabelId;

        /// <summary/>
        public Int32 ResourceId;

        /// <summary/>
        public Int32 ParentId;

        /// <summary/>
        public Int16 Active;

        /// <summary/>
        public DateTime Registered = DateTime.MinValue;

        /// <summary/>
        public Int32 RegisteredAssociateId;

        /// <summary/>
        public DateTime Updated = DateTime.MinValue;

        /// <summary/>
        public Int32 UpdatedAssociateId;

        /// <summary/>
        public Int16 UpdatedCount;
    }
}
