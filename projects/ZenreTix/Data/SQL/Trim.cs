using System;

using ZenreTix.Exceptions;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// Trims an string removing white-space from the front and end of the string
    /// </summary>
    public class Trim : ArgumentFunction
    {
        /// <summary>
        /// Instansiate a Trim string function with a string.
        /// </summary>
        /// <param name="arg">The string to trim</param>
        public Trim(Argument arg)
            : base(arg)
        {
            // The base constructor has already received the argument when this null check runs.
            if (arg == null)
            {
                throw new SoIllegalOperationException("Argument cannot be null in " + GetType().FullName + "!", true);
            }
        }

        /// <summary>
        /// Clone the trim function
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new Trim((Argument)ArgumentObject.Clone());
        }

        /// <summary>
        /// Convert the trim function to a string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // SQL TRIM is emitted as is; the text does not depend on the argument's data type.
            return string.Format("TRIM({0})", ArgumentObject.ToString());
        }
    }
}
