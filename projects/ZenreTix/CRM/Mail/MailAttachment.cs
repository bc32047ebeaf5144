/*
 * Describes one mail attachment: content id, description, file name, disposition, MIME type, size,
 * transfer encoding and an optional content stream. Instances come from explicit values, from a
 * file path, or from a document. The document constructors chain down through a PhysicalDocument
 * to the constructor taking document info and a stream, which receives the loaded content. Every
 * field is a plain get/set property, and binary serialization packs all of them, the stream
 * included, into one "_data" byte array.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using ZenreTix;
using ZenreTix.CRM.Documents;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Entities.Providers;
using ZenreTix.Diagnostics;
using ZenreTix.IO;

namespace ZenreTix.CRM.Mail
{
    [Serializable]
    public class MailAttachment : ISerializable
    {
        private string _id = null;

        private string _description = null;

        private string _filename = null;

        private string _disposition = null;

        private string _type = null;

        private int _size = 0;

        private string _encoding = null;

        private Stream _stream = null;

        public MailAttachment()
        {
        }

        #region Constructors using serialization

        /// <summary>
        /// Deserialization Constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="ctxt"></param>
        public MailAttachment(SerializationInfo info, StreamingContext ctxt)
        {
            // Field order must match GetObjectData exactly; the stream is restored by ReadObject
            // and cast back to Stream.
            SerializationReader data = new SerializationReader((byte[])info.GetValue("_data", typeof(byte[])));
            _id = data.ReadString();
            _description = data.ReadString();
            _filename = data.ReadString();
            _disposition = data.ReadString();
            _type = data.ReadString();
            _size = data.ReadInt32();
            _encoding = data.ReadString();
            _stream = (Stream)data.ReadObject();
        }

        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationWriter data = new SerializationWriter();
            data.Write(_id);
            data.Write(_description);
            data.Write(_filename);
            data.Write(_disposition);
            data.Write(_type);
            data.Write(_size);
            data.Write(_encoding);
            // The stream goes through WriteObject last, after the fixed fields.
            data.WriteObject(_stream);
            info.AddValue("_data", data.ToArray());
        }

        #endregion

        #region Constructor for creating instances with parameters
        /// <summary>
        /// Stores the values as given, with no checks; no stream is set.
        /// </summary>
        public MailAttachment(string id, string desc, string filename,
            string disposition, string type, int size, string encoding)
        {
            _id = id;
            _description = desc;
            _filename = filename;
            _disposition = disposition;
            _type = type;
            _size = size;
            _encoding = encoding;
        }

        #endregion 

        #region Constructors for converting PhysicalDocuments and FilePaths
        /// <summary>
        /// Make a MailAttachment from a filename
        /// </summary>
        /// <param name="filename"></param>
        public MailAttachment(string filename)
        {
            // The path serves as id, file name and description. Size and encoding stay at their
            // defaults, and no stream is opened here.
            _id = filename;
            _filename = filename;
            _description = filename;
            _disposition = "attachment";
            _type = "application/octet-stream";
        }

        /// <summary>
        /// Create a mailattachment from a documentid
        /// </summary>
        /// <param name="documentId"></param>
        public MailAttachment(int documentId) : this(ZenreTix.CRM.Documents.PhysicalDocument.GetDocument(documentId))
        {
        }

        /// <summary>
        /// Create a mailattachment from a CRM document entity
        /// </summary>
        /// <param name="document"></param>
        public MailAttachment(ZenreTix.CRM.Entities.Document document)
            : this(new DocumentInfoProvider(document))
        {
        }

        /// <summary>
        /// Creates a mailattachment from a document wrapped in a DocumentInfoProvider
        /// </summary>
        /// <param name="documentInfo"></param>
        public MailAttachment(IDocumentInfo documentInfo) : this(ZenreTix.CRM.Documents.PhysicalDocument.GetDocument(documentInfo))
        {
        }

        /// <summary>
        /// Create a mailattachment from a physicaldocument
        /// </summary>
        /// <param name="document"></param>
        public MailAttachment(PhysicalDocument document) : this(document.DocumentInfo, document.LoadDocumentStream())
        {
        }

        /// <summary>
        /// Create a mailattachment from document info and a content stream
        /// </summary>
        /// <param name="documentInfo"></param>
        /// <param name="stream"></param>
        public MailAttachment(IDocumentInfo documentInfo, Stream stream)
        {
            // Each attachment made from a document gets a fresh GUID string as its id, so two
            // attachments of the same document still differ.
            _id = Guid.NewGuid().ToString();
            _filename = documentInfo.Name;
            if (string.IsNullOrEmpty(documentInfo.Description))
            {
                _description = documentInfo.Name;
            }
            else
            {
                // Only the first line of the trimmed description is kept, so "Q3 report\nDraft"
                // becomes "Q3 report".
                _description = documentInfo.Description.Trim().Split('\n')[0].Trim(); // first line
            }
            // Descriptions longer than 128 characters are cut to 128 and get "...", so a
            // 200-character line ends up 131 characters long. documentInfo.Name must be non-null
            // when Description is empty, because Length is read here.
            if (_description.Length > 128)
            {
                _description = _description.Substring(0, 128) + "...";
            }
            _disposition = "attachment";
            _type = "application/octet-stream";
            // The stream reference is stored as passed, and this class neither copies nor disposes
            // it. Size stays 0.
            _stream = stream;
        }



        #endregion

        /// <summary>
        /// Contentid -should be in bracket &lt;&gt;
        /// </summary>
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string Filename
        {
            get { return _filename; }
            set { _filename = value; }
        }

        public string Disposition
        {
            get { return _disposition; }
            set { _disposition = value; }
        }

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public int Size
        {
            get { return _size; }
            set { _size = value; }
        }

        public string Encoding
        {
            get { return _encoding; }
            set { _encoding = value; }
        }

        public Stream Stream
        {
            get { return _stream; }
            set { _stream = value; }
        }


    }
}
