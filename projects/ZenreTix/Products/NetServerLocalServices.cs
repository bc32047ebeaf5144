using ZenreTix.ApplicationLayer.BusinessLogic.DataRows;
using ZenreTix.License;
using ZenreTix.Plugins;
using ZenreTix.Services;
using ZenreTix.Services.InProc;
using ZenreTix.Services.Util;
using ZenreTix.Utils;

namespace ZenreTix.Products
{
    /// <summary>
    /// Implements the service framework by in-process calls.
    /// </summary>
    public sealed class NetServerLocalServices : Product
    {
        /// <inheritdoc/>
        public override string ModuleName => "Inprocess services";
    }
}
