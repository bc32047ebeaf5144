using ZenreTix.Services84;
using ZenreTix.License;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps licence types between the licence layer and Services84, for single values and arrays.
    /// </summary>
    public static class LicenseTypeConverter
    {
    	/// <summary>
    	/// The outgoing direction passes through short, so types are matched by number only. A
    	/// number with no member on the contract side is carried over as a bare value.
    	/// </summary>
    	public static ZenreTix.Services84.LicenseType ToServices84(this ZenreTix.License.LicenseType source)
    	{
    		return (ZenreTix.Services84.LicenseType)(short)source;
    	}

    	public static ZenreTix.License.LicenseType FromServices84(this ZenreTix.Services84.LicenseType source)
    	{
    		return (ZenreTix.License.LicenseType)source;
    	}

    	public static ZenreTix.Services84.LicenseType[] ToServices84(this ZenreTix.License.LicenseType[] source)
    	{
    		// A null source throws, and an empty source returns an empty array. The result is
    		// newly allocated, with element i taken from source element i.
    		ZenreTix.Services84.LicenseType[] result = new ZenreTix.Services84.LicenseType[source.Length];
    		for (int i = 0; i < source.Length; i++)
    		{
    			result[i] = source[i].ToServices84();
    		}
    		return result;
    	}

    	public static ZenreTix.License.LicenseType[] FromServices84(this ZenreTix.Services84.LicenseType[] source)
    	{
    		ZenreTix.License.LicenseType[] result = new ZenreTix.License.LicenseType[source.Length];
    		for (int i = 0; i < source.Length; i++)
    		{
    			result[i] = source[i].FromServices84();
    		}
    		return result;
    	}
    }
}
