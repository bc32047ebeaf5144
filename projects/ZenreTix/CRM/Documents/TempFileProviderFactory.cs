/*
 * Resolves a required temp file provider through the class factory; the class is marked obsolete
 * in favour of DI.
 */
using ZenreTix.Factory;

namespace ZenreTix.CRM.Documents
{
    [System.Obsolete("Use DI instead")]
    public class TempFileProviderFactory
    {
        public static ZenreTix.IO.ITempFileProvider Create()
        {
            return ClassFactory.CreateRequired<ZenreTix.IO.ITempFileProvider>();
        }
    }
}
