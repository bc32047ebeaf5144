/*
 * Declares QuadaDorLogOut, a delegate type that takes no arguments and returns nothing.
 */
using ZenreTix.CRM;
using ZenreTix.CRM.Utilities;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Private;

namespace ZenreTix.Data
{
    public delegate void QuadaDorLogOut();
}
