using System;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// Convert a string to a soundex value
    /// </summary>
    public class Soundex : ArgumentFunction
    {
        /// <summary>
        /// Instantiate a soundex function based on a argument.
        /// </summary>
        /// <param name="arg">The argument to create a soundex value from.</param>
        public Soundex(Argument arg)
            : base(arg)
        {
            // The base constructor runs before this check, so a null argument reaches
            // ArgumentFunction first; this guard only ensures construction never completes with
            // null.
            if (arg == null)
            {
                throw new ZenreTix.Exceptions.SoIllegalOperationException("Argument cannot be null in " + GetType().FullName, true);
            }
        }

        /// <summary>
        /// Clone the soundex instance
        /// </summary>
        /// <returns>The sousex instance as an object</returns>
        public override object Clone()
        {
            // The argument is cloned as well, so the copy shares no argument instance with this
            // one.
            return new Soundex((Argument)ArgumentObject.Clone());
        }

        /// <summary>
        /// Convert instance to string
        /// </summary>
        /// <returns>The string</returns>
        public override string ToString()
        {
            return string.Format("SOUNDEX({0})", ArgumentObject.ToString());
        }
    }
}
