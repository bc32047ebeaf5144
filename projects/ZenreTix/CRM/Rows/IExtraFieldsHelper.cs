/*
 * Declares a single accessor that returns an ExtraFieldsHelper instance.
 */
using ZenreTix.Data;
using ZenreTix.Util;

using System.Collections.Concurrent;

namespace ZenreTix.CRM.Rows
{
    public interface IExtraFieldsHelper
    {
        ExtraFieldsHelper GetExtraFieldsHelper();
    }
}
