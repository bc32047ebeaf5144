using System;

namespace ZenreTix.Factory
{
    /// <summary>
    /// What an <see cref="ICustomFactory"/> hands back for a type it will create: <see cref="Invoke"/> builds the
    /// instance.
    /// </summary>
    public class CustomImplementationDescription
    {
        private readonly Func<object> _create;

        public CustomImplementationDescription(Func<object> create)
        {
            _create = create;
        }

        public object Invoke()
        {
            return _create();
        }
    }
}
