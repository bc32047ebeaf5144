/*
 * A UserInterfaceElement subclass in which each overridden property accessor throws a plain
 * Exception instead of returning or storing data. Reading its id, value, caption, position or
 * size, or assigning its value, fails at runtime.
 */
using System;
using System.Drawing;
namespace ZenreTix.UI
{
    public class TextBox: UserInterfaceElement
    {
        /// <summary>
        /// Overrides the base Id, which would otherwise return the null id passed up by the
        /// UserInterfaceElement constructor.
        /// </summary>
        public override string Id
        {
            get 
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public override object Value
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public override string Caption
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public override Point Position
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public override Size Size
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }
    }
}
