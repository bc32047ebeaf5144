using System;

namespace ZenreTix
{
    /// <summary>
    /// Lets a chain of calls do a step on an object (such as adding an order to a query) and go on
    /// with the same object.
    /// </summary>
    public static class TeeExtensions
    {
        /// <summary>
        /// Runs the action on the object and returns the object.
        /// </summary>
        public static T Tee<T>(this T item, Action<T> action)
        {
            action(item);
            return item;
        }
    }
}
