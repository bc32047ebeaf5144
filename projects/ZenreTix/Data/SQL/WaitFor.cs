using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

namespace ZenreTix.Data.Sql
{
    /// <summary>
    /// The Wait For select aggregation.
    /// 
    /// This is used to place a pointless wait inside a query.
    /// The argument must be an int Parameter: number of seconds.
    /// </summary>
    public class WaitFor : Aggregation
    {
        /// <summary>
        /// Constructor for WaitFor aggregation.
        /// </summary>
        /// <param name="arg">WaitFor as an int Parameter</param>
        /// <exception cref="SoIllegalOperationException"></exception>
        public WaitFor(Argument arg) :
            base(arg)
        {
            // The value must be an int Parameter exactly; subclasses, other argument kinds and
            // long values are rejected. Only the upper bound of 3600 seconds is checked, so a
            // negative int passes.
            if (arg == null ||
                arg.GetType() != typeof(Parameter) ||
                ((Parameter)arg).Value.GetType() != typeof(int) ||
                (int)((Parameter)arg).Value > 3600)
                    throw new SoIllegalOperationException("WaitFor requires an int: number of seconds, 0-3600  (upper limit comes from Oracle)", true);
        }

        /// <summary>
        /// Clones (copies) this instance of WaitFor to a new WaitFor (NON-SHALLOW).
        /// </summary>
        /// <returns>Clone of WaitFor</returns>
        public override object Clone()
        {
            // The argument is cloned before the constructor's validation runs again on the copy.
            return new WaitFor((Argument) _arg.Clone());
        }

    }
}
