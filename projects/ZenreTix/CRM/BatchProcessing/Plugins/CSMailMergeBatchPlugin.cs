/*
 * Produces one merged PDF for a mail-merge shipment. Each recipient row of the shipment is merged
 * against the message's document template, and the per-recipient documents are appended into one
 * Aspose.Words document, which is saved as a document record linked back to the shipment. Run
 * checks the shipment and message, stamps the shipment with this task's id while it works, and
 * runs DoMerging either as the registering associate or as the current identity. If an exception
 * is thrown, the shipment is marked failed and its sender stamp is cleared. ItemConfig parses the
 * key=value settings stored in the shipment's reply address field.
 */
using Aspose.Words;
using ZenreTix.CRM.BatchProcessing.Tasks;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Security;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace ZenreTix.CRM.BatchProcessing.Plugins
{
    using Document = Aspose.Words.Document;
    using License = Aspose.Words.License;


    [BatchTask("CSMailMergeBatchPlugin")]
    public class CSMailMergeBatchPlugin : BatchTaskBase
    {
        public const string PluginName = "CSMailMergeBatchPlugin";

        /// <summary>
        /// Loads the Aspose.Words license from an embedded resource each time the plugin is
        /// constructed, before any Document is created.
        /// </summary>
        public CSMailMergeBatchPlugin()
        {
            //Set license
            License license = new License();
            Stream licenseStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ZenreTix.CRM.BatchProcessing.Aspose.Words.lic");
            license.SetLicense(licenseStream);
        }

        protected override bool Run(string name, string context)
        {
            BatchTaskInfo info = GetTaskInfo();

            // This runs outside the try, so a missing shipmentId key throws out to the base class
            // TaskRunner, and no shipment is marked failed.
            string shipmentIdStr = ((Dictionary<string, string>)info.ParameterObject)["shipmentId"];
            int shipmentId = 0;

            try
            {
                SetResult("0 %");

                // A non-numeric id fails the task without updating any shipment. shipmentId stays
                // 0, which is also the value the catch block checks before it marks a shipment
                // failed.
                if (!(int.TryParse(shipmentIdStr, out shipmentId)))
                {
                    return false;
                }

                SShipmentRow shipmentRow = new SShipmentRow.IdxSShipmentId(shipmentId);

                if (shipmentRow == null || shipmentRow.IsNew)
                {
                    return false;
                }

                //Mark that we are working on this shipment
                shipmentRow.CurrentSender = info.Id;
                // CurrentSender holds this task's id until DoMerging finishes or the catch block
                // resets it to -1.
                shipmentRow.Save();

                SMessageRow messageRow = new SMessageRow.IdxSMessageId(shipmentRow.MessageId).ToSMessageRow();

                if (messageRow == null || messageRow.IsNew)
                {
                    return false;
                }

                //Get the user who registered the shipment
                AssociateRecordData registeredAssoc = AssociateCache.GetCurrent().GetAssociate(shipmentRow.RegisteredAssociateId);

                // Merging runs under the identity of the associate who registered the shipment
                // when impersonation is available and that associate is not a system user.
                // Otherwise it runs as the current identity.
                if (SoImpersonationContext.CanImpersonate() && registeredAssoc.Type != ZenreTix.Data.AssociateType.System)
                {
                    using (SoImpersonationContext.Impersonate(registeredAssoc.Name))
                    {
                        DoMerging(shipmentRow, messageRow);
                    }
                }
                else
                {
                    DoMerging(shipmentRow, messageRow);
                }
            }
            catch (Exception ex)
            {
                if (shipmentId > 0)
                {
                    // The shipment is loaded again because the row from the try block is out of
                    // scope here. It is then marked failed and its sender stamp is cleared.
                    SShipmentRow shipmentRow = new SShipmentRow.IdxSShipmentId(shipmentId);
                    shipmentRow.Status = ZenreTix.Data.ShipmentStatus.StatusFailed;
                    shipmentRow.CurrentSender = -1;
                    shipmentRow.Save();
                }

                SoLogger.LogError<CSMailMergeBatchPlugin>(ex, "Run {name} {context}", name, context);

                SetResult(ex.Message);
                return false;
            }

            SetResult("Done");
            return true;
        }

        private void DoMerging(SShipmentRow shipmentRow, SMessageRow messageRow)
        {
            DocumentRow documentRow = DocumentRow.GetFromIdxDocumentId(messageRow.DocumentMessage);
            // Starts from an empty document so that every section in the output comes from an
            // appended recipient document.
            Document aspDoc = new Document();
            aspDoc.RemoveAllChildren();

            using (DocumentAgent docAgent = new DocumentAgent())
            {
                //Read through the shipment addresses
                SShipmentAddrRows shipmentAddrRows = SShipmentAddrRows.GetFromIdxShipmentId(shipmentRow.SShipmentId);

                int currentRow = 0;

                foreach (SShipmentAddrRow shipmentAddrRow in shipmentAddrRows)
                {
                    // Rows already in Error status are skipped and do not advance currentRow, but
                    // the total passed to ProgressCallback still counts them.
                    if (shipmentAddrRow.Status != ZenreTix.Data.ShipmentAddrStatus.Error)
                    {
                        //update callback progress bar
                        bool cancel = false;
                        // Because of the post-increment, the callback fires on the 1st, 101st,
                        // 201st... processed row, passing 1, 101, 201. Cancellation is therefore
                        // only noticed on those rows, and ProgressCallback only saves progress
                        // once its update interval has elapsed.
                        if (currentRow++ % 100 == 0)
                            this.ProgressCallback(shipmentAddrRows.Count, currentRow, ref cancel);

                        if (cancel)
                        {
                            break;
                        }

                        List<string> subKeys = new List<string>();
                        List<string> subValues = new List<string>();

                        int projectId = 0;
                        int saleId = 0;

                        //Test if the credentials for each header is set. 
                        if (!shipmentRow.ReplyAddr.IsNullOrEmpty())
                        {
                            ItemConfig replyInfo = new ItemConfig(shipmentRow.ReplyAddr);
                            string attn = shipmentRow.FromAddr;

                            // When docUseAttn is noperson and the row has a recipient person id,
                            // attn becomes that person's full name. Otherwise it stays the
                            // shipment's From address.
                            if (replyInfo.GetString("docUseAttn") == "noperson" && shipmentAddrRow.CustomerId > 0)
                            {
                                using (PersonAgent personAgent = new PersonAgent())
                                {
                                    Person person = personAgent.GetPerson(shipmentAddrRow.CustomerId);
                                    if (person != null)
                                        attn = person.FullName;
                                }
                            }

                            subKeys.Add("attn");
                            subValues.Add(attn);

                            // A failed parse leaves projectId and saleId at 0, and so does an
                            // empty reply address.
                            int.TryParse(replyInfo.GetString("tmpProject"), out projectId);
                            int.TryParse(replyInfo.GetString("tmpSale"), out saleId);
                        }

                        //EnvelopeFrom process documentvariables
                        if (!shipmentRow.EnvelopeFrom.IsNullOrEmpty())
                        {
                            // Braces in the EnvelopeFrom text become angle brackets before
                            // template substitution, so {x} is processed as <x>.
                            string sourceInput = shipmentRow.EnvelopeFrom.Replace('{', '<').Replace('}', '>');
                            TemplateVariablesParameters tvp = new TemplateVariablesParameters
                            {
                                SourceInput = sourceInput,
                                DocumentId = messageRow.DocumentMessage,
                                ContactId = shipmentAddrRow.ContactId,
                                PersonId = shipmentAddrRow.CustomerId > 0 ? shipmentAddrRow.CustomerId : 0,
                                ProjectId = projectId,
                                AppointmentId = documentRow.AppointmentId,
                                SaleId = saleId
                            };

                            subKeys.Add("oref");
                            string envelopeFrom = docAgent.SubstituteTemplateVariablesEx(tvp);
                            subValues.Add(envelopeFrom);
                        }

                        // The attn and oref substitutions are only included when their source
                        // fields are not empty.
                        StringDictionary subs = new StringDictionary(subKeys, subValues);

                        using (Stream outStream = docAgent.SubstituteMergeDocumentTemplateVariablesEx2(messageRow.DocumentMessage, shipmentAddrRow.ContactId, shipmentAddrRow.CustomerId > 0 ? shipmentAddrRow.CustomerId : 0, projectId, 0, documentRow.AppointmentId, messageRow.DocumentMessage, saleId, subs))
                        {
                            // Rewinds the returned stream so Aspose reads it from the start.
                            outStream.Position = 0;
                            Document tempDoc = new Document(outStream);
                            tempDoc.RemoveUnusedResources();

                            // Forcing a new-page section start makes each recipient's document
                            // begin on its own page in the combined PDF.
                            tempDoc.FirstSection.PageSetup.SectionStart = SectionStart.NewPage;
                            aspDoc.AppendDocument(tempDoc, ImportFormatMode.KeepDifferentStyles);
                        }

                        // Each merged row is marked Sent and saved at once, so rows processed
                        // before a later failure or cancel keep their Sent status.
                        shipmentAddrRow.Status = ZenreTix.Data.ShipmentAddrStatus.Sent;
                        shipmentAddrRow.SendingTime = DateTime.Now;
                        shipmentAddrRow.Save();
                    }
                }

                //Save the document to DB
                DocumentEntity docEntity = null;

                //Create new or use old merge document
                if (shipmentRow.GeneratedDocumentId > 0)
                {
                    // When the shipment already has a generated document id, the PDF is written
                    // into that document record instead of a new one.
                    docEntity = docAgent.GetDocumentEntity(shipmentRow.GeneratedDocumentId);
                }
                else
                {
                    //Create a new generated document
                    docEntity = docAgent.CreateDefaultDocumentEntity();
                    // The name falls back from the shipment description to the message
                    // description, then to the message subject.
                    docEntity.Name = shipmentRow.Description;
                    if (string.IsNullOrWhiteSpace(docEntity.Name))
                        docEntity.Name = messageRow.Description;
                    if (string.IsNullOrWhiteSpace(docEntity.Name))
                        docEntity.Name = messageRow.Subject;
                    // The name is cut to 100 characters before .pdf is appended, so the final name
                    // can reach 104 characters.
                    if (docEntity.Name.Length > 100)
                        docEntity.Name = docEntity.Name.Substring(0, 100);
                    docEntity.Description = docEntity.Name;
                    docEntity.Type = ZenreTix.Data.AppointmentType.MergeFinal;
                    docEntity.Associate = docEntity.Associate ?? new Associate();
                    // The new document is owned by the associate of the current principal.
                    docEntity.Associate.AssociateId = SoContext.CurrentPrincipal.AssociateId;
                    docEntity.DocumentTemplate = docAgent.GetDocumentEntity(documentRow.DocumentId).DocumentTemplate;
                    docEntity.Name += ".pdf"; //add extension to the name
                    docEntity = docAgent.SaveDocumentEntity(docEntity);
                }

                //Save merged document
                Stream fileStream = docAgent.CreateDocumentStream(docEntity, true);
                aspDoc.Save(fileStream, SaveFormat.Pdf);
                fileStream.Close();

                //Update the shipment with the id of the produced document
                shipmentRow.GeneratedDocumentId = docEntity.DocumentId;
                // A cancel also reaches this point, so the shipment is marked Ok with only the
                // rows merged so far in the PDF.
                shipmentRow.Status = ZenreTix.Data.ShipmentStatus.Ok;
                shipmentRow.EndDate = DateTime.Now;
                shipmentRow.CurrentSender = -1; //reset the currentsender to avoid others removing it after us
                shipmentRow.Save();
            }
        }
    }


    ///<summary>
    ///Keys start on a new line. Keys and values are separated with '='.  
    ///Example
    ///docSetup=0
    ///attn=0
    ///from=0
    ///mailDisp=0
    ///docUseAttn=0
    ///tmpProject=0
    ///tmpSale=0
    ///docUseRecp=0
    ///</summary>
    class ItemConfig
    {
        private readonly Dictionary<string, string> _dict;

        /// <summary>
        /// Reads lines until the end of the input, or until the first line that has no '=' or
        /// starts with '='. A duplicate key makes Dictionary.Add throw. For "tmpProject = 5" the
        /// key is tmpProject and the value is 5.
        /// </summary>
        public ItemConfig(string multiLine)
        {
            _dict = new Dictionary<string, string>();
            using (var sr = new StringReader(multiLine))
            {
                while (true)
                {
                    var line = sr.ReadLine();
                    if (line == null)
                        break;
                    var pos = line.IndexOf('=');
                    if (pos <= 0)
                        break;
                    var key = line.Substring(0, pos).Trim();
                    var val = line.Substring(pos + 1).Trim();
                    _dict.Add(key, val);
                }

            }
        }

        /// <summary>
        /// Returns null for a missing key, and int.TryParse treats that as a failed parse.
        /// </summary>
        public string GetString(string key)
        {
            string item;
            _dict.TryGetValue(key, out item);
            return item;
        }
    }
}
