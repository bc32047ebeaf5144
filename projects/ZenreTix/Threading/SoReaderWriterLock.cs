/*
 * An empty class marked obsolete, with no members.
 */
using System;

namespace ZenreTix.Threading
{
    [Obsolete( "This class does nothing" )]
    public class SoReaderWriterLock
    {
    }
}
