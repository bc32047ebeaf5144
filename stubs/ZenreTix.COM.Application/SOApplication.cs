// Stand-in for the COM type library of the ZenreTix CRM Windows client (SOApplication). The
// Windows client is a host program that is not part of this source and cannot run here: like the
// COM class on a machine without that client installed, SOApplicationClass cannot be created.
// Only the members that the licensing platform client (part 016) calls are declared.
using System.Runtime.InteropServices;

namespace ZenreTix.COM.Application
{
    public interface SOApplication
    {
        SODatabase Database { get; }
    }

    public interface SODatabase
    {
        SODatabaseSettings Settings { get; }

        int OwnerContactId { get; }

        string GetADOConnectionString();
    }

    public interface SODatabaseSettings
    {
        string SerialNumber { get; }
    }

    public class SOApplicationClass : SOApplication
    {
        private const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

        public SOApplicationClass()
        {
            throw new COMException("The ZenreTix Windows client is not installed: class SOApplication is not registered.", REGDB_E_CLASSNOTREG);
        }

        public SODatabase Database
        {
            get { return null; }
        }
    }
}
