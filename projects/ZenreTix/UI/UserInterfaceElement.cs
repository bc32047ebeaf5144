using System.Drawing;

namespace ZenreTix.UI
{
    /// <summary>
    /// Base class for UI elements
    /// </summary>
    public abstract class UserInterfaceElement : UserInterfaceElementResult
    {
        /// <summary>
        /// Elements start with a null id and no value; subclasses supply both by overriding Id and
        /// Value.
        /// </summary>
        protected UserInterfaceElement()
            : base(null)
        {
        }

        /// <summary>
        /// Caption of the UI element
        /// </summary>
        public abstract string Caption { get; }

        /// <summary>
        /// Location of the element relative to topleft corner of the containing panel/group box
        /// </summary>
        public abstract Point Position { get; }

        /// <summary>
        /// Size of the UI element
        /// </summary>
        public abstract Size Size { get; }
    }
}
