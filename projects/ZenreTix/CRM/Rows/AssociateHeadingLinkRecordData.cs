using ZenreTix.Data;
using ZenreTix.CRM.Data;
using System;
using System.Diagnostics.CodeAnalysis;
namespace ZenreTix.CRM.Rows
{
    /// <summary/>
    [ExcludeFromCodeCoverage]
    public class AssociateHeadingLinkRecordData
    {
        /// <summary/>
        public int AssociateheadinglinkId = 0;

        /// <summary/>
        public int AssociateId = 0;

        /// <summary/>
        public int HeadingId = 0;

        /// <summary/>
        public DateTime Registered = DateTime.MinValue;

        /// <summary/>
        public int RegisteredAssociateId = 0;

        /// <summary/>
        public DateTime Updated = DateTime.MinValue;

        /// <summary/>
        public int UpdatedAssociateId = 0;

        /// <summary/>
        public short UpdatedCount = 0;

    }
}
