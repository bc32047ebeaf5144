using System;
using System.Xml;
using ZenreTix.CRM.Data;
using ZenreTix.Runtime;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.IO;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Util;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Globalization;
using System.Runtime.Serialization;
using System.Data.Common;

namespace ZenreTix.CRM.Mail
{
    /// <summary>
    /// Links a message id to the appointment, document or sale it was archived as. Ids are filled
    /// lazily, either from an XML node or from a foreign-key lookup, the first time they are read.
    /// </summary>
    [Serializable]
    public class MailSoInfo : ISerializable
    {
        #region ctor
        /// <summary>
        /// Creates a new instance for the supplied message id.
        /// </summary>
        /// <param name="messageId"></param>
        public MailSoInfo(string messageId)
        {
            _messageId = messageId;
        }

        /// <summary>
        /// When a node is given, the ids come from its child elements and the database is not
        /// queried.
        /// </summary>
        public MailSoInfo(string messageId, XmlNode node)
        {
            _messageId = messageId;
            _xmlNode = node;
        }

        private XmlNode _xmlNode = null;
        #endregion

        #region Serialization
        /// <summary>
        /// Creates a new instance from the supplied serialized data.
        /// </summary>
        public MailSoInfo(SerializationInfo info, StreamingContext ctxt)
        {
            // The XML node is not serialized, and neither are the archive date and associate.
            // After deserializing, those fields stay at their defaults if _fkPopulated was already
            // true.
            _xmlNode = null;

            SerializationReader reader = new SerializationReader((byte[])info.GetValue("_data", typeof(byte[])));

            _messageId = reader.ReadString();
            _fkPopulated = reader.ReadBoolean();
            _projectId = reader.ReadInt32();
            _documentId = reader.ReadInt32();
            _appointmentId = reader.ReadInt32();
            _saleId = reader.ReadInt32();
        }
        /// <summary>
        /// Populates the supplied info class with MailSoInfo.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationWriter writer = new SerializationWriter();

            writer.Write(_messageId);
            writer.Write(_fkPopulated);
            writer.Write(_projectId);
            writer.Write(_documentId);
            writer.Write(_appointmentId);
            writer.Write(_saleId);

            info.AddValue("_data", writer.ToArray());
        }
        #endregion
        
        #region Foreign Key Population

        /// <summary>
        /// ensures that we look up object IDs based on the e-mail's message id.
        /// </summary>
        public bool LookupForeignKey{set {_fkPopulated = !value;}}

        /// <summary>
        /// Runs at most once per instance because _fkPopulated is set at the end whatever the
        /// outcome. An empty result or a node with no matching children is therefore not retried.
        /// </summary>
        private void PopulateForeignKey()
        {
            if (!_fkPopulated)
            {
                if (_xmlNode != null)
                {
                    foreach (XmlNode node in _xmlNode.ChildNodes)
                    {
                        switch (node.Name)
                        {
                            case "ProjectId":
                                // TryParse sets the field to 0 on unparsable text, which reads as
                                // "not archived" for that id.
                                Int32.TryParse(node.InnerText, out _projectId);
                                break;
                            case "DocumentId":
                                Int32.TryParse(node.InnerText, out _documentId);
                                break;
                            case "AppointmentId":
                                Int32.TryParse(node.InnerText, out _appointmentId);
                                break;
                            case "SaleId":
                                Int32.TryParse(node.InnerText, out _saleId);
                                break;
                        }
                    }
                }
                else if (!string.IsNullOrEmpty(_messageId))
                {
                    // This can cost a database hit.  Better do it only once.
                    AppointmentTableInfo aTable = TablesInfo.GetAppointmentTableInfo();
                    DocumentTableInfo dTable = TablesInfo.GetDocumentTableInfo();

                    ForeignKeyRows.CustomSearch search = new ForeignKeyRows.CustomSearch();
                    // Matches this mailbox device's foreign keys under the "Message-Id" subkey,
                    // only in the appointment and document tables, where the stored value equals
                    // the message id.
                    search.Restriction = search.TableInfo.ForeigndeviceId.Equal(S.Parameter(_deviceRow.ForeigndeviceId)).And(search.TableInfo.Subkey.Like(S.Parameter("Message-Id"))).And(search.TableInfo.TableId.In(Argument.ToArgumentArray(new int[] { aTable.Definition.TableNumber, dTable.Definition.TableNumber }))
						 .And(search.TableInfo.Subvalue.Like(S.Parameter(_messageId))));
                    ForeignKeyRows cRows = search.ToForeignKeyRows();

                    if (cRows != null && cRows.Count > 0)
                    {
                        foreach (ForeignKeyRow cRow in cRows)
                        {
                            // With several matching rows, the last row of each table wins.
                            if (cRow.TableId == aTable.Definition.TableNumber)
                            {
                                _appointmentId = cRow.RecordId;
                            }
                            else if (cRow.TableId == dTable.Definition.TableNumber)
                            {
                                _documentId = cRow.RecordId;

                                // Archive date and associate are taken only from document rows; an
                                // appointment-only match leaves them at their defaults.
                                _archivedAt = cRow.Registered;
                                _archivedBy = cRow.RegisteredAssociateId;
                            }
                        }
                    }
                }
                _fkPopulated = true;
            }
        }
        #endregion
        
        #region Public Getters

        /// <summary>
        /// Gets or sets the ProjectId.
        /// </summary>
        public int ProjectId { get { PopulateForeignKey(); return _projectId; } set { _projectId = value; } }
        /// <summary>
        /// Gets or sets the DocumentId.
        /// </summary>
        public int DocumentId { get { PopulateForeignKey(); return _documentId; } set { _documentId = value; } }
        /// <summary>
        /// Gets or sets the AppointmentId.
        /// </summary>
        public int AppointmentId { get { PopulateForeignKey(); return _appointmentId; } set { _appointmentId = value; } }
        /// <summary>
        /// Gets or sets the SaleId.
        /// </summary>
        public int SaleId { get { PopulateForeignKey(); return _saleId; } set { _saleId = value; } }

        /// <summary>
        /// Gets the row of the foreign app that handles our encoding.
        /// </summary>
        private static ForeignAppRow _appRow = RowForeignKeyHelper.GetForeignAppRow("CRM5 Mailbox");
        /// <summary>
        /// Gets the row of the foreign device that handles our encoding.
        /// </summary>
        private static ForeignDeviceRow _deviceRow = RowForeignKeyHelper.GetForeignDeviceRow(_appRow.ForeignappId, "e-mail", string.Empty);
        /// <summary>
        /// Gets the row of the foreign app that handles our encoding.
        /// </summary>
        public static ForeignAppRow ForeignAppRow { get { return _appRow; } }
        /// <summary>
        /// Gets the row of the foreign device that handles our encoding.
        /// </summary>
        public static ForeignDeviceRow ForeignDeviceRow { get { return _deviceRow; } }

        /// <summary>
        /// Whether the e-mail is archived.
        /// </summary>
        public bool Archived
        {
            get
            {
                // Reading this may trigger the lazy lookup. ProjectId does not take part in this
                // check.
                return (DocumentId != 0 || AppointmentId != 0 || SaleId != 0);
            }
        }
        /// <summary>
        /// Gets at what point in time the e-mail was archived.
        /// </summary>
        public DateTime ArchivedAt
        {
            get
            {
                PopulateForeignKey();
                return _archivedAt;
            }
        }
        /// <summary>
        /// The Associate ID of the person who archived it.
        /// </summary>
        public int ArchivedBy
        {
            get
            {
                PopulateForeignKey();
                return _archivedBy;
            }
        }
        /// <summary>
        /// Gets at the user name of the person who archived it.
        /// </summary>
        public string ArchivedDisplayName
        {
            get
            {
                // Calls ArchivedBy, so it can also trigger the lookup. 0 is passed on when nothing
                // was archived as a document.
                return CRM.Cache.AssociateCache.GetCurrent().GetAssociateFullName(ArchivedBy);
            }
        }
        #endregion

        #region Private variables
        private string _messageId;
        private bool _fkPopulated;
        private int _projectId;
        private int _documentId;
        private int _appointmentId;
        private int _saleId;
        private DateTime _archivedAt;
        private int _archivedBy;
        private string _archivedDisplayName;
        #endregion
    }
}
