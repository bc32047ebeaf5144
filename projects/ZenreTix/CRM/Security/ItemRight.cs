/*
 * An abstract, serializable right whose subclasses must report through IsActive whether they are
 * active.
 */
using System;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Util;

namespace ZenreTix.CRM.Security
{
    [Serializable]
    public abstract class ItemRight : GenericRight
    {
        protected ItemRight() : base()
        { }

        public abstract bool IsActive { get; }
    }
}
