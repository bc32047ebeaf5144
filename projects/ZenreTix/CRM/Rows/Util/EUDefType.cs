/*
 * Enum marked Obsolete with error set to true, so any reference to it fails to compile.
 */
using System;

namespace ZenreTix.CRM.Rows.Util
{
    [Obsolete( "No longer in use", true )]
    public enum EUDefType
    {
        Contact = 7,
        Person = 8,
        Project = 9,
        Sale = 10,
        Temp = 11,
        Appnt = 12,
        Doc = 13
    }
}
