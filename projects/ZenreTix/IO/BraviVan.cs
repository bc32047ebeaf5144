using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Claims;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;

namespace ZenreTix.IO
{
    /// <summary>
    /// Contract for reading and writing a stream at explicit byte offsets. Each call names its own
    /// file position, so callers never depend on a shared cursor. Writes are bracketed by
    /// BeginWriteAsync and EndWriteAsync, and reads by BeginReadAsync and EndReadAsync.
    /// </summary>
    public interface IStreamProvider
    {
        /// <summary>
        /// Total size in bytes, as a long so that content past 2 GB can be addressed.
        /// </summary>
        long Length { get; }

        /// <summary>
        /// Opens a write session. Call it before any Write or WriteAsync.
        /// </summary>
        Task BeginWriteAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Copies lenght bytes from buffer, starting at bufferStartPosition, to the stream at
        /// filePosition. The parameter names are part of the contract for callers that pass named
        /// arguments, so renaming them breaks those callers.
        /// </summary>
        Task WriteAsync(long filePosition, byte[] buffer, int bufferStartPosition, int lenght, CancellationToken cancellationToken);

        /// <summary>
        /// Synchronous counterpart of WriteAsync with the same offset rules, for callers that
        /// cannot await.
        /// </summary>
        void Write(long filePosition, byte[] buffer, int bufferStartPosition, int lenght);

        /// <summary>
        /// Closes the write session opened by BeginWriteAsync.
        /// </summary>
        Task EndWriteAsync(CancellationToken cancellationToken);


        /// <summary>
        /// Opens a read session. Call it before any Read or ReadAsync.
        /// </summary>
        Task BeginReadAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Returns the number of bytes actually placed into buffer, which can be fewer than lenght.
        /// Callers must loop on the returned count and must not assume a full buffer.
        /// </summary>
        Task<int> ReadAsync(long filePosition, byte[] buffer, int bufferStartPosition, int lenght, CancellationToken cancellationToken);

        /// <summary>
        /// Synchronous counterpart of ReadAsync. The returned count follows the same rule.
        /// </summary>
        int Read(long filePosition, byte[] buffer, int bufferStartPosition, int lenght);

        /// <summary>
        /// Closes the read session opened by BeginReadAsync.
        /// </summary>
        Task EndReadAsync(CancellationToken cancellationToken);
    }
}
namespace ZenreTix.IO
{
    /// <summary>
    /// Temporary-file storage addressed by name rather than by path, so callers do not depend on
    /// where or how the files are kept.
    /// </summary>
    public interface ITempFileProvider
    {
        /// <summary>
        /// Returns a string for the created file. Callers should keep that string and not rebuild
        /// it from name.
        /// </summary>
        Task<string> CreateFileAsync(string name, CancellationToken cancellationToken = default);

        /// <summary>
        /// Like CreateFileAsync, but the file is meant to be extended through later chunk writes.
        /// </summary>
        Task<string> CreateFileForAppendingAsync(string name, CancellationToken cancellationToken = default);

        /// <summary>
        /// Lets a caller test for existence before a read, instead of relying on a read failing.
        /// </summary>
        Task<bool> CheckIfFileExistsAsync(string name, CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the whole file as a Stream. The caller owns the stream and must dispose it.
        /// </summary>
        Task<Stream> ReadFileCompleteAsync(string name, CancellationToken cancellationToken = default);

        /// <summary>
        /// Fills bufferToUpdate starting at filePosition. The returned count is how many bytes were
        /// read, which is fewer than the buffer length near the end of the file. The buffer size
        /// sets the chunk size, for example a 4096-byte buffer reads at most 4096 bytes per call.
        /// </summary>
        Task<int> ReadFileChunkAsync(string name, long filePosition, byte[] bufferToUpdate, CancellationToken cancellationToken = default);


        /// <summary>
        /// Writes the full contents of data under name.
        /// </summary>
        Task WriteFileCompleteAsync(string name, Stream data, CancellationToken cancellationToken = default);

        /// <summary>
        /// Writes all of bufferToWriteFrom at filePosition. Unlike the read side, there is no count
        /// parameter, so the whole buffer is always written.
        /// </summary>
        Task WriteFileChunkAsync(string name, long filePosition, byte[] bufferToWriteFrom, CancellationToken cancellationToken = default);


        /// <summary>
        /// Removes the temporary file named name.
        /// </summary>
        Task DeleteFileAsync(string name, CancellationToken cancellationToken = default);
    }
}
namespace ZenreTix.IO.Files
{
    /// <summary>
    /// File and directory operations routed through one abstraction. Path handling and access
    /// wrapping then live in a single place that can be replaced.
    /// </summary>
    public interface IFileAccess
    {
        /// <summary>
        /// Root folder for archived documents.
        /// </summary>
        string ArchivePath { get; }
        /// <summary>
        /// Root folder for templates.
        /// </summary>
        string TemplatesPath { get; }
        /// <summary>
        /// Root folder for temporary files.
        /// </summary>
        string TemporaryPath { get; }

        /// <summary>
        /// Ensures file/directory access to the specified action
        /// </summary>
        void EnsureAccess(Action action);

        /// <summary>
        /// Ensures file/directory access to the specified function
        /// </summary>
        Task EnsureAccess(Func<Task> func);

        /// <summary>
        /// Ensures file/directory access to the specified function
        /// </summary>
        T EnsureAccess<T>(Func<T> func);

        /// <summary>
        /// Asynchronously checks whether a file exists at the given path.
        /// </summary>
        Task<bool> FileExistsAsync(string path, CancellationToken cancellationToken = default);

        /// <summary>
        /// Enumerates all files in the specified directory matching the provided search pattern.
        /// </summary>
        Task<string[]> DirectoryGetFilesAsync(string path, string searchPattern, bool searchInSubdirectories = false, CancellationToken cancellationToken = default);

        /// <summary>
        /// Enumerates all files in the specified directory, returning metadata for each file.
        /// </summary>
        Task<SoFileInfo[]> DirectoryGetFileInfosAsync(string path, CancellationToken cancellationToken = default);

        /// <summary>
        /// Creates the specified directory if it does not already exist.
        /// </summary>
        void CreateDirectoryIfNotExists(string path);

        /// <summary>
        /// Determines whether the given directory path exists on disk.
        /// </summary>
        bool DirectoryExists(string path);

        /// <summary>
        /// Returns the file name (including extension) from the specified path.
        /// </summary>
        string GetFileName(string path);

        /// <summary>
        /// Returns the file name without its extension from the specified path.
        /// </summary>
        string GetFileNameWithoutExtension(string path);

        /// <summary>
        /// Returns the directory portion of the specified file path.
        /// </summary>
        string GetDirectoryName(string path);

        /// <summary>
        /// Combines an array of path segments into a single path string.
        /// </summary>
        string PathCombine(params string[] paths);

        /// <summary>
        /// Returns the file extension (including the leading dot) from the specified path.
        /// </summary>
        string PathGetExtension(string path);

        /// <summary>
        /// Returns an array of characters that are not allowed in file names on the current platform.
        /// </summary>
        char[] PathGetInvalidFileNameChars();

        /// <summary>
        /// Returns the file name from the specified path, including its extension.
        /// </summary>
        string PathGetFileName(string path);

        /// <summary>
        /// Asynchronously opens a read-only stream for the specified file path without acquiring a file lock, allowing concurrent read and write access.
        /// </summary>
        Task<Stream> OpenReadOnlyNoLockAsync(string path, CancellationToken cancellationToken = default);

        /// <summary>
        /// Asynchronously writes the contents of the provided stream to a file at the specified path.
        /// </summary>
        Task SaveStreamToFileAsync(Stream stream, string path, CancellationToken cancellationToken = default);

        /// <summary>
        /// Asynchronously opens a write stream for the specified file path, creating the file if it does not exist and truncating it if it does.
        /// </summary>
        Task<Stream> CreateForWriteAsync(string path, CancellationToken cancellationToken = default);

        /// <summary>
        /// Asynchronously deletes the specified file.
        /// </summary>
        Task FileDeleteAsync(string path, CancellationToken cancellationToken = default);
    }
}
namespace ZenreTix.License
{
    /// <summary>
    /// Legacy licence bit field kept only for older callers. Site features sit in the upper 16 bits
    /// and user features in the lower 16 bits. The underlying type is uint because the top flag
    /// needs bit 31.
    /// </summary>
    [Obsolete("Not relevant for the new license system")]
    [Flags]
    public enum ProductLicense : uint
    {
        /// <summary>
        /// Every bit set. It equals Site | User, 0xffff0000 | 0x0000ffff.
        /// </summary>
        All = 0xffffffff,
        /// <summary>
        /// Mask for the upper 16 bits. For example, (value &amp; Site) keeps Win, Web, Audience and
        /// the product-type flags, and drops the per-user flags.
        /// </summary>
        Site = 0xffff0000,
        /// <summary>
        /// Mask for the lower 16 bits, which hold Login through PocketLogin.
        /// </summary>
        User = 0xffff,

        /// <summary>
        /// Mask over bits 8–15 and 24–31. Within the user half it covers Travel, RemoteTravel,
        /// SyncEngine and PocketLogin (0x100–0x800). Within the site half it covers ExpanderKey
        /// through ProductTypeOnlinePro. Login through ReporterStudio, and Win, Web and Audience,
        /// fall outside it.
        /// </summary>
        Deprecatable = 0xff00ff00,

        /// <summary>
        /// Zero, the value of an empty combination. Testing (value &amp; None) != 0 is always
        /// false, so check for absence with value == None instead.
        /// </summary>
        None = 0x0,

        /// <summary>
        /// Bit 0. WinLogin and WebLogin are separate bits, so holding Login does not imply either
        /// of them.
        /// </summary>
        Login = 0x1,
        WinLogin = 0x00000002,
        WebLogin = 0x00000004,
        Publish = 0x00000010,
        CreateExternalPerson = 0x00000020,
        ConfidentialAppointment = 0x00000040,
        ReporterStudio = 0x00000080,
        Travel = 0x00000100,
        RemoteTravel = 0x00000200,
        SyncEngine = 0x00000400,
        PocketLogin = 0x00000800,

        /// <summary>
        /// First bit of the site half, bit 16 (0x10000).
        /// </summary>
        Win = 0x00010000,
        Web = 0x00020000,
        Audience = 0x00040000,

        /// <summary>
        /// Start of the top byte, bit 24. This byte lies entirely inside Deprecatable.
        /// </summary>
        ExpanderKey = 0x01000000,
        ExpanderForCollaboration = 0x02000000,
        WebServices = 0x04000000,
        Saint = 0x08000000,
        Pocket = 0x10000000,

        /// <summary>
        /// Written in decimal. 536870912 is 2^29, which equals the hex value in the trailing
        /// comment.
        /// </summary>
        ProductTypeCRMSoftware = 536870912, //0x20000000
        /// <summary>
        /// 1073741824 is 2^30.
        /// </summary>
        ProductTypeOnlineStd = 1073741824, //0x40000000
        /// <summary>
        /// 2147483648 is 2^31. It exceeds int.MaxValue, which is why the enum is uint. Casting this
        /// member to int gives a negative number.
        /// </summary>
        ProductTypeOnlinePro = 2147483648, //0x80000000
    }
}
namespace ZenreTix.License
{
    /// <summary>
    /// Contains all license names available in 9.1
    /// </summary>
    public static class SoLicenseNames
    {
        /// <summary>
        /// Licence names are public const strings. C# copies const values into every compiled
        /// caller, so changing a string here only affects other assemblies once they are rebuilt.
        /// Each value is compared as written, so spelling and case must match the licence data
        /// exactly.
        /// </summary>
        public const string Server = "zenretix.server";
        public const string Saint = "zenretix.saint";
        public const string Quote = "zenretix.quote";
        public const string ErpSync = "zenretix.erp-sync";
        public const string AreaMgt = "zenretix.area-mgt";

        /// <summary>
        /// zenretix.superlicense-expander-for-collaboration
        /// </summary>
        public const string SuperlicenseExpanderForCollaboration = "zenretix.superlicense-expander-for-collaboration";
        /// <summary>
        /// ExternUser is the site name. ExternUserCal below is the matching per-user entry marked
        /// UserLicense.
        /// </summary>
        public const string ExternUser = "zenretix.extern-user";

        /// <summary>
        /// zenretix.custom-apps
        /// </summary>
        public const string CustomApps = "zenretix.custom-apps";
        public const string SystemUser = "zenretix.system-user";
        public const string AnonymousUser = "zenretix.anonymous-user";
        public const string Udef = "zenretix.udef";
        public const string Import = "zenretix.import";
        public const string AdAuth = "zenretix.ad-auth";
        public const string Federation = "zenretix.federation";
        public const string Office365 = "zenretix.office365";
        public const string GoogleApps = "zenretix.googleapps";

        /// <summary>
        /// zenretix.user-management
        /// </summary>
        public const string UserManagement = "zenretix.user-management";
        public const string PocketCrmServer = "zenretix.pocket-crm-server";

        /// <summary>
        /// zenretix.superlicense-ej-designer
        /// </summary>
        public const string SuperlicenseEJournalDesigner = "zenretix.superlicense-ej-designer";

        /// <summary>
        /// zenretix.superlicense-ej-integrator
        /// </summary>
        public const string SuperlicenseEJournalIntegrator = "zenretix.superlicense-ej-integrator";

        /// <summary>
        /// zenretix.superlicense-ej-customer centre
        /// </summary>
        public const string SuperlicenseEJournalCustomerCentre = "zenretix.superlicense-ej-customer centre";

        /// <summary>
        /// zenretix.superlicense-ej-emarketing
        /// </summary>
        public const string SuperlicenseEJournalEmarketing = "zenretix.superlicense-ej-emarketing";

        /// <summary>
        /// zenretix.superlicense-aim-sdk
        /// </summary>
        public const string SuperlicenseAimSdk = "zenretix.superlicense-aim-sdk";

        /// <summary>
        /// zenretix.superlicense-aim-integrator
        /// </summary>
        public const string SuperlicenseAimIntegrator = "zenretix.superlicense-aim-integrator";

        /// <summary>
        /// zenretix.superlicense-aim-customer-centre
        /// </summary>
        public const string SuperlicenseAimCustomerCentre = "zenretix.superlicense-aim-customer-centre";

        /// <summary>
        /// zenretix.superlicense-aim-customer-pages
        /// </summary>
        public const string SuperlicenseAimCustomerPages = "zenretix.superlicense-aim-customer-pages";

        /// <summary>
        /// zenretix.superlicense-aim-customer-portal
        /// </summary>
        public const string SuperlicenseAimCustomerPortal = "zenretix.superlicense-aim-customer-portal";

        /// <summary>
        /// zenretix.superlicense-aim-faq
        /// </summary>
        public const string SuperlicenseAimFaq = "zenretix.superlicense-aim-faq";

        /// <summary>
        /// zenretix.ej-mod-admin
        /// </summary>
        public const string EJournalAdmin = "zenretix.ej-mod-admin";

        /// <summary>
        /// zenretix.ej-mod-advanced-faq
        /// </summary>
        public const string EJournalAdvancedFaq = "zenretix.ej-mod-advanced-faq";

        /// <summary>
        /// zenretix.ej-mod-blogic
        /// </summary>
        public const string EJournalBlogic = "zenretix.ej-mod-blogic";

        /// <summary>
        /// zenretix.ej-mod-macro
        /// </summary>
        public const string EJournalMacro = "zenretix.ej-mod-macro";

        /// <summary>
        /// zenretix.ej-mod-customer
        /// </summary>
        public const string EJournalCustomer = "zenretix.ej-mod-customer";

        /// <summary>
        /// zenretix.ej-mod-customer-lang
        /// </summary>
        public const string EJournalCustomerLang = "zenretix.ej-mod-customer-lang";

        /// <summary>
        /// zenretix.ej-mod-document
        /// </summary>
        public const string EJournalDocument = "zenretix.ej-mod-document";

        /// <summary>
        /// zenretix.ej-mod-extdb
        /// </summary>
        public const string EJournalExtdb = "zenretix.ej-mod-extdb";

        /// <summary>
        /// zenretix.ej-mod-help
        /// </summary>
        public const string EJournalHelp = "zenretix.ej-mod-help";

        /// <summary>
        /// zenretix.ej-mod-knowledge
        /// </summary>
        public const string EJournalKnowledge = "zenretix.ej-mod-knowledge";

        /// <summary>
        /// zenretix.ej-mod-rms
        /// </summary>
        public const string EJournalRms = "zenretix.ej-mod-rms";

        /// <summary>
        /// zenretix.ej-mod-soap
        /// </summary>
        public const string EJournalSoap = "zenretix.ej-mod-soap";

        /// <summary>
        /// zenretix.ej-mod-soap-public
        /// </summary>
        public const string EJournalSoapPublic = "zenretix.ej-mod-soap-public";

        /// <summary>
        /// zenretix.ej-mod-stat
        /// </summary>
        public const string EJournalStat = "zenretix.ej-mod-stat";

        /// <summary>
        /// zenretix.ej-mod-standard-edition
        /// </summary>
        public const string EJournalStandardEdition = "zenretix.ej-mod-standard-edition";

        /// <summary>
        /// zenretix.ej-mod-spm
        /// </summary>
        public const string EJournalSpm = "zenretix.ej-mod-spm";

        /// <summary>
        /// zenretix.ej-mod-sms
        /// </summary>
        public const string EJournalSms = "zenretix.ej-mod-sms";

        /// <summary>
        /// zenretix.ej-mod-ticket
        /// </summary>
        public const string EJournalTicket = "zenretix.ej-mod-ticket";
        /// <summary>
        /// This group of names carries no UserLicense marking, unlike the per-user entries further
        /// down.
        /// </summary>
        public const string Devnet = "zenretix.devnet";
        public const string Maintenance = "zenretix.maintenance";
        public const string Subscription = "zenretix.subscription";
        public const string Rental = "zenretix.rental";
        public const string NeedConsent = "zenretix.need-consent";
        public const string Online = "zenretix.online";
        public const string FreeTrial = "zenretix.freetrial";
        public const string Solo = "zenretix.solo";

        /// <summary>
        /// zenretix.superlicense-online-std
        /// </summary>
        public const string SuperlicenseOnlineStd = "zenretix.superlicense-online-std";

        /// <summary>
        /// zenretix.superlicense-online-pro
        /// </summary>
        public const string SuperlicenseOnlinePro = "zenretix.superlicense-online-pro";

        /// <summary>
        /// zenretix.superlicense-ej-online-std
        /// </summary>
        public const string SuperlicenseEjOnlineStd = "zenretix.superlicense-ej-online-std";

        /// <summary>
        /// zenretix.superlicense-ej-online-pro
        /// </summary>
        public const string SuperlicenseEjOnlinePro = "zenretix.superlicense-ej-online-pro";

        /// <summary>
        /// zenretix.superlicense-vismanet-pro
        /// </summary>
        public const string SuperlicenseVismaNetPro = "zenretix.superlicense-vismanet-pro";

        /// <summary>
        /// zenretix.online-webservices
        /// </summary>
        public const string OnlineWebServices = "zenretix.online-webservices";
        /// <summary>
        /// Names without a doc comment follow the same pattern as the documented ones: the constant
        /// value is the licence name itself.
        /// </summary>
        public const string ExpanderServices = "zenretix.expander-services";
        public const string Satellite = "zenretix.satellite";

        /// <summary>
        /// zenretix.audience
        /// </summary>
        public const string Audience = "zenretix.audience";
        public const string ReporterStudio = "zenretix.reporter-studio";

        /// <summary>
        /// zenretix.sapb1link
        /// </summary>
        public const string Sapb1link = "zenretix.sapb1link";

        /// <summary>
        /// zenretix.exchange-sync
        /// </summary>
        public const string ExchangeSync = "zenretix.exchange-sync";

        /// <summary>
        /// This is the first name marked UserLicense. The marking sets it apart from the unmarked
        /// site names around it.
        /// </summary>
        [UserLicense]
        public const string Nebula = "zenretix.nebula";

        /// <summary>
        /// zenretix.sync-server
        /// </summary>
        public const string SyncServer = "zenretix.sync-server";

        /// <summary>
        /// zenretix.extra-storage
        /// </summary>
        public const string ExtraStorage = "zenretix.extra-storage";

        /// <summary>
        /// zenretix.ai <br/>
        /// Enables AI features in CRM.
        /// </summary>
        public const string HugoAI = "zenretix.ai";

        /// <summary>
        /// zenretix.video-meet
        /// </summary>
        public const string VideoMeet = "zenretix.video-meet";

        /// <summary>
        /// zenretix.synchronizer
        /// </summary>
        public const string Synchronizer = "zenretix.synchronizer";

        /// <summary>
        /// From here on, names marked UserLicense are interleaved with unmarked ones. The marking,
        /// not the position in the list, decides which group a name belongs to.
        /// </summary>
        [UserLicense]
        public const string User = "zenretix.user";

        [UserLicense]
        public const string Web = "zenretix.web";

        [UserLicense]
        public const string Windows = "zenretix.windows";

        [UserLicense]
        public const string EJournalClient = "zenretix.ej-client";

        [UserLicense]
        public const string EJournalReadonlyClient = "zenretix.ej-readonly-client";

        [UserLicense]
        public const string EJournalSimClient = "zenretix.ej-sim-client";

        [UserLicense]
        public const string EJournalSimReadonlyClient = "zenretix.ej-sim-readonly-client";

        [UserLicense]
        public const string PocketCrmCal = "zenretix.pocket-crm-cal";

        [UserLicense]
        public const string ExternUserCal = "zenretix.extern-user-cal";

        [UserLicense]
        public const string SystemUserCal = "zenretix.system-user-cal";

        [UserLicense]
        public const string AnonymousUserCal = "zenretix.anonymous-user-cal";

        /// <summary>
        /// zenretix.publish
        /// </summary>
        [UserLicense]
        public const string Publish = "zenretix.publish";

        /// <summary>
        /// zenretix.visible-for
        /// </summary>
        [UserLicense]
        public const string VisibleFor = "zenretix.visible-for";

        /// <summary>
        /// zenretix.travel
        /// </summary>
        [UserLicense]
        public const string Travel = "zenretix.travel";

        /// <summary>
        /// zenretix.remote-travel
        /// </summary>
        [UserLicense]
        public const string RemoteTravel = "zenretix.remote-travel";

        /// <summary>
        /// zenretix.outlook-synchronizer
        /// </summary>
        [UserLicense]
        public const string OutlookSynchronizer = "zenretix.outlook-synchronizer";

        /// <summary>
        /// zenretix.synchronizer-cal
        /// </summary>
        [UserLicense]
        public const string SynchronizerCal = "zenretix.synchronizer-cal";

        /// <summary>
        /// zenretix.reporter-studio-user
        /// </summary>
        [UserLicense]
        public const string ReporterStudioUser = "zenretix.reporter-studio-user";

        /// <summary>
        /// zenretix.admin-extern-user
        /// </summary>
        [UserLicense]
        public const string AdminExternUser = "zenretix.admin-extern-user";

        /// <summary>
        /// zenretix.admin-system-user
        /// </summary>
        [UserLicense]
        public const string AdminSystemUser = "zenretix.admin-system-user";

        /// <summary>
        /// zenretix.admin-anonymous-user
        /// </summary>
        [UserLicense]
        public const string AdminAnonymousUser = "zenretix.admin-anonymous-user";

        /// <summary>
        /// zenretix.ej-mod-spm-cal
        /// </summary>
        [UserLicense]
        public const string EJournalSpmCal = "zenretix.ej-mod-spm-cal";

        /// <summary>
        /// zenretix.saint-cal
        /// </summary>
        [UserLicense]
        public const string SaintCal = "zenretix.saint-cal";

        /// <summary>
        /// zenretix.quote-cal
        /// </summary>
        [UserLicense]
        public const string QuoteCal = "zenretix.quote-cal";
        /// <summary>
        /// Document and Sale are unmarked. Many feature names are paired with a "-cal" name that
        /// carries UserLicense, for example Sale and SaleCal.
        /// </summary>
        public const string Document = "zenretix.document";
        public const string Sale = "zenretix.sale";

        /// <summary>
        /// zenretix.sale-cal
        /// </summary>
        [UserLicense]
        public const string SaleCal = "zenretix.sale-cal";
        public const string Stakeholder = "zenretix.stakeholder";

        /// <summary>
        /// zenretix.stakeholder-cal
        /// </summary>
        [UserLicense]
        public const string StakeholderCal = "zenretix.stakeholder-cal";
        public const string Selection = "zenretix.selection";

        /// <summary>
        /// zenretix.selection-cal
        /// </summary>
        [UserLicense]
        public const string SelectionCal = "zenretix.selection-cal";

        /// <summary>
        /// zenretix.selection-combined-cal
        /// </summary>
        [UserLicense]
        public const string SelectionCombinedCal = "zenretix.selection-combined-cal";
        public const string Target = "zenretix.target";

        /// <summary>
        /// zenretix.target-cal
        /// </summary>
        [UserLicense]
        public const string TargetCal = "zenretix.target-cal";
        /// <summary>
        /// The "-u" suffixed names below are separate licence strings, for example
        /// "zenretix.target-sale" and "zenretix.target-sale-u". One is not a prefix match of the
        /// other in any exact comparison.
        /// </summary>
        public const string TargetSale = "zenretix.target-sale";
        public const string TargetSaleUnlimited = "zenretix.target-sale-u";
        public const string TargetProject = "zenretix.target-proj";
        public const string TargetProjectUnlimited = "zenretix.target-proj-u";
        public const string TargetAppointment = "zenretix.target-appnt";
        public const string TargetAppointmentUnlimited = "zenretix.target-appnt-u";
        public const string TargetTicket = "zenretix.target-tick";
        public const string TargetTicketUnlimited = "zenretix.target-tick-u";
        public const string Project = "zenretix.project";

        /// <summary>
        /// zenretix.project-cal
        /// </summary>
        [UserLicense]
        public const string ProjectCal = "zenretix.project-cal";
        public const string Report = "zenretix.report";

        /// <summary>
        /// zenretix.report-cal
        /// </summary>
        [UserLicense]
        public const string ReportCal = "zenretix.report-cal";
        public const string Relation = "zenretix.relation";

        /// <summary>
        /// zenretix.relation-cal
        /// </summary>
        [UserLicense]
        public const string RelationCal = "zenretix.relation-cal";

        /// <summary>
        /// zenretix.mail-merge-cal
        /// </summary>
        [UserLicense]
        public const string MailMergeCal = "zenretix.mail-merge-cal";

        /// <summary>
        /// zenretix.superlicense-contact-manager
        /// </summary>
        [UserLicense]
        public const string SuperLicenseContactManager = "zenretix.superlicense-contact-manager";

        /// <summary>
        /// zenretix.superlicense-sales-pro
        /// </summary>
        [UserLicense]
        public const string SuperLicenseSalesPro = "zenretix.superlicense-sales-pro";

        /// <summary>
        /// zenretix.superlicense-marketing-pro
        /// </summary>
        [UserLicense]
        public const string SuperLicenseMarketingPro = "zenretix.superlicense-marketing-pro";

        /// <summary>
        /// zenretix.superlicense-service-pro
        /// </summary>
        [UserLicense]
        public const string SuperLicenseServicePro = "zenretix.superlicense-service-pro";

        /// <summary>
        /// zenretix.superlicense-complete
        /// </summary>
        [UserLicense]
        public const string SuperLicenseComplete = "zenretix.superlicense-complete";

        /// <summary>
        /// zenretix.superlicense-assistant
        /// </summary>
        [UserLicense]
        public const string SuperLicenseAssistant = "zenretix.superlicense-assistant";

        /// <summary>
        /// zenretix.superlicense-no-selection
        /// </summary>
        [UserLicense]
        public const string SuperLicenseNoSelection = "zenretix.superlicense-no-selection";

        /// <summary>
        /// zenretix.feature-pricing
        /// </summary>
        public const string FeaturePricing = "zenretix.feature-pricing";

        /// <summary>
        /// zenretix.g9 <br/>
        /// Activates features related to the G9 name change
        /// </summary>
        public const string G9 = "zenretix.g9";

        /// <summary>
        /// zenretix.online-services
        /// </summary>
        public const string OnlineServices = "zenretix.online-services";
        public const string Test = "zenretix.test";
        public const string DbMirror = "zenretix.db-mirror";

        /// <summary>
        /// zenretix.testdrive
        /// </summary>
        public const string TestDrive = "zenretix.testdrive";

        /// <summary>
        /// zenretix.chat
        /// </summary>
        public const string Chat = "zenretix.chat";

        /// <summary>
        /// zenretix.chat-cal
        /// </summary>
        [UserLicense]
        public const string ChatCal = "zenretix.chat-cal";

        /// <summary>
        /// zenretix.forms
        /// </summary>
        public const string Forms = "zenretix.forms";

        /// <summary>
        /// zenretix.forms-cal
        /// </summary>
        [UserLicense]
        public const string FormsCal = "zenretix.forms-cal";

        /// <summary>
        /// zenretix.mktg-auto
        /// </summary>
        public const string MarketingAutomation = "zenretix.mktg-auto";

        /// <summary>
        /// zenretix.mktg-auto-cal
        /// </summary>
        [UserLicense]
        public const string MarketingAutomationCal = "zenretix.mktg-auto-cal";

        /// <summary>
        /// zenretix.ai
        /// </summary>
        public const string AI = "zenretix.ai";

        /// <summary>
        /// zenretix.cep
        /// </summary>
        public const string Engagement = "zenretix.cep";

        /// <summary>
        /// zenretix.forms-free
        /// </summary>
        public const string FormsFree = "zenretix.forms-free";

        /// <summary>
        /// zenretix.chat-free
        /// </summary>
        public const string ChatFree = "zenretix.chat-free";

        /// <summary>
        /// zenretix.ten
        /// </summary>
        public const string Ten = "zenretix.ten";

        /// <summary>
        /// zenretix.t1 <br/>
        /// legacy license for "zenretix.ten-marketing"
        /// </summary>
        public const string T1 = "zenretix.t1";

        /// <summary>
        /// zenretix.t2 <br/>
        /// legacy license for "zenretix.cep-cal"
        /// </summary>
        public const string T2 = "zenretix.t2";

        /// <summary>
        /// zenretix.sales-t1 <br/>
        /// legacy license "zenretix.ten-sales"
        /// </summary>
        public const string SalesT1 = "zenretix.sales-t1";

        /// <summary>
        /// zenretix.sales-t2 <br/>
        /// legacy license for "zenretix.ten-salesmarketing"
        /// </summary>
        public const string SalesT2 = "zenretix.sales-t2";

        /// <summary>
        /// zenretix.service-t1 <br/>
        /// legacy license for "zenretix.ten-service"
        /// </summary>
        public const string ServiceT1 = "zenretix.service-t1";

        /// <summary>
        /// zenretix.service-t2 <br/>
        /// legacy license for "zenretix.cep-ticket-cal"
        /// </summary>
        public const string ServiceT2 = "zenretix.service-t2";

        /// <summary>
        /// zenretix.marketing-t1 <br/>
        /// legacy license for "zenretix.ten-marketing"
        /// </summary>
        public const string MarketingT1 = "zenretix.marketing-t1";

        /// <summary>
        /// zenretix.marketing-t2 <br/>
        /// legacy license for "zenretix.cep-marketing-cal"
        /// </summary>
        public const string MarketingT2 = "zenretix.marketing-t2";

        /// <summary>
        /// zenretix.ten-sales
        /// </summary>
        [UserLicense]
        public const string TenSales = "zenretix.ten-sales";

        /// <summary>
        /// zenretix.ten-service
        /// </summary>
        [UserLicense]
        public const string TenService = "zenretix.ten-service";

        /// <summary>
        /// zenretix.ten-marketing
        /// </summary>
        [UserLicense]
        public const string TenMarketing = "zenretix.ten-marketing";

        /// <summary>
        /// zenretix.ten-salesservice
        /// </summary>
        [UserLicense]
        public const string TenSalesService = "zenretix.ten-salesservice";

        /// <summary>
        /// zenretix.ten-salesmarketing
        /// </summary>
        [UserLicense]
        public const string TenSalesMarketing = "zenretix.ten-salesmarketing";

        /// <summary>
        /// zenretix.ten-servicemarketing
        /// </summary>
        [UserLicense]
        public const string TenServiceMarketing = "zenretix.ten-servicemarketing";

        /// <summary>
        /// zenretix.ten-salesservicemarketing
        /// </summary>
        [UserLicense]
        public const string TenSalesServiceMarketing = "zenretix.ten-salesservicemarketing";

        /// <summary>
        /// These names are joined words without hyphens, for example "zenretix.aicategorization".
        /// Lookups must use the constant rather than a hyphenated guess.
        /// </summary>
        public const string AiCategorization = "zenretix.aicategorization";
        public const string AiPlatform = "zenretix.aiplatform";
        public const string AiChatbot = "zenretix.aichatbot";
        public const string AiTextServices = "zenretix.aitextservices";
        public const string DataBridge = "zenretix.databridge";
        public const string MarketingPlatform = "zenretix.marketingplatform";
        public const string FreeMailings = "zenretix.free-mailings";
        public const string FreeProjects = "zenretix.free-projects";

        /// <summary>
        /// zenretix.dash
        /// </summary>
        public const string Dash = "zenretix.dash";

        /// <summary>
        /// zenretix.dash-cal
        /// </summary>
        [UserLicense]
        public const string DashCal = "zenretix.dash-cal";

        /// <summary>
        /// zenretix.guide
        /// </summary>
        public const string Guide = "zenretix.guide";

        /// <summary>
        /// zenretix.guide-cal
        /// </summary>
        [UserLicense]
        public const string GuideCal = "zenretix.guide-cal";

        /// <summary>
        /// zenretix.escalate
        /// </summary>
        public const string Escalate = "zenretix.escalate";

        /// <summary>
        /// zenretix.inbox-filter
        /// </summary>
        public const string InboxFilter = "zenretix.inbox-filter";

        /// <summary>
        /// zenretix.request-batch
        /// </summary>
        public const string RequestBatch = "zenretix.request-batch";

        /// <summary>
        /// zenretix.mod-sms-mailings
        /// </summary>
        public const string SmsMailings = "zenretix.mod-sms-mailings";

        /// <summary>
        /// zenretix.config-screens
        /// </summary>
        public const string ConfigScreens = "zenretix.config-screens";

        /// <summary>
        /// zenretix.custom-objects
        /// </summary>
        public const string CustomObjects = "zenretix.custom-objects";

        /// <summary>
        /// zenretix.scim
        /// </summary>
        public const string SCIM = "zenretix.scim";

        /// <summary>
        /// zenretix.sandbox
        /// </summary>
        public const string Sandbox = "zenretix.sandbox";

        /// <summary>
        /// zenretix.premium-support
        /// </summary>
        public const string PremiumSupport = "zenretix.premium-support";

        /// <summary>
        /// zenretix.utm-saving
        /// </summary>
        public const string UtmSaving = "zenretix.utm-saving";
        /// <summary>
        /// "zenretix.suite" is distinct from the numbered names "zenretix.suite1" to
        /// "zenretix.suite5". A prefix test on "zenretix.suite" would match all of them, including
        /// SuiteUser.
        /// </summary>
        public const string SuiteMarker = "zenretix.suite";
        public const string Suite1Starter = "zenretix.suite1";
        public const string Suite2Core = "zenretix.suite2";
        public const string Suite3Growth = "zenretix.suite3";
        public const string Suite4Plus = "zenretix.suite4";
        public const string Suite5Super = "zenretix.suite5";

        /// <summary>
        /// zenretix.suite-user
        /// </summary>
        [UserLicense]
        public const string SuiteUser = "zenretix.suite-user";
        /// <summary>
        /// The AI-related names below are distinct strings from AiCategorization and the other AI
        /// names above. HugoAI and AI both hold "zenretix.ai", so an exact comparison cannot tell
        /// those two apart.
        /// </summary>
        public const string AiCopilot = "zenretix.ai-copilot";
        public const string AiNLQ = "zenretix.ai-nlq";
        public const string AiServiceCopilot = "zenretix.ai-servicecopilot";
        public const string AiTranslate = "zenretix.ai-translate";
        public const string AiSummarize = "zenretix.ai-summarize";
        public const string AiFormCopilot = "zenretix.ai-formcopilot";
        public const string AiBgRemover = "zenretix.ai-bg-remover";
        public const string AiMcp = "zenretix.ai-mcp";
        public const string AiAgent = "zenretix.ai-agent";
        public const string AiText = "zenretix.ai-text";
        public const string BizCard = "zenretix.bizcard";
        public const string BookMyCalendar = "zenretix.bookmycalendar";
        public const string ContractManager = "zenretix.contractmanager";
        public const string ActivityBoard = "zenretix.activityboard";
        public const string ActivityFolders = "zenretix.activityfolders";
        public const string Map4YouPro = "zenretix.map4youpro";
        public const string DatabridgePro = "zenretix.databridge-pro";
        public const string EnrichCont = "zenretix.enrich-cont";
        public const string ConnectErpStandard = "zenretix.connecterp-standard";
        public const string ConnectErpProfessional = "zenretix.connecterp-professional";
        public const string GuideProject = "zenretix.guide-project";
        public const string GuideSale = "zenretix.guide-sale";
        public const string LabelSubst = "zenretix.labelsubst";
        public const string LeadMgt = "zenretix.leadmgt";
        public const string MobileRequest = "zenretix.mobilerequest";
        public const string MsTeams = "zenretix.msteams";
        public const string QuoteApproval = "zenretix.quote-approval";
        /// <summary>
        /// The member name and the licence string differ: AdminRole holds "zenretix.role".
        /// </summary>
        public const string AdminRole = "zenretix.role";
        public const string SmartFilter = "zenretix.smartfilter";
        public const string TicketLog = "zenretix.ticketlog";
        public const string TicketType = "zenretix.tickettype";
        public const string UniSearch = "zenretix.unisearch";
        public const string CrmScript = "zenretix.crmscript";
        public const string FreeCustomObjects = "zenretix.free-custom-objects";
        public const string FreeConfigScreens = "zenretix.free-config-screens";
        public const string FreeReplicationServer = "zenretix.free-replication-server";
        public const string FreeScim = "zenretix.free-scim";
    }
}
namespace ZenreTix.Security
{
    /// <summary>
    /// Checks and performs impersonation. Impersonate returns a context that must be disposed to
    /// revert the impersonation, so keep it in a using block.
    /// </summary>
    public interface ISoImpersonationService
    {
        /// <summary>
        /// Checks whether the provided principal is authorized to impersonate other users.
        /// </summary>
        /// <param name="impersonator">The principal whose impersonation ability is being checked.</param>
        /// <returns><c>true</c> if the principal can impersonate; otherwise, <c>false</c>.</returns>
        bool CanImpersonate(ClaimsPrincipal impersonator);

        /// <summary>
        /// Impersonates a user within the current context.
        /// </summary>
        /// <param name="user">
        /// The user to impersonate. The format of the argument depends on the active authentication plugin.
        /// <para>
        /// For built-in plugins, the expected formats are:
        /// <list type="bullet">
        ///   <item><description>
        ///     <b>Username and password authentication</b>: provide just the username.
        ///   </description></item>
        ///   <item><description>
        ///     <b>Windows authentication</b>: provide the fully qualified username in the form
        ///     <c>{Context}\{Username}</c>.
        ///   </description></item>
        ///   <item><description>
        ///     <b>AD authentication</b>: provide the fully qualified username in the form
        ///     <c>{Context}\{Username}</c>.
        ///   </description></item>
        /// </list>
        /// </para>
        /// <para>
        /// Note: Custom authentication plugins may define different formats.
        /// </para>
        /// </param>
        /// <returns>A <see cref="SoImpersonationContext"/> that reverts the impersonation when disposed.</returns>
        SoImpersonationContext Impersonate(string user);
    }
}
namespace ZenreTix.Security.Claims
{
    /// <summary>
    /// Information used to prepare the context.
    /// </summary>
    public enum SoTokenType
    {
        /// <summary>
        /// Prepare the system with an unknown type.
        /// </summary>
        None = 0,

        /// <summary>
        /// Prepare the system with so-ed25519 signature. It uses asymmetric keys.
        /// </summary>
        So8TAccessToken = 1,

        /// <summary>
        /// Prepare the system with a ticket.
        /// </summary>
        Ticket = 2,
    }
}
namespace ZenreTix.Security.Cryptography
{
    /// <summary>
    /// Defines the contract to generate keys and encrypt/decrypt bytes for a specific version of
    /// ZenreTix token.
    /// </summary>
    internal interface ICryptoSuiteVersion
    {
        /// <summary>
        /// Gets the version of the cryptographic suite.
        /// </summary>
        byte Version { get; }
        /// <summary>
        /// Gets the length of the initialization vector in bytes.
        /// </summary>
        int IvLength { get; }
        /// <summary>
        /// Gets the length of the signature in bytes.
        /// </summary>
        int SignatureLength { get; }

        /// <summary>
        /// Generates an initialization vector.
        /// </summary>
        /// <returns>A byte array that consists of the initialization vector.</returns>
        byte[] GenerateIV();
        /// <summary>
        /// Generates an encryption key.
        /// </summary>
        /// <returns>A byte array that consists of the encryption key.</returns>
        byte[] GenerateEncryptionKey();
        /// <summary>
        /// Generates an signature key.
        /// </summary>
        /// <returns>A byte array that consists of the signature key.</returns>
        byte[] GenerateSigningKey();

        /// <summary>
        /// Encrypts the specified bytes using the specified key and initialization vector.
        /// </summary>
        /// <param name="key">The encryption key to use.</param>
        /// <param name="iv">The initialization vector to use.</param>
        /// <param name="bytes">The bytes to encrypt.</param>
        /// <returns>A byte array that consists of the encrypted bytes.</returns>
        byte[] EncryptBytes(byte[] key, byte[] iv, byte[] bytes);

        /// <summary>
        /// Decrypts the specified bytes using the specified key and initialization vector.
        /// </summary>
        /// <param name="key">The encryption key to use.</param>
        /// <param name="iv">The initialization vector to use.</param>
        /// <param name="bytes">The bytes to decrypt.</param>
        /// <returns>A byte array that consists of the decrypted bytes.</returns>
        byte[] DecryptBytes(byte[] key, byte[] iv, byte[] bytes);

        /// <summary>
        /// Signs the specified bytes using the specified key.
        /// </summary>
        /// <param name="key">The signing key to use.</param>
        /// <param name="data">The data to sign.</param>
        /// <returns>A byte array that consists of the signature.</returns>
        byte[] SignBytes(byte[] key, byte[] data);

        /// <summary>
        /// Verify the specified bytes using the specified key and signature.
        /// </summary>
        /// <param name="signatureKey">The signing key to use.</param>
        /// <param name="signatureBytes">The signature to verify.</param>
        /// <param name="bytes">The signed data to use in the verification.</param>
        /// <returns><c>true</c> if the signature is valid; otherwise, <c>false</c>.</returns>
        bool VerifySignature(byte[] signatureKey, byte[] signatureBytes, byte[] bytes);
    }
}
namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// Determines the state of identity with relation to CRM
    /// </summary>
    public enum AuthorizationState
    {
        /// <summary>
        /// Zero is the default value, so an uninitialised field of this type reads as Unauthorized.
        /// </summary>
        Unauthorized = 0,

        /// <summary>
        /// Positive values mark progress toward authorization: 0, then 1, then 2.
        /// </summary>
        Authorizing = 1,

        /// <summary>
        /// The only value that means the identity is accepted. A check of state &gt; 0 would also
        /// pass Authorizing.
        /// </summary>
        Authorized = 2,

        /// <summary>
        /// Negative values are the failure and end states. A test of state &lt; 0 groups
        /// AuthorizationFailed, Suspended and Closed together.
        /// </summary>
        AuthorizationFailed = -1,
        /// <summary>
        /// Kept negative so that it groups with the other non-usable states.
        /// </summary>
        Suspended = -2,
        /// <summary>
        /// The lowest value, -3.
        /// </summary>
        Closed = -3
    }
}
namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// Contract to set up the ZenreTix context.
    /// </summary>
    public interface IContextInitializer
    {
        /// <summary>
        /// Initialize the system with the specified context identifier.
        /// </summary>
        /// <param name="contextIdentifier">The context identifier to use to setup the context.</param>
        void InitializeContext(string contextIdentifier);
    }
}
namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// Contract to extract current context from multiple sources.
    /// </summary>
    public interface IContextResolver
    {
        /// <summary>
        /// Tries to retrieve identity for user, then generates login credentials.
        /// </summary>
        /// <param name="identities">List of claims to associate the login request with.</param>
        /// <param name="context">When this method returns, contains the value associated with the specified
        /// context.</param>
        /// <returns><c>true</c> if the context was resolved; otherwise, <c>false</c>.</returns>
        bool TryResolveContextFromClaims(IEnumerable<ClaimsIdentity> identities, out string context);

        /// <summary>
        /// Attempts to resolve the current ZenreTix context.
        /// </summary>
        /// <param name="context">When this method returns, contains the resolved context string.</param>
        /// <returns><c>true</c> if the context could be resolved; otherwise, <c>false</c>.</returns>
        bool TryResolveContext(out string context);
    }
}
namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// Contract to authenticate principal's claims and generate a ZenreTix principal.
    /// </summary>
    public interface INSAuthenticator
    {
        /// <summary>
        /// Tries to retrieve identity for user, then generates login credentials (INSPrincipal).
        /// </summary>
        /// <remarks>
        /// Different authenticators has different algorithms to query the info-db to retrieve the
        /// associate id and a proper context.
        /// </remarks>
        /// <param name="identities">Collection of claims to associate with the login request.</param>
        /// <returns>A claims principal with the generated ZenreTix principal.</returns>
        ClaimsPrincipal Authenticate(IEnumerable<ClaimsIdentity> identities);
    }
}
namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// Provides access to the current and temporary security principal used by the ZenreTix system.
    /// </summary>
    public interface INSPrincipalAccessor
    {
        /// <summary>
        /// Gets current logged in INSPrincipal. Null if there is no active user.
        /// </summary>
        ClaimsPrincipal? User { get; }

        /// <summary>
        /// Log a user into the CRM.
        /// </summary>
        /// <param name="user">The user that should be logged in.</param>
        /// <remarks>
        /// This clears the user stack, pushes the specified user, touches the user, establishes a
        /// transaction context, and raises the Authorized event. The StackCounter is set to 1.
        /// </remarks>
        void SignIn(ClaimsPrincipal user);

        /// <summary>
        /// Logout user from CRM.
        /// </summary>
        /// <remarks>
        /// This pops the user from the User stack, disconnects any transaction context, and cleans up
        /// any temporary secap rules.
        /// </remarks>
        void SignOut();

        /// <summary>
        /// Allow a temporary user to do something in CRM. Like log in someone else to let them do one
        /// action - eg. read an email. Or run a background task on their behalf. These can be nested,
        /// in the order of the dispose having to match the order of the push. If a temporary user
        /// inherits a transaction context, the transaction context will survive being discarded by the
        /// temporary user.
        /// </summary>
        /// <param name="user">The user that should be temporarily logged in.</param>
        /// <param name="forceCleanStack">
        /// Set to true to empty the stack before pushing the temporary user. This will lead to all
        /// temporary "less privileged" users that might have been in the stack disappearing (until the
        /// temporary user is popped from the stack).
        /// </param>
        /// <remarks>
        /// If any ZenreTix code gets called as the temporary user, it could fail. So this should
        /// only be used as a last resort when all other options have failed. Consider all the things
        /// like language, timezone and security that has been set up for the lower user; the temporary
        /// user has none of that.
        /// </remarks>
        IDisposable SignInWithTemporaryUser(ClaimsPrincipal user, bool forceCleanStack = false);
    }
}
namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// Defines a contract for plugins that execute after authentication completes, whether successful or failed.
    /// </summary>
    public interface IPostAuthenticationPlugin : ZenreTix.Factory.IPlugin
    {
        /// <summary>
        /// Invoked when authentication fails.
        /// </summary>
        /// <param name="principal">The principal involved in the failed authentication attempt.</param>
        /// <param name="identites">The set of identities that were processed.</param>
        /// <param name="ex">The exception that caused authentication to fail.</param>
        /// <returns><c>true</c> if further post-processing should be skipped; otherwise, <c>false</c>.</returns>
        bool PostAuthenticateFail(ClaimsPrincipal principal, IEnumerable<ClaimsIdentity> identites, Exception ex);

        /// <summary>
        /// Invoked after authentication succeeds.
        /// </summary>
        /// <param name="principal">The authenticated principal.</param>
        /// <param name="identites">The set of identities that were processed.</param>
        /// <returns><c>true</c> if further post-processing should be skipped; otherwise, <c>false</c>.</returns>
        bool PostAuthenticateSuccess(ClaimsPrincipal principal, IEnumerable<ClaimsIdentity> identites);
    }
}
namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// Defines contract to perform actions after user login.
    /// </summary>
    public interface IPostLoginPlugin : ZenreTix.Factory.IPlugin
    {
        /// <summary>
        /// Determines whether login step is required.
        /// </summary>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns><c>true</c> if step is required; otherwise, <c>false</c>.</returns>
        Task<bool> IsRequiredAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// Gets end point uri for performing additional actions.
        /// </summary>
        /// <param name="callbackUri">The callback uri.</param>
        /// <param name="state">The state value used for identifying returning from external uri.</param>
        /// <returns>The end point uri for performing additional actions.</returns>
        string? GetEndpointUri(string callbackUri, string? state);

        /// <summary>
        /// Processes the required actions when client returns after performing additional actions.
        /// </summary>
        /// <param name="payload">The result from external provider request.</param>
        /// <param name="args">Dictionary containing required values to perform actions.</param>
        /// <returns>The redirect url.</returns>
        string? ProcessCallback(string payload, Dictionary<string, string> args);
    }
}
namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// Provides access to a cached unique identifier for the current principal.
    /// </summary>
    public interface IPrincipalStateAccessor
    {
        /// <summary>
        /// Gets a unique identifier for the current principal. The state is lazily generated on first
        /// access and cached for the duration of the accessor's lifetime.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The principal state access must persist across all principal accessors for a specific flow.
        /// If another principal instance is requested and has different state, the flow should be considered broken.
        /// </para>
        /// </remarks>
        Guid State { get; }
    }
}
namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// Contract that represents objects who have knowledge of the client timezone id.
    /// </summary>
    public interface ISoTimeZone
    {
        /// <summary>
        /// Gets or sets the time zone id associated with the current object.
        /// </summary>
        int TimeZoneId { get; set; }
    }
}
namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// Caches ClaimsPrincipal instances by ticket string so downstream code can reuse the materialized principal across a request.
    /// Helps to avoid redundant database lookups and computations when the same ticket is presented multiple times within a session.
    /// </summary>
    /// <remarks>
    /// Why we need this cache? During a normal ZenreTix flow, the same ticket may appear on multiple code paths that each request the corresponding ClaimsPrincipal.
    /// For example:
    /// 1. < see cref="ZenreTix.Security.Claims.SoSecurityTokenHandler" /> needs a principal to validate the claims in the ticket, right after it creates the remote service ticket.
    /// 2. The created SecurityClaimsProcessor requires the principal when generating the claims for the user, too, but uses the service ticket instead of the user ticket.
    /// 
    /// Instead of performing the same database heavy work and expensive computation multiple times, we compute the principal once,
    /// cache it by ticket, and should be used by all plugins that need it throughout the request's lifetime.
    /// </remarks>
    public interface ITicketPrincipalCache
    {
        /// <summary>
        /// Stores a principal associated with the given ticket for reuse within the current request.
        /// </summary>
        /// <param name="ticket">Ticket string representing the identity.</param>
        /// <param name="principal">Principal represented by the ticket.</param>
        void CachePrincipal(string ticket, ClaimsPrincipal principal);

        /// <summary>
        /// Clears all cached entries, ensuring fresh evaluation on subsequent requests.
        /// </summary>
        void Flush();

        /// <summary>
        /// Attempts to retrieve a cached principal that belongs to the specified ticket.
        /// </summary>
        /// <param name="ticket">Ticket string identifying the cached principal.</param>
        /// <param name="principal">When successful, contains the cached principal instance.</param>
        /// <returns><c>true</c> when a principal exists for the given ticket; otherwise, <c>false</c>.</returns>
        bool TryGetCachedPrincipal(string ticket, out ClaimsPrincipal? principal);
    }
}
namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// Provides methods to retrieve information about users from the database.
    /// </summary>
    public interface IUserInfoService
    {
        /// <summary>
        /// Clears the cache, forcing subsequent calls to retrieve data from the database.
        /// </summary>
        void Flush();

        /// <summary>
        /// Gets the username (ADO user_name) for the specified associate ID.
        /// </summary>
        /// <param name="associateId">The associate id (DB: ADOAssociate.associate_id)</param>
        string GetUserName(int associateId);

        /// <summary>
        /// Gets a value indicating whether the associate corresponds to a person (true) or a group/role (false).
        /// </summary>
        /// <param name="associateId">The associate id (DB: ADOAssociate.associate_id)</param>
        bool GetIsPerson(int associateId);

        /// <summary>
        /// Gets the person ID for the associate when the associate is a person.
        /// </summary>
        /// <param name="associateId">The associate id (DB: ADOAssociate.associate_id)</param>
        /// <returns>The person id or <c>0</c> if the associate is not a person.</returns>
        int GetPersonId(int associateId);

        /// <summary>
        /// Gets the country ID associated with the associate.
        /// </summary>
        /// <param name="associateId">The associate id (DB: ADOAssociate.associate_id)</param>
        /// <returns>The associate's country id or 0 if not available.</returns>
        int GetCountryId(int associateId);

        /// <summary>
        /// Gets the home country ID associated with the associate.
        /// </summary>
        /// <param name="associateId">The associate id (DB: ADOAssociate.associate_id)</param>
        /// <returns>The associate's home country id or 0 if not available.</returns>
        int GetHomeCountryId(int associateId);

        /// <summary>
        /// Gets the contact id associated with the associate (when the associate is contact-backed).
        /// </summary>
        /// <param name="associateId">The associate id (DB: ADOAssociate.associate_id)</param>
        /// <returns>The contact id or 0 if none.</returns>
        int GetContactId(int associateId);

        /// <summary>
        /// Gets the group id for the associate (0 if associate is not a group).
        /// </summary>
        /// <param name="associateId">The associate id (DB: ADOAssociate.associate_id)</param>
        /// <returns>The group id.</returns>
        int GetGroupId(int associateId);

        /// <summary>
        /// Gets the contact owner id associated with the associate.
        /// </summary>
        /// <param name="associateId">The associate id (DB: ADOAssociate.associate_id)</param>
        /// <returns>The contact owner id or 0 if not available.</returns>
        int GetContactOwnerId(int associateId);

        /// <summary>
        /// Gets the role id assigned to the associate.
        /// </summary>
        /// <param name="associateId">The associate id (DB: ADOAssociate.associate_id)</param>
        /// <returns>The role id or 0 if not available.</returns>
        int GetRoleId(int associateId);

        /// <summary>
        /// Gets the role name assigned to the associate.
        /// </summary>
        /// <param name="associateId">The associate id (DB: ADOAssociate.associate_id)</param>
        /// <returns>The role name or an empty string if not available.</returns>
        string GetRoleName(int associateId);

        /// <summary>
        /// Gets the role description text for the associate's role.
        /// </summary>
        /// <param name="associateId">The associate id (DB: ADOAssociate.associate_id)</param>
        /// <returns>The role description or an empty string if not available.</returns>
        string GetRoleDescription(int associateId);

        /// <summary>
        /// Gets the role type for the associate's role.
        /// </summary>
        /// <param name="associateId">The associate id (DB: ADOAssociate.associate_id)</param>
        /// <returns>The role type or RoleType.Unknown when not available.</returns>
        RoleType GetRoleType(int associateId);

        /// <summary>
        /// Gets the computed full name for the associate (combines person and contact names when applicable).
        /// </summary>
        /// <param name="associateId">The associate id (DB: ADOAssociate.associate_id)</param>
        /// <returns>The associate's full name (may be empty string).</returns>
        string GetFullName(int associateId);

        /// <summary>
        /// Gets the email address for the associate based on preferred email rules.
        /// </summary>
        /// <param name="associateId">The associate id (DB: ADOAssociate.associate_id)</param>
        /// <returns>The associate's email address (may be empty string).</returns>
        string GetEMailAddress(int associateId);

        /// <summary>
        /// Gets the function rights present in the associate's role for quick lookups.
        /// </summary>
        /// <param name="associateId">The associate id (DB: ADOAssociate.associate_id)</param>
        /// <returns>Array of function rights codes; empty array if none.</returns>
        string[] GetFunctionRights(int associateId);

        /// <summary>
        /// Gets the journal user id when EJ is enabled for the associate.
        /// </summary>
        /// <param name="associateId">The associate id (DB: ADOAssociate.associate_id)</param>
        /// <returns>The journal user id or 0 if not enabled.</returns>
        int GetEjUserId(int associateId);

        /// <summary>
        /// Gets the journal access level for the associate (none, client, readonly-client, admin).
        /// </summary>
        /// <param name="associateId">The associate id (DB: ADOAssociate.associate_id)</param>
        /// <returns>The EjAccess level for the associate.</returns>
        EjAccess GetEjAccessLevel(int associateId);

        /// <summary>
        /// Gets the journal user status (active, pending, ignored, ignored-locked).
        /// </summary>
        /// <param name="associateId">The associate id (DB: ADOAssociate.associate_id)</param>
        /// <returns>The EjUserStatus for the associate.</returns>
        EjUserStatus GetEjUserStatus(int associateId);

        /// <summary>
        /// Gets the list of secondary group ids the associate belongs to.
        /// Useful for calendar visibility checks (associate may appear in multiple calendars), so we cache it here for quick access.
        /// </summary>
        /// <param name="associateId">The associate id (DB: ADOAssociate.associate_id)</param>
        /// <returns>Array of secondary group ids (possibly empty).</returns>
        int[] GetSecondaryGroups(int associateId);

        /// <summary>
        /// Retrieves the set of license feature name from the specified license value.
        /// </summary>
        /// <param name="associateId">The associate id (DB: ADOAssociate.associate_id)</param>
        /// <returns>A <see cref="HashSet{String}"/> containing the license features name associated with the associate.</returns>
        HashSet<string> GetLicenses(int associateId);
    }
}
namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// Claims names used on ZenreTix system.
    /// </summary>
    /// <remarks>
    /// It reduces the claim name to a shorter name to reduce the size of the claim value, this reduces the header size too.
    /// </remarks>
    public static class ShortClaimNames
    {
        // Summary:
        //     A URI that represents the claim type for associate.
        public const string Associate = "soassoc";

        // Summary:
        //     A URI that represents the claim type for associate Id.
        public const string AssociateId = "soaid";

        // Summary:
        //     A URI that represents the claim type for context name.
        public const string ContextIdentifier = "soctx";

        // Summary:
        //     A URI that represents the claim type for a user's username (this can be bob@contoso.com or CONTOSO\Bob
        //     or Bob).
        public const string UserName = "soupn";

        // Summary:
        //     A URI that represents the claim type for the authentication type of the ZenreTix
        //     user (associate/person where applicable).
        public const string UserType = "sout";

        // Summary:
        //     A URI that represents the claim type for ticket token.
        public const string Ticket = "soticket";

        // Summary:
        //     A URI that represents the Id used by the prole directly associated with the credential.
        public const string CredentialsId = "socrid";

        // Summary:
        //     A URI that represents the Id used by the prole directly associated with the impersonated instance member.
        public const string ImpersonatingAssociate = "soimpassoc";

        // Summary:
        //     A URI that represents the claim type for a user's SuperOn ID
        public const string SuperId = "soid";

        /// <summary>
        /// The short names keep tokens and headers small. Each value must match what issued tokens
        /// already carry, so changing one stops existing claims from being found.
        /// </summary>
        public const string SuperIdUserCandidateIdentifier = "soucid";
    }
}
namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// Credential type.
    /// </summary>
    public enum SoAuthenticationType
    {
        /// <summary>
        /// Normal user user login without identity.
        /// </summary>
        Unauthenticated = 0,

        /// <summary>
        /// User login with UserName and password.
        /// </summary>
        CRM5 = 1,

        /// <summary>
        /// Obsolete with error set to true, so any reference fails to compile. The member stays so
        /// that the numbering of the values after it is kept.
        /// </summary>
        [Obsolete("Not supported in 7", true)]
        Database = 2,

        /// <summary>
        /// Active Directory user login without password.
        /// </summary>
        Windows = 3,

        /// <summary>
        /// Kept for numbering. Impersonated follows with the implicit value 5, and Delegated with
        /// 6. Removing this member would shift Impersonated to 4 and Delegated to 5.
        /// </summary>
        [Obsolete("Not supported in 7", true)]
        Passport = 4,

        /// <summary>
        /// The impersonate.
        /// </summary>
        /// <remarks>
        ///     Cannot be set using SetAuthenticationType!
        /// </remarks>
        Impersonated,

        /// <summary>
        /// A delegated login where the context is defined by the identity.
        /// </summary>
        Delegated
    }
}
namespace ZenreTix.Security.Util
{
    /// <summary>
    /// Provides methods regarding windows authentication in SoDocumentArchive.
    /// </summary>
    internal interface IDocumentArchiveWindowsLogin
    {
        /// <summary>
        /// Gets an instance of the <see cref="WindowsIdentity"/> class representing the current
        /// Windows user.
        /// </summary>
        /// <returns>
        /// A WindowsIdentity instance representing the current Windows user, or null if the identity
        /// cannot be determined.
        /// </returns>
        WindowsIdentity? GetWindowsIdentity();
    }
}
namespace ZenreTix.Threading
{
    /// <summary>
    /// The asynchronous processor for items in the queue.
    /// </summary>
    /// <typeparam name="TItem">The type of the item.</typeparam>
    public delegate Task AsyncQueueProcessItemAsync<TItem>(IAsyncQueueProcessItemContext<TItem> context, CancellationToken cancellationToken);
}
namespace ZenreTix.Threading
{
    /// <summary>
    /// Contract for a queue that can be consumed asynchronously.
    /// </summary>
    /// <typeparam name="TItem">The type of the item.</typeparam>
    public interface IAsyncQueueBase<TItem>
    {
        /// <summary>
        /// Waits for items in the queue to be processed.
        /// </summary>
        /// <param name="cancellationToken">The optional cancellation token to stop waiting.</param>
        /// <returns>The task that corresponds to the asynchronous operation of this method.</returns>
        Task WaitForItemsInQueueToBeProcessedAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// Gets whether there are any items in the queue.
        /// </summary>
        bool HasItemsInTheQueue { get; }

        /// <summary>
        /// Processes items in the queue until it gets empty.
        /// </summary>
        /// <param name="processor">The processor for the items.</param>
        /// <param name="cancellationToken">The optional cancellation token to trigger the operation cancellation.</param>
        /// <returns>
        /// A task that represents the asynchronous operation. The task result indicates whether there
        /// there is any item in the queue ready to be processed.
        /// </returns>
        Task ProcessItemsAsync(AsyncQueueProcessItemAsync<TItem> processor, CancellationToken cancellationToken = default);

        /// <summary>
        /// Processes the next item in the queue if there any item available.
        /// </summary>
        /// <param name="processor">The processor for the items.</param>
        /// <param name="cancellationToken">The optional cancellation token to trigger the operation cancellation.</param>
        /// <returns>
        /// A task that represents the asynchronous operation. The task result indicates whether there
        /// there is any item in the queue ready to be processed.
        /// </returns>
        Task ProcessNextItemAsync(AsyncQueueProcessItemAsync<TItem> processor, CancellationToken cancellationToken = default);

        /// <summary>
        /// Gets the items in the queue.
        /// </summary>
        /// <param name="includeItemsBeingProcessed">Whether to include items being processed.</param>
        /// <returns>The list of items in the queue.</returns>
        TItem[] ToArray(bool includeItemsBeingProcessed);
    }
}
namespace ZenreTix.Threading
{
    /// <summary>
    /// Interface for queue instances that support asynchronous waiting for item processing and in-flight item completion.
    /// </summary>
    public interface IAsyncQueueInstance
    {
        /// <summary>
        /// Gets whether there are any items waiting in the queue (not yet processing).
        /// </summary>
        bool HasItemsInTheQueue { get; }

        /// <summary>
        /// Waits for items in the queue to be processed.
        /// </summary>
        /// <param name="cancellationToken">The optional cancellation token to stop waiting.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        Task WaitForItemsInQueueToBeProcessedAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// Waits for all currently in-flight items to complete processing.
        /// This does not wait for queued items that haven't started yet.
        /// </summary>
        /// <param name="cancellationToken">The optional cancellation token to stop waiting.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        Task WaitForInFlightItemsAsync(CancellationToken cancellationToken = default);
    }
}
namespace ZenreTix.Threading
{
    /// <summary>
    /// Context for the item being processed.
    /// </summary>
    /// <typeparam name="TItem">The type of the item.</typeparam>
    public interface IAsyncQueueProcessItemContext<TItem>
    {
        /// <summary>
        /// Gets the item being processed.
        /// </summary>
        TItem Item { get; }
    }
}
namespace ZenreTix.Threading
{
    /// <summary>
    /// Contract for a queue that can be consumed asynchronously.
    /// </summary>
    /// <typeparam name="TItem">The type of the item.</typeparam>
    public interface IAsyncQueue<TItem> : IAsyncQueueBase<TItem>
    {
        /// <summary>
        /// Enqueues an item in the queue.
        /// </summary>
        /// <param name="item">The item to enqueue.</param>
        void Enqueue(TItem item);

        /// <summary>
        /// Requeues a failed item.
        /// </summary>
        /// <param name="context">The context of the failed item.</param>
        void Requeue(IAsyncQueueProcessItemContext<TItem> context);
    }
}
namespace ZenreTix.Threading
{
    /// <summary>
    /// Contract that represents a plugin that cleans up thread-static state of a new background thread.
    /// </summary>
    public interface IBackgroundThreadCleanupPlugin : ZenreTix.Factory.IPlugin
    {
        /// <summary>
        /// Cleans up thread-static state of a new background thread.
        /// </summary>
        void OnCleanupNewThread();
    }
}
namespace ZenreTix.Threading
{
    /// <summary>
    /// Contract for a queue that can be consumed asynchronously with delay.
    /// </summary>
    /// <typeparam name="TItem">The type of the item.</typeparam>
    public interface IDelayedAsyncQueue<TItem> : IAsyncQueueBase<DelayedItem<TItem>>
    {
        /// <summary>
        /// Enqueues an item with a delay in the queue.
        /// </summary>
        /// <param name="item">The item to enqueue.</param>
        /// <param name="delay">The delay to use before making the item available.</param>
        void Enqueue(TItem item, TimeSpan delay);

        /// <summary>
        /// Enqueues an item with a prerequisite in the queue.
        /// </summary>
        /// <param name="item">The item to enqueue.</param>
        /// <param name="prerequisiteTask">The task that will be awaited before the item is released to be processed.</param>
        void Enqueue(TItem item, Task prerequisiteTask);

        /// <summary>
        /// Requeues a failed item.
        /// </summary>
        /// <param name="context">The context of the failed item.</param>
        /// <param name="delay">The delay to use.</param>
        void Requeue(IAsyncQueueProcessItemContext<DelayedItem<TItem>> context, TimeSpan delay);

        /// <summary>
        /// Requeues a failed item.
        /// </summary>
        /// <param name="context">The context of the failed item.</param>
        /// <param name="prerequisiteTask">
        /// The task that will be awaited before the item is released to be processed instead of using
        /// delay.
        /// </param>
        void Requeue(IAsyncQueueProcessItemContext<DelayedItem<TItem>> context, Task prerequisiteTask);
    }
}
namespace ZenreTix.Threading
{
    /// <summary>
    /// A hosted service/processor that deals with distributing the work for safe blocking jobs across a variety of
    /// available threads configurable at runtime.
    /// </summary>
    /// <typeparam name="TParallelizedProcessor"><see cref="ParallelizedProcessor"/> for the job.</typeparam>
    public interface IParallelProcessor<TParallelizedProcessor> : Microsoft.Extensions.Hosting.IHostedService
        where TParallelizedProcessor : ParallelizedProcessor
    {
        /// <summary>
        /// Gets the current number of processors that are running.
        /// </summary>
        int CurrentNumberOfProcessors { get; }

        /// <summary>
        /// Gets the number of processors that should be running as requested.
        /// </summary>
        int DesiredNumberOfProcessors { get; }

        /// <summary>
        /// Sets what the desired number of processors should be. This will cause the
        /// number of processors to scale up or down to reach the desired number.
        /// </summary>
        /// <param name="desiredNumberOfProcessors">The desired number of processors.</param>
        void SetDesiredNumberOfProcessors(int desiredNumberOfProcessors);
    }
}
namespace ZenreTix.Threading
{
    /// <summary>
    /// A contract for communication between a parallel processor instance and its hosting parallel processor.
    /// </summary>
    public interface IParallelizedProcessorControlPlane
    {
        /// <summary>
        /// Should be called by the processor repeatedly and regularly to determine whether it should continue running.
        /// </summary>
        /// <param name="processor">The processor in question.</param>
        /// <returns>Whether the processor instance should keep running.</returns>
        bool ShouldProcessorContinue(ParallelizedProcessor processor);

        /// <summary>
        /// Should be called by the processor instance if it experiences an exception that cannot be gracefully handled
        /// internally. </summary>
        /// <param name="processor">The processor in question.</param>
        /// <param name="exception">The exception in question.</param>
        void ReportError(ParallelizedProcessor processor, Exception exception);

        /// <summary>
        /// Should be called by the processor instance if it completes its cycle, that is, processes all of its entitled
        /// tasks, and would like to restart on the next possible iteration.
        /// </summary>
        /// <param name="processor"></param>
        void ReportCompleted(ParallelizedProcessor processor);
    }
}
namespace ZenreTix.Threading
{
    /// <summary>
    /// Contract to implement when you want to take blocking tasks and ensure they are synchronized with the
    /// parent task.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Example use cases: Tasks, who start their work by applying various modifications (contexts) to the
    /// thread or async flow that the parent operated on, creating some amount of "context" -- of which some
    /// part is sometimes important for blocking child tasks to have a duplicate of.
    /// This is done by explicitly qualifying the StackTrackers with the sourceTaskValue object, and then
    /// being able to replay the stack traces on the child thread by briefly setting the sourceTaskValue
    /// object as the parent that StackTrackers pulls their value from.
    /// </para>
    /// <para>
    /// NOTE: this only works within the scope of TRange and its sibling parallelizers. TRange works by
    /// scheduling explicit tasks explicitly on a parallel scheduling algorithm, which is aware of the existence
    /// of this contract.
    /// </para>
    /// </remarks>
    public interface ISafeBlockingTaskInheritor
    {
        /// <summary>
        /// Returns the value you want the child task to inherit.
        /// </summary>
        /// <returns>The value for inheritance.</returns>
        object GetSourceTaskValue();

        /// <param name="value">The value to set.</param>
        /// <returns>A value tracker to track the scope of the setter.</returns>
        IDisposable SetChildTaskValue(object value);
    }
}
namespace ZenreTix.TimeZone
{
    /// <summary>
    /// Contract for objects that fetch ConverterDataFetcher
    /// </summary>
    public interface ITimeConverterDataFetcher
    {
        /// <summary>
        /// Fetch timzone data
        /// </summary>
        /// <param name="cancellationToken">The cancellation token</param>
        /// <returns>Time zone data</returns>
        Task<ZenreTix.CRM.TimeZoneData[]> GetTimeZoneDataAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// Fetch base time zone id
        /// </summary>
        /// <param name="cancellationToken">The cancellation token</param>
        /// <returns>The default base time zone id</returns>
        Task<int> GetBaseTimeZoneIdAsync(CancellationToken cancellationToken = default);
    }
}
namespace ZenreTix.Util
{
    /// <summary>
    /// Class to manage tests related flags.
    /// </summary>
    /// <remarks>
    /// Originally intended to share the same running test flag.
    /// </remarks>
    public static class GlobalTestFlag
    {
        /// <summary>
        /// Global flag to indicate if the current process is running a test.
        /// </summary>
        /// <remarks>
        /// DO NOT USE IT IN ANY PRODUCTION CODE!!!
        /// </remarks>
        public static bool RunningTest = false;
    }
}
namespace ZenreTix.Util
{
    /// <summary>
    /// Provides the contract to detect text encoding from a byte array.
    /// </summary>
    public interface ITextEncodingDetector
    {
        /// <summary>
        /// Attempts to detect text encoding from byte array.
        /// </summary>
        /// <param name="bytes">input byte array.</param>
        System.Text.Encoding DetectFrom(byte[] bytes);
    }
}
namespace ZenreTix.Util
{
    /// <summary>
    /// Contract to record the usage of a web app.
    /// </summary>
    public interface IWebAppUsageRecorder
    {
        /// <summary>
        /// Records the usage of a web app.
        /// </summary>
        /// <param name="viewState">The view state of the web app.</param>
        /// <param name="timeStamp">The timestamp of when the view state was recorded.</param>
        /// <param name="assocId">The associate id of the user of the web app.</param>
        /// <param name="aggregateCount">Number of times the usage has been recorded.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        Task RecordUsageAsync(string viewState, DateTime timeStamp, int assocId, uint aggregateCount);
    }
}
