/*
 * Defines a dictionary step whose Structure override drops six tables through separate DropTable
 * calls, issued in the listed order.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace LorvoNo.DataDirector.UDT
{
    /// <summary>
    /// The priority is int.MaxValue, the largest value an int can hold.
    /// </summary>
    [DictionaryAttribute(uniqueName: "LorvoNo.DataDirector.UDT", priority: int.MaxValue, dependency: ReleaseState.Released)]
    public class UninstallDictionaryStep : DictionaryStep
    {
        public override void Structure()
        {
            DropTable("ibdd3crit");
            DropTable("ibdd3rest");
            DropTable("ibdd3role");
            DropTable("ibdd3rule");
            DropTable("ibdd3user");
            DropTable("ibdd3usro");
        }
    }
}
