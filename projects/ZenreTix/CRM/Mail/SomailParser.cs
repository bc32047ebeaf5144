/*
 * Parses MIME mail (.somail and .eml) by loading the stream with MimeKit and turning the
 * MimeMessage into a MailItem through SoMailKitHelper. LoadStream only stores the stream.
 */
using System.IO;
using MimeKit;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Mail
{
    public class SomailParser : ISoMailParser
    {
        // Reference to parsing stream
        private Stream _inputStream;

        #region ISomMailParser Members

        public string[] GetSupportedMailTypes() => new[] { "somail", "eml" };

        public void LoadFile(string inputFile) => LoadStream(new MemoryStream(File.ReadAllBytes(inputFile)));

        public void LoadStream(Stream inputStream)
        {
            _inputStream = inputStream;

        }

        public MailItem GetParsedMail()
        {
            if (_inputStream == null)
                throw new SoException("No stream to parse");

            // Rewinding first lets the same stream be parsed again, but it must be seekable.
            _inputStream.Position = 0;

            MimeMessage msg = MimeMessage.Load(_inputStream);

            return SoMailKitHelper.GetSOEMailObject(msg);
        }
        #endregion

    }

}
