using System.IO;
using System.Reflection;
using Aspose.Words;

namespace ZenreTix.CRM.Mail
{
    using License = Aspose.Words.License;

    public class AsponseInitializer
    {
        /// <summary>
        /// Loads the license from an embedded resource stream. Loading it by file name would make
        /// the library search the working directory of the hosting process.
        /// </summary>
        static AsponseInitializer()
        {
            // work around - When using a stream object in the load method, the Aspose 
            // library attempts to find the license file from the working directory 
            // in which the calling IIS application stored it. Therefore, a stream is 
            // used to bypass the open method in Aspose, which defaults to directory 
            // search.
            License license = new License();
            Stream donation = Assembly.GetExecutingAssembly().GetManifestResourceStream("ZenreTix.CRM.Mail.Aspose.Words.NET.lic");
            license.SetLicense(donation);
        }

        /// <summary>
        /// Empty on purpose: calling it triggers the static constructor once, before any
        /// conversion.
        /// </summary>
        public static void Initialize()
        {
            // Used to run the static constructor.
        }
    }
}
