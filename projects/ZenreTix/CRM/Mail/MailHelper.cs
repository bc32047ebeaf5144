using System;
using System.Text.RegularExpressions;

namespace ZenreTix.CRM.Mail
{
    /// <summary>
    /// Small helpers for the mail accounts and the inline (HTML) form of a mail.
    /// </summary>
    public static class MailHelper
    {
        private static readonly Regex _body = new Regex(@"<body[^>]*>(.*)</body\s*>", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        /// <summary>
        /// The part of an HTML document between its body tags, so it can be put inside another
        /// document; text with no body element is returned as it is.
        /// </summary>
        public static string GetBodyContent(string html)
        {
            if (string.IsNullOrEmpty(html))
                return html;
            Match match = _body.Match(html);
            return match.Success ? match.Groups[1].Value : html;
        }

        /// <summary>
        /// True when the exception (and, if asked, one of its inner exceptions) says that the mail
        /// server refused the account's credentials.
        /// </summary>
        public static bool ExceptionIsAuthFail(Exception exception, bool includeInnerExceptions)
        {
            for (Exception e = exception; e != null; e = includeInnerExceptions ? e.InnerException : null)
            {
                if (e is MailKit.Security.AuthenticationException || e is System.Security.Authentication.AuthenticationException)
                    return true;
            }
            return false;
        }
    }
}
