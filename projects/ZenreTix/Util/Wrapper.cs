// Wrapper.cs

namespace ZenreTix.Util
{
    /// <summary>
    /// This is a reference box, so a callee can set Value and the caller sees the change.
    /// </summary>
    public class Wrapper<T>
    {
        /// <summary>
        ///     holds the value of the variable passed to the method
        /// </summary>
        public T Value;
    }
}
