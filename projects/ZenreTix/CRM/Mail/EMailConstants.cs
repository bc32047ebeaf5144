/*
 * String constants, nested under ForeignKey, that name the app, device, device id and key for
 * e-mail foreign keys.
 */
namespace ZenreTix.CRM.Mail
{
    public static class EMailConstants
    {
        public static class ForeignKey
        {
            public const string ForeignAppName = "CRM5 Mailbox";
            public const string ForeignDeviceName = "e-mail";
            public const string ForeignDeviceId = "";
            public const string ForeignKeyKey = "Message-Id";
        }
    }
}
