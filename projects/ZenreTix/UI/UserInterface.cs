/*
 * Holds a list of UI elements that callers add to and remove from directly through Elements.
 */
using System.Collections.Generic;

namespace ZenreTix.UI
{
    class UserInterface
    {
        private List<UserInterfaceElement> _elements = new List<UserInterfaceElement>();

        public List<UserInterfaceElement> Elements
        {
            get
            {
                return _elements;
            }

        }
    }
}
