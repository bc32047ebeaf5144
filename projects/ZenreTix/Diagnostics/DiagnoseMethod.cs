/*
 * Synchronous callback that receives a Diagnostic and returns nothing.
 */
namespace ZenreTix.Diagnostics
{
    public delegate void DiagnoseMethod(Diagnostic scaffolder);
}
