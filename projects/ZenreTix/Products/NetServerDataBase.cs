using ZenreTix.License;

namespace ZenreTix.Products
{
    /// <summary>
    /// Direct data base access
    /// </summary>
    public sealed class NetServerDataBase : Product
    {
        /// <summary>
        /// Human-readable name of the product/module
        /// </summary>
        public override string ModuleName
        {
            // Returns the same constant text on every call.
            get
            {
                // This is the display name shown for the module. Changing it changes what users
                // see.
                return "Database access";
            }
        }

        /// <summary>
        /// Adds nothing to the base constructor.
        /// </summary>
        public NetServerDataBase() : base()
        {

        }
    }
}
