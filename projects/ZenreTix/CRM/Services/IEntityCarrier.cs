/*
 * Declares settable audit data for carrier objects: the associates who created and last updated
 * them, and the matching dates.
 */
using System;

namespace ZenreTix.CRM.Services
{
    public interface IEntityCarrier
    {
        Associate CreatedBy
        {
            get;
            set;
        }

        Associate UpdatedBy
        {
            get;
            set;
        }

        DateTime CreatedDate
        {
            get;
            set;
        }

        DateTime UpdatedDate
        {
            get;
            set;
        }
    }
}
