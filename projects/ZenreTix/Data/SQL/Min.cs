using System;
using ZenreTix.Text;
using ZenreTix.Exceptions;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// Min
    /// </summary>
    public sealed class Min : Aggregation
    {	
        /// <summary>
        /// Min constructor
        /// </summary>
        /// <param name="arg">See the "Aggregation" class.</param>
        public Min(Argument arg) 
            : base (arg)
        {
            // This check runs only after the base constructor has received arg, so the base sees a
            // null first.
            if(arg == null)
                throw new ArgumentNullException("arg");
        }

        /// <summary>
        /// ICloneable override
        /// </summary>
        /// <returns>A deep copy of the instance.</returns>
        public override object Clone()
        {
            // The argument is cloned before wrapping, so the copy and the original never share an
            // Argument.
            return new Min((Argument)_arg.Clone());
        }

        /// <summary>
        /// override ToString
        /// </summary>
        /// <returns>The instance in a string format</returns>
        /// <example>MIN(ProdNo.Product_no)</example>
        public override string ToString()
        {
            // The output wraps the argument's own text, e.g. MIN(ProdNo.Product_no).
            return string.Format("MIN({0})",_arg.ToString());
        }
    }
}
