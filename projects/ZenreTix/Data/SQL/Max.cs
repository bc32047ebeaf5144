using System;
using ZenreTix.Text;
using ZenreTix.Exceptions;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// Max function
    /// </summary>
    public sealed class Max : Aggregation
    {
        /// <summary>
        /// Max constructor
        /// </summary>
        /// <param name="arg">See the "Aggregation" class.</param>
        public Max(Argument arg)
            : base (arg)
        {
            // The base constructor has already run with arg by the time this check fires, so a
            // null arg reaches the base before it is rejected here.
            if(arg == null)
                throw new ArgumentNullException("arg");
        }
        #region ICloneable override
        public override object Clone()
        {
            // The argument is cloned first, so the new Max shares no Argument instance with this
            // one.
            return new Max((Argument)_arg.Clone());
        }
        #endregion ICloneable override
        #region - public override string ToString() -
        /// <summary>
        /// override ToString
        /// </summary>
        /// <returns>The instance in a string format</returns>
        /// <example>MAX(ProdNo.ProdNo)</example>
        public override string ToString()
        {
            // The output wraps the argument's own text, e.g. MAX(ProdNo.ProdNo).
            return string.Format("MAX({0})", _arg.ToString());
        }
        #endregion - public override string ToString() -
    }
}
