using System;
using ZenreTix.Exceptions;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// Uppercases an string
    /// </summary>
    public class Upper : ArgumentFunction
    {
        /// <summary>
        /// Instansiate an upper function object with a string to uppercase
        /// </summary>
        /// <param name="arg"></param>
        public Upper(Argument arg)
            : base(arg)
        {
            // The base constructor has already received the argument when this null check runs.
            if (arg == null)
            {
                throw new SoIllegalOperationException("Argument cannot be null in " + GetType().FullName + "!", true);
            }
        }

        /// <summary>
        /// Clone the upper function
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new Upper((Argument)ArgumentObject.Clone());
        }

        /// <summary>
        /// Convert the upper function to a string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The argument is wrapped in UPPER( ) with no check of its data type.
            return string.Format("UPPER({0})", ArgumentObject.ToString());
        }
        
    }
}
