/*
 * Implicit values run from ServiceMethod 0 to SQLExecution 13; inserting a member renumbers every
 * later one.
 */
namespace ZenreTix.Diagnostics
{
    public enum SoTimerType
    {
        ServiceMethod,
        Ajax,
        Aspx,
        Wcf,
        Thread,
        ThreadWait,
        Initialization,
        BusinessLogic,
        Cache,
        Database,
        MethodCall,
        SoProtocol,
        Operation,
        SQLExecution
    }
}
