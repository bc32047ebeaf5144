/*
 * Runs one bulk field update over a list of record ids for documents, selections or tickets on a
 * background worker, producing one result item per id. Each worker method loads the record and
 * stops at the first failed check: not found, no read right, or no update right. If the record
 * passes, it applies every update function in FieldValueInfos to the record and saves it only when
 * the record became dirty. Failures become reason strings rather than exceptions, so one bad
 * record or field does not end the run. Before each id the loop checks for cancellation, and after
 * each id it reports progress with the item as user state. A serializable storage type holds one
 * field's active flag, key, operation type and values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.ClientBusinessRules;
using ZenreTix.Exceptions;
using ZenreTix.Threading;
using System.ComponentModel;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Controls.BulkUpdate;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Web.Services.WebParts;
using ZenreTix.CRM.Controls.Document;
using ZenreTix.Data;

namespace ZenreTix.CRM.BulkUpdate
{
    using Selection = ZenreTix.CRM.Entities.Selection;
    using Document = ZenreTix.CRM.Entities.Document;

    public partial class BulkUpdateSystem
    {
        public partial class BackgroundJob : SoBackgroundWorker
        {
            /// <summary>
            /// Worker handler for documents; sender and e are not used, and results leave only
            /// through ReportProgress, one RowResultItem per processed id.
            /// </summary>
            internal void DoBackgroundWorkDocument(object sender, DoWorkEventArgs e)
            {
                // Counts processed ids from 1; it serves as both the item's ItemNumber and the
                // numerator of the progress percentage.
                int itemNumber = 0;
                foreach (var id in EntityIds)
                {
                    // Checked before each id, so a record already in progress always finishes and
                    // is reported, while ids after the break get no result item.
                    if (this.CancellationPending)
                    {
                        break;
                    }

                    var watch = System.Diagnostics.Stopwatch.StartNew();

                    itemNumber++;
                    // An empty ReasonsWhy list is the pass flag for every later step; the first
                    // check that adds a reason makes all following checks and the update step
                    // skip.
                    RowResultItem item = new RowResultItem
                    {
                        ItemNumber = itemNumber,
                        Total = EntityIds.Length,
                        TableName = "document",
                        Identity = id,
                        Description = "",
                        Modified = false,
                        ReasonsWhy = new List<string>(),
                        Elapsed = 0,
                    };
                    try
                    {
                        Document model = Document.GetFromIdxDocumentId(id);
                        // A null or new model means no stored document exists for this id.
                        if (model == null || model.IsNew)
                        {
                            item.Description = "[SR_BULKUPDATE_RESULTITEM_RECORDNOTAVAILABLE]";
                            item.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_RECORDNOTAVAILABLE_WHY]");
                        }
                        // The Count == 0 guard short-circuits, so model is never dereferenced here
                        // when the lookup returned null.
                        if (item.ReasonsWhy.Count == 0 && !model.Row.Sentries.TableRight(model.TableInfo).CanDo(Security.ETableRight.Select))
                        {
                            item.Description = "[SR_BULKUPDATE_RESULTITEM_RIGHTS_NOREAD]";
                            item.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_RIGHTS_NOREAD_WHY]");
                        }
                        // Only a reason is added here; Description stays the empty string the item
                        // was created with.
                        if (item.ReasonsWhy.Count == 0 && !model.Row.Sentries.TableRight(model.TableInfo).CanDo(Security.ETableRight.Update))
                        {
                            item.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_RIGHTS_NOUPDATE_WHY]");
                        }
                        if (item.ReasonsWhy.Count == 0 )
                        {
                            // The header is set before any update runs, so it shows the record as
                            // it was loaded.
                            item.Description = model.Header;
                            foreach (FieldValueInfo info in this.FieldValueInfos)
                            {
                                // Fields with no update function are skipped silently and add no
                                // reason.
                                if (info.UpdateFunc != null)
                                {
                                    // Each field has its own catch, so a failing field adds one
                                    // reason and the remaining fields are still applied to the
                                    // same model.
                                    try
                                    {
                                        info.UpdateFunc(model, info);
                                    }
                                    catch (SoSentryException tableRuleException)
                                    {
                                        item.ReasonsWhy.Add(tableRuleException.Message);
                                    }
                                    catch (Exception ex)
                                    {
                                        item.ReasonsWhy.Add(GetExceptionDetails(ex));
                                    }
                                }
                            }
                            // The record is saved whenever any field changed it, even if other
                            // fields added failure reasons, so an item can be Modified and still
                            // carry reasons.
                            if (model.IsDirty)
                            {
                                model.Save();
                                item.Modified = true;
                            }
                            else
                            {
                                // Reached when every field ran (or failed) without changing the
                                // record; no save is made.
                                item.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_NOTMODIFIED_WHY]");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Covers the lookup, the rights checks and Save; the item is still timed
                        // and reported, with Modified false if Save itself threw.
                        item.ReasonsWhy.Add(GetExceptionDetails(ex));
                    }
                    watch.Stop();
                    // Elapsed covers everything from the start of the item, including the lookup,
                    // rights checks and save.
                    item.Elapsed = watch.ElapsedMilliseconds;

                    // Percentage of ids processed so far, truncated by the int cast: with 8 ids,
                    // the third gives 3/8*100 = 37.5, reported as 37, and the last gives 100. An
                    // empty id list never enters the loop, so the division never runs with a zero
                    // total.
                    int progress = (int)((float)itemNumber / (float)this.EntityIds.Length * 100F);
                    ReportProgress(progress, item);
                }
            }
            /// <summary>
            /// Same flow as the document handler, for selections; rights are read from model.Row
            /// and the item describes the record by the row name.
            /// </summary>
            internal void DoBackgroundWorkSelection(object sender, DoWorkEventArgs e)
            {
                int itemNumber = 0;
                foreach (var id in EntityIds)
                {
                    if (this.CancellationPending)
                    {
                        break;
                    }

                    var watch = System.Diagnostics.Stopwatch.StartNew();

                    itemNumber++;
                    RowResultItem item = new RowResultItem
                    {
                        ItemNumber = itemNumber,
                        Total = EntityIds.Length,
                        TableName = "selection",
                        Identity = id,
                        Description = "",
                        Modified = false,
                        ReasonsWhy = new List<string>(),
                        Elapsed = 0,
                    };
                    try
                    {
                        Selection model = Selection.GetFromIdxSelectionId(id);
                        // A null or new model means no stored selection exists for this id.
                        if (model == null || model.IsNew)
                        {
                            item.Description = "[SR_BULKUPDATE_RESULTITEM_RECORDNOTAVAILABLE]";
                            item.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_RECORDNOTAVAILABLE_WHY]");
                        }
                        if (item.ReasonsWhy.Count == 0 && !model.Row.Sentries.TableRight(model.TableInfo).CanDo(Security.ETableRight.Select))
                        {
                            item.Description = "[SR_BULKUPDATE_RESULTITEM_RIGHTS_NOREAD]";
                            item.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_RIGHTS_NOREAD_WHY]");
                        }
                        if (item.ReasonsWhy.Count == 0 && !model.Row.Sentries.TableRight(model.TableInfo).CanDo(Security.ETableRight.Update))
                        {
                            item.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_RIGHTS_NOUPDATE_WHY]");
                        }
                        if (item.ReasonsWhy.Count == 0)
                        {
                            // Description is taken from the row's name, not from a header.
                            item.Description = model.Row.Name;
                            foreach (FieldValueInfo info in this.FieldValueInfos)
                            {
                                if (info.UpdateFunc != null)
                                {
                                    try
                                    {
                                        // The update function receives the Selection model, so
                                        // each function must accept the entity type for this
                                        // table.
                                        info.UpdateFunc(model, info);
                                    }
                                    catch (SoSentryException tableRuleException)
                                    {
                                        item.ReasonsWhy.Add(tableRuleException.Message);
                                    }
                                    catch (Exception ex)
                                    {
                                        item.ReasonsWhy.Add(GetExceptionDetails(ex));
                                    }
                                }
                            }
                            // Saved when dirty even if some fields failed, the same rule as for
                            // documents.
                            if (model.IsDirty)
                            {
                                model.Save();
                                item.Modified = true;
                            }
                            else
                            {
                                item.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_NOTMODIFIED_WHY]");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        item.ReasonsWhy.Add(GetExceptionDetails(ex));
                    }
                    watch.Stop();
                    item.Elapsed = watch.ElapsedMilliseconds;

                    int progress = (int)((float)itemNumber / (float)this.EntityIds.Length * 100F);
                    ReportProgress(progress, item);
                }
            }
            /// <summary>
            /// Same flow for tickets, except that TicketRow carries Sentries itself, the
            /// description is the title, and LastChanged is stamped before saving.
            /// </summary>
            internal void DoBackgroundWorkTicket(object sender, DoWorkEventArgs e)
            {
                int itemNumber = 0;
                foreach (var id in EntityIds)
                {
                    if (this.CancellationPending)
                    {
                        break;
                    }

                    var watch = System.Diagnostics.Stopwatch.StartNew();

                    itemNumber++;
                    RowResultItem item = new RowResultItem
                    {
                        ItemNumber = itemNumber,
                        Total = EntityIds.Length,
                        TableName = "ticket",
                        Identity = id,
                        Description = "",
                        Modified = false,
                        ReasonsWhy = new List<string>(),
                        Elapsed = 0,
                    };
                    try
                    {
                        // Tickets are loaded as a row object rather than an entity.
                        TicketRow model = TicketRow.GetFromIdxTicketId(id);
                        if (model == null || model.IsNew)
                        {
                            item.Description = "[SR_BULKUPDATE_RESULTITEM_RECORDNOTAVAILABLE]";
                            item.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_RECORDNOTAVAILABLE_WHY]");
                        }
                        if (item.ReasonsWhy.Count == 0 && !model.Sentries.TableRight(model.TableInfo).CanDo(Security.ETableRight.Select))
                        {
                            item.Description = "[SR_BULKUPDATE_RESULTITEM_RIGHTS_NOREAD]";
                            item.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_RIGHTS_NOREAD_WHY]");
                        }
                        if (item.ReasonsWhy.Count == 0 && !model.Sentries.TableRight(model.TableInfo).CanDo(Security.ETableRight.Update))
                        {
                            item.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_RIGHTS_NOUPDATE_WHY]");
                        }
                        if (item.ReasonsWhy.Count == 0)
                        {
                            // Description is the ticket's title at load time.
                            item.Description = model.Title;
                            foreach (FieldValueInfo info in this.FieldValueInfos)
                            {
                                if (info.UpdateFunc != null)
                                {
                                    try
                                    {
                                        info.UpdateFunc(model, info);
                                    }
                                    catch (SoSentryException tableRuleException)
                                    {
                                        item.ReasonsWhy.Add(tableRuleException.Message);
                                    }
                                    catch (Exception ex)
                                    {
                                        item.ReasonsWhy.Add(GetExceptionDetails(ex));
                                    }
                                }
                            }
                            if (model.IsDirty)
                            {
                                // Set only after IsDirty is confirmed, so tickets that no field
                                // changed keep their existing LastChanged; the stamp uses local
                                // time.
                                model.LastChanged = DateTime.Now;
                                model.Save();
                                item.Modified = true;
                            }
                            else
                            {
                                item.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_NOTMODIFIED_WHY]");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        item.ReasonsWhy.Add(GetExceptionDetails(ex));
                    }
                    watch.Stop();
                    item.Elapsed = watch.ElapsedMilliseconds;

                    int progress = (int)((float)itemNumber / (float)this.EntityIds.Length * 100F);
                    ReportProgress(progress, item);
                }
            }
        }

        #region Types

        /// <summary>
        /// Holds one field's bulk update setting; DataMember fields are written by data contract
        /// serialization under the BulkUpdate namespace, and Serializable also allows binary or
        /// field-level serialization.
        /// </summary>
        [DataContract(Namespace = "BulkUpdate"), Serializable]
        protected class FieldValueStorage
        {
            [DataMember]
            public bool Active;
            /// <summary>
            /// Key and OperationType are free strings here; nothing in this type checks their
            /// values.
            /// </summary>
            [DataMember]
            public string Key;
            [DataMember]
            public string OperationType;
            [DataMember]
            public string[] Values;

            /// <summary>
            /// Copies each argument as given; the Values array reference is stored, so later
            /// changes to the caller's array show through this object.
            /// </summary>
            public FieldValueStorage(bool i_Active, string i_Key, string i_OperationType, string[] i_Values)
            {
                Active = i_Active;
                Key = i_Key;
                OperationType = i_OperationType;
                Values = i_Values;
            }
        }

        #endregion Types
    }
}
