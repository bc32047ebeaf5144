/*
 * ExtURL combines bits as ExtApplication (1) OR URL (4), which gives 5.
 */
namespace ZenreTix.Data
{
    public enum ApplicationType
    {
        Unknown = 0,
        ExtApplication = 1,
        IntegratedHTML = 2,
        IntegratedURL = 3,
        URL = 4,
        ExtURL = ExtApplication | URL,
    }
}
