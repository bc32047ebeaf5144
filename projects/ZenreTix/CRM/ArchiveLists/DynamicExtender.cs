/*
 * Archive provider for a table named at construction; the parameterless constructor always throws,
 * so instances must be built with a table name.
 */
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.ArchiveLists
{
    public class DynamicExtender : DynamicExtenderBase
    {
        public DynamicExtender(string tableToHandle)
            : base(tableToHandle)
        {
        }

        public DynamicExtender()
        {
            throw new SoIllegalOperationException("This constructor exists only to satisfy a formal new() constraint and should never be called");
        }
    }
}
