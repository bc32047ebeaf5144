/*
 * Builds the text shown for an e-mail address: the description followed by the address in
 * parentheses, or the address alone. The Contact and Person overloads fetch that entity's e-mail
 * rows and format only the first one.
 */
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Globalization
{
    public static class EmailFormatter
    {
        public static string GetDisplayAddress(string emailAddress, string description)
        {
            if (!string.IsNullOrEmpty(description))
            {
                string text = description;
                if (!string.IsNullOrEmpty(emailAddress))
                {
                    text = text + " (" + emailAddress + ")";
                }
                return text;
            }
            return emailAddress;
        }

        public static string GetDisplayAddress(EmailRow emailRow)
        {
            return GetDisplayAddress(emailRow.EmailAddress, emailRow.Description);
        }

        /// <summary>
        /// Only the first row in the order returned is shown. A contact without e-mails gives an
        /// empty string rather than null.
        /// </summary>
        public static async Task<string> GetDisplayAddressAsync(Contact contact, CancellationToken cancellationToken = default)
        {
            EmailRows emailAddresses = await contact.GetEmailsAsync(cancellationToken);
            if (emailAddresses.Count > 0)
            {
                return GetDisplayAddress(emailAddresses[0]);
            }
            return string.Empty;
        }
        public static async Task<string> GetDisplayAddressAsync(Person person, CancellationToken cancellationToken = default)
        {
            EmailRows emailAddresses = await person.GetEmailsAsync(cancellationToken);
            if (emailAddresses.Count > 0)
            {
                return GetDisplayAddress(emailAddresses[0]);
            }
            return string.Empty;
        }
    }
}
