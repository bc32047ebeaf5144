/*
 * Sets the Aspose.Words license from an embedded resource in a static constructor, which runs once
 * and is triggered by calling the empty Initialize.
 */
using System.IO;
using System.Reflection;
using ZenreTix.FeatureToggles;

namespace ZenreTix.CRM.Documents
{
    public class AsponseInitializer
    {
        static AsponseInitializer()
        {
            var license = new Aspose.Words.License();
            Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ZenreTix.Aspose.Words.lic");
            license.SetLicense(stream);
        }

        public static void Initialize()
        {
        }
    }
}
