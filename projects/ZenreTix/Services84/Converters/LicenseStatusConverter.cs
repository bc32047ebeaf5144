using ZenreTix.Services84;
using ZenreTix.License;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps licence statuses between the licence layer and the Services84 contract.
    /// </summary>
    public static class LicenseStatusConverter
    {
    	/// <summary>
    	/// The value passes through short, so statuses must share numbers across both enums. Values
    	/// beyond -32768..32767 would not survive, and unknown numbers pass through without an
    	/// exception.
    	/// </summary>
    	public static ZenreTix.Services84.LicenseStatus ToServices84(this ZenreTix.License.LicenseStatus source)
    	{
    		return (ZenreTix.Services84.LicenseStatus)(short)source;
    	}

    	public static ZenreTix.License.LicenseStatus FromServices84(this ZenreTix.Services84.LicenseStatus source)
    	{
    		return (ZenreTix.License.LicenseStatus)(short)source;
    	}

    	public static ZenreTix.Services84.LicenseStatus[] ToServices84(this ZenreTix.License.LicenseStatus[] source)
    	{
    		// A null source throws on Length and an empty one yields empty. The output is a fresh
    		// array with preserved order.
    		ZenreTix.Services84.LicenseStatus[] result = new ZenreTix.Services84.LicenseStatus[source.Length];
    		for (int i = 0; i < source.Length; i++)
    		{
    			result[i] = source[i].ToServices84();
    		}
    		return result;
    	}

    	public static ZenreTix.License.LicenseStatus[] FromServices84(this ZenreTix.Services84.LicenseStatus[] source)
    	{
    		ZenreTix.License.LicenseStatus[] result = new ZenreTix.License.LicenseStatus[source.Length];
    		for (int i = 0; i < source.Length; i++)
    		{
    			result[i] = source[i].FromServices84();
    		}
    		return result;
    	}
    }
}
