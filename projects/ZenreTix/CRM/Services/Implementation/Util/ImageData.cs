namespace ZenreTix.CRM.Services.Implementation.Util;


using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Services;

internal sealed partial class ImageData
{
    /// <summary>
    ///     Prevent external instantiation.
    /// </summary>
    private ImageData() { }
}
