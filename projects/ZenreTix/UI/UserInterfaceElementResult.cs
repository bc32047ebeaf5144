using System.Linq;

namespace ZenreTix.UI
{
    /// <summary>
    /// Template for result object returned from custom .NET objects.
    /// </summary>
    public class UserInterfaceElementResult
    {
        protected string _id;
        protected object _value;

        /// <summary>
        /// Constructor for UserInterfaceElementResult
        /// </summary>
        /// <param name="id">Id to match custom UI objects with output values</param>
        /// <param name="value">output value</param>
        public UserInterfaceElementResult(string id, object value)
        {
            _id = id;
            _value = value;
        }

        /// <summary>
        /// Leaves the value at null until the setter assigns one.
        /// </summary>
        protected UserInterfaceElementResult(string id)
        {
            _id = id;
        }

        /// <summary>
        /// Virtual so that UI elements can answer from their own state instead of the stored field.
        /// </summary>
        public virtual string Id
        {
            get { return _id; }
        }

        public virtual object Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
}
