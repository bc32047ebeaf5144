/*
 * Applies one set of field operations to every record in a list of ids from a single table, on a
 * background worker, and can store a JSON summary of the outcome. The constructor checks the
 * bulk-edit function right, captures the table name, the field operations and the ids, and reads a
 * preference that decides whether per-row results are kept. UpdateFields runs the round-trip test
 * on every field operation, attaches the DoWork handler that matches the table name, and starts
 * the worker, synchronously or asynchronously. Each handler loads a record, checks that it exists
 * and that it may be read and updated, runs each field's UpdateFunc, saves the record if it is
 * dirty, and reports a RowResultItem through ReportProgress. The progress handler collects those
 * items. The completion handler sets Done and CompletedReason, saves a JobResultStorageItem as a
 * JSON binary object row, and then calls the overridable OnJobTerminated hook; Terminate cancels a
 * running job and waits for that flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;

using ZenreTix.CRM.Navigators;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Selections;
using ZenreTix.CRM.Tables;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Cache;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Generic;
using ZenreTix.Linq;
using ZenreTix.Security;
using ZenreTix.Security.Principal;
using ZenreTix.PrivoFenDef;
using ZenreTix.Text;
using ZenreTix.Threading;
using ZenreTix.Util;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Database;
using Person = ZenreTix.CRM.Entities.Person;


namespace ZenreTix.CRM.BulkUpdate
{
  using Contact = ZenreTix.CRM.Entities.Contact;
  using Project = ZenreTix.CRM.Entities.Project;
  using Sale = ZenreTix.CRM.Entities.Sale;
  using Appointment = ZenreTix.CRM.Entities.Appointment;

  public partial class BulkUpdateSystem
  {
    #region Module public properties
    /// <summary>
    /// Exposes the suffix defined by ListWithNoSelectionProvider; it is read once, when this class
    /// is first initialised.
    /// </summary>
    public static readonly string WithNoSelectionSuffix = ListWithNoSelectionProvider.Suffix;
    #endregion

    /// <summary>
    /// Operation table for URL fields. Each entry has a key, a resource-tagged label, and
    /// optionally an array of lead texts; only "clear" and "separator" are built without lead
    /// texts, and "separator" has an empty label.
    /// </summary>
    private static readonly OperationInfo[] _StdUrlOperations = new OperationInfo[]
    {
      new OperationInfo("add",        "[SR_BULKUPDATE_OPERATION_ADDURL]", new string[]{"[SR_BULKUPDATE_LEADTEXT_URL]", "[SR_BULKUPDATE_LEADTEXT_URL_DESCRIPTION]"}),
      new OperationInfo("remove",     "[SR_BULKUPDATE_OPERATION_REMOVEURL]", new string[]{"[SR_BULKUPDATE_LEADTEXT_URL]", "[SR_BULKUPDATE_LEADTEXT_URL_DESCRIPTION]"}),
      new OperationInfo("replaceWith","[SR_BULKUPDATE_OPERATION_REPLACEURLSWITH]", new string[]{"[SR_BULKUPDATE_LEADTEXT_URL]", "[SR_BULKUPDATE_LEADTEXT_URL_DESCRIPTION]"}),
      new OperationInfo("clear",      "[SR_BULKUPDATE_OPERATION_CLEARURLS]"),
      new OperationInfo("separator",  ""),
      new OperationInfo("searchAndReplace", "[SR_BULKUPDATE_OPERATION_SEARCHANDREPLACE]", new string[]{"[SR_BULKUPDATE_LEADTEXT_FIND]", "[SR_BULKUPDATE_LEADTEXT_REPLACEWITH]"}),
      new OperationInfo("regex",            "[SR_BULKUPDATE_OPERATION_REGEX]", new string[]{"[SR_BULKUPDATE_LEADTEXT_REGEX]", "[SR_BULKUPDATE_LEADTEXT_REGEX_REPLACEWITH]"}),
    };
    /// <summary>
    /// Operation table for e-mail fields, with the same keys and shape as the URL table and labels
    /// specific to e-mail; the "searchAndReplace" and "regex" entries are identical to the URL
    /// ones.
    /// </summary>
    private static readonly OperationInfo[] _StdEmailOperations = new OperationInfo[]
    {
      new OperationInfo("add",        "[SR_BULKUPDATE_OPERATION_ADDEMAIL]", new string[]{"[SR_BULKUPDATE_LEADTEXT_EMAIL]", "[SR_BULKUPDATE_LEADTEXT_EMAIL_DESCRIPTION]"}),
      new OperationInfo("remove",     "[SR_BULKUPDATE_OPERATION_REMOVEEMAIL]", new string[]{"[SR_BULKUPDATE_LEADTEXT_EMAIL]", "[SR_BULKUPDATE_LEADTEXT_EMAIL_DESCRIPTION]"}),
      new OperationInfo("replaceWith","[SR_BULKUPDATE_OPERATION_REPLACEEMAILSWITH]", new string[]{"[SR_BULKUPDATE_LEADTEXT_EMAIL]", "[SR_BULKUPDATE_LEADTEXT_EMAIL_DESCRIPTION]"}),
      new OperationInfo("clear",      "[SR_BULKUPDATE_OPERATION_CLEAREMAILS]"),
      new OperationInfo("separator",  ""),
      new OperationInfo("searchAndReplace", "[SR_BULKUPDATE_OPERATION_SEARCHANDREPLACE]", new string[]{"[SR_BULKUPDATE_LEADTEXT_FIND]", "[SR_BULKUPDATE_LEADTEXT_REPLACEWITH]"}),
      new OperationInfo("regex",            "[SR_BULKUPDATE_OPERATION_REGEX]", new string[]{"[SR_BULKUPDATE_LEADTEXT_REGEX]", "[SR_BULKUPDATE_LEADTEXT_REGEX_REPLACEWITH]"}),
    };
    /// <summary>
    /// Operation table for phone fields, again with the same keys and shape as the URL and e-mail
    /// tables.
    /// </summary>
    private static readonly OperationInfo[] _StdPhoneOperations = new OperationInfo[]
    {
      new OperationInfo("add",        "[SR_BULKUPDATE_OPERATION_ADDPHONE]", new string[]{"[SR_BULKUPDATE_LEADTEXT_PHONE]", "[SR_BULKUPDATE_LEADTEXT_PHONE_DESCRIPTION]"}),
      new OperationInfo("remove",     "[SR_BULKUPDATE_OPERATION_REMOVEPHONE]", new string[]{"[SR_BULKUPDATE_LEADTEXT_PHONE]", "[SR_BULKUPDATE_LEADTEXT_PHONE_DESCRIPTION]"}),
      new OperationInfo("replaceWith","[SR_BULKUPDATE_OPERATION_REPLACEPHONESWITH]", new string[]{"[SR_BULKUPDATE_LEADTEXT_PHONE]", "[SR_BULKUPDATE_LEADTEXT_PHONE_DESCRIPTION]"}),
      new OperationInfo("clear",      "[SR_BULKUPDATE_OPERATION_CLEARPHONES]"),
      new OperationInfo("separator",  ""),
      new OperationInfo("searchAndReplace", "[SR_BULKUPDATE_OPERATION_SEARCHANDREPLACE]", new string[]{"[SR_BULKUPDATE_LEADTEXT_FIND]", "[SR_BULKUPDATE_LEADTEXT_REPLACEWITH]"}),
      new OperationInfo("regex",            "[SR_BULKUPDATE_OPERATION_REGEX]", new string[]{"[SR_BULKUPDATE_LEADTEXT_REGEX]", "[SR_BULKUPDATE_LEADTEXT_REGEX_REPLACEWITH]"}),
    };
    /// <summary>
    /// Operation table for plain text fields: four entries with no separator and no add/remove.
    /// "set" is the only entry whose lead-text array has a single element.
    /// </summary>
    private static readonly OperationInfo[] _StdTextOperations = new OperationInfo[]
    {
      new OperationInfo("set",        "[SR_BULKUPDATE_OPERATION_SET]", new string[]{"..."}),
      new OperationInfo("clear",      "[SR_BULKUPDATE_OPERATION_CLEAR]"),
      new OperationInfo("searchAndReplace", "[SR_BULKUPDATE_OPERATION_SEARCHANDREPLACE]", new string[]{"[SR_BULKUPDATE_LEADTEXT_FIND]", "[SR_BULKUPDATE_LEADTEXT_REPLACEWITH]"}),
      new OperationInfo("regex",            "[SR_BULKUPDATE_OPERATION_REGEX]", new string[]{"[SR_BULKUPDATE_LEADTEXT_REGEX]", "[SR_BULKUPDATE_LEADTEXT_REGEX_REPLACEWITH]"}),
    };

    /// <summary>
    /// Plain pair of a key and a display name, with public fields and no behaviour.
    /// </summary>
    public class SearchOption
    {
      public string key;
      public string name;
    }

    /// <summary>
    /// One field operation as written into the stored job JSON: its key, the operation type that
    /// was current when the job was stored, and the values entered for it.
    /// </summary>
    [DataContract(Namespace = "BulkUpdate")]
    [Serializable]
    public class FieldValueStorageItem
    {
      [DataMember]  public string Key;
      [DataMember]  public string OperationType;
      [DataMember]  public string[] Values;
    }

    /// <summary>
    /// One processed record as written into the stored job JSON. Elapsed holds milliseconds,
    /// because the handlers fill it from Stopwatch.ElapsedMilliseconds.
    /// </summary>
    [DataContract(Namespace = "BulkUpdate")]
    [Serializable]
    public class RowResultStorageItem
    {
      [DataMember] public int Identity;
      [DataMember] public string Description;
      [DataMember] public bool Modified;
      [DataMember] public string[] ReasonsWhy;
      [DataMember] public long Elapsed;
    }

    /// <summary>
    /// Root object that SaveJobResultToStorage serialises. Only members marked DataMember reach the
    /// JSON, so DbRecordId and RegisteredDate are never written by DataContractJsonSerializer.
    /// </summary>
    [DataContract(Namespace = "BulkUpdate")]
    [Serializable]
    public class JobResultStorageItem
    {
      /// <summary>
      /// Flattens the live field and row lists into plain arrays, so the serialised object holds a
      /// snapshot. i_ResultItems must not be null because its Count is read; the caller shown only
      /// builds this object when LogResultOfJob is true, which is when RowResultItems was created.
      /// </summary>
      public JobResultStorageItem(string i_TableName,
                                  int i_AssociateId, string i_AssociateName,
                                  string i_CompletedReason,
                                  FieldValueInfo[] i_FieldValueInfos,
                                  List<RowResultItem> i_ResultItems)
      {
        DbRecordId = 0;
        RegisteredDate = default(DateTime);
        TableName = i_TableName;
        AssociateId = i_AssociateId;
        AssociateName = i_AssociateName;
        CompletedReason = i_CompletedReason;

        List<FieldValueStorageItem> fields = new List<FieldValueStorageItem>(i_FieldValueInfos.Length);
        foreach (FieldValueInfo vi in i_FieldValueInfos)
        {
          fields.Add(new FieldValueStorageItem() { Key = vi.Key, OperationType = vi.CurrentOperationType, Values = vi.Values });
        }
        FieldValueStorageItems = fields.ToArray();

        List<RowResultStorageItem> rows = new List<RowResultStorageItem>(i_ResultItems.Count);
        foreach (RowResultItem ri in i_ResultItems)
        {
          // ReasonsWhy.ToArray() copies the list, so later additions to the RowResultItem do not
          // change the stored row.
          rows.Add(new RowResultStorageItem() { Identity = ri.Identity, Description = ri.Description, Modified = ri.Modified, ReasonsWhy = ri.ReasonsWhy.ToArray(), Elapsed = ri.Elapsed });
        }
        RowResultStorageItems = rows.ToArray();
      }

      /// <summary>
      /// Not serialised; the constructor sets both this and RegisteredDate to their default values.
      /// </summary>
      public int DbRecordId;
      public DateTime RegisteredDate;

      [DataMember] public string TableName;
      [DataMember] public int AssociateId;
      [DataMember] public string AssociateName;
      [DataMember] public string CompletedReason;
      [DataMember] public FieldValueStorageItem[] FieldValueStorageItems;
      [DataMember] public RowResultStorageItem[] RowResultStorageItems;
    }

    public partial class BackgroundJob : SoBackgroundWorker
    {
      /// <summary>
      /// Throws SoException before any field is assigned when the current user lacks the
      /// "allow-bulk-edit" function right, so no job object exists without that right.
      /// </summary>
      public BackgroundJob(string i_TableName, FieldValueInfo[] i_FieldValueInfos, int[] i_EntityIds)
      {
        if (!FunctionRightCache.GetCurrent().HasFunctionRight("allow-bulk-edit"))
        {
          throw new SoException("[SR_ACCESS_NO_FUNCTION_PERMISSION]", true);
        }
        TableName = i_TableName;
        FieldValueInfos = i_FieldValueInfos;
        EntityIds = i_EntityIds;
        Done = false;
        CompletedReason = "";
        // Preference "BulkUpdate"/"LogResultOfJob", default true. When it is false RowResultItems
        // stays null, and both the progress handler and the completion handler check this flag
        // before they use the list.
        LogResultOfJob = SoPreference.GetBool("BulkUpdate", "LogResultOfJob", true);
        if (LogResultOfJob)
          RowResultItems = new List<RowResultItem>(i_EntityIds.Length);
        else
          RowResultItems = null;
        LogFailedReason = "";
        // Both flags are required. BackgroundWorker throws InvalidOperationException from
        // ReportProgress when WorkerReportsProgress is false, and from CancelAsync when
        // WorkerSupportsCancellation is false; the DoWork handlers and Terminate rely on both
        // calls.
        WorkerReportsProgress = true;
        WorkerSupportsCancellation = true;

        // The handlers are attached once, here in the constructor; the DoWork handler is attached
        // later by UpdateFields, depending on the table name.
        ProgressChanged += new ProgressChangedEventHandler(HandleProgressChangedEvent);
        RunWorkerCompleted += new RunWorkerCompletedEventHandler(HandleRunWorkerCompletedEvent);
      }

      public readonly string TableName;
      public readonly FieldValueInfo[] FieldValueInfos;
      public readonly int[] EntityIds;
      /// <summary>
      /// Set to true only in HandleRunWorkerCompletedEvent; Terminate polls it.
      /// </summary>
      public bool Done;
      public string CompletedReason;
      public readonly bool LogResultOfJob;
      /// <summary>
      /// Holds the full exception text when SaveJobResultToStorage fails; it stays empty otherwise.
      /// </summary>
      public string LogFailedReason;
      /// <summary>
      /// Id of the binary object row written by the last successful save; it is left unchanged when
      /// the save fails.
      /// </summary>
      public int LastLogId;
      protected List<RowResultItem> RowResultItems;

      /// <summary>
      /// Three cases. If the job is not done and the worker is busy, cancellation is requested and
      /// the method waits. If the job is not done and the worker is not busy (for example it was
      /// never started), it returns at once. If the job is already done, the wait loop is skipped.
      /// </summary>
      public void Terminate()
      {
        if (!Done && IsBusy)
        {
          CancelAsync();
        }
        else if (!Done)
        {
          return;
        }
        int nt = ThreadManager.RunningThreadCount;
        // Polls every 40 ms until the completion handler sets Done; cancellation is only noticed
        // at the start of the next record, so the record in progress finishes first.
        while (!Done)
        {
          Thread.Sleep(40);
          nt = ThreadManager.RunningThreadCount;
        }
      }

      /// <summary>
      /// Once cancellation is pending, reports that still arrive are dropped: they are neither
      /// logged nor passed to OnProgressChanged.
      /// </summary>
      private void HandleProgressChangedEvent(object sender, ProgressChangedEventArgs e)
      {
        if (!this.CancellationPending)
        {
          // UserState is the RowResultItem that a DoWork handler passed to ReportProgress.
          RowResultItem resultItem = (RowResultItem)e.UserState;
          if (LogResultOfJob)
            RowResultItems.Add(resultItem);
          OnProgressChanged(resultItem);
        }
      }

      /// <summary>
      /// The order matters. CompletedReason is set before SaveJobResultToStorage because the saved
      /// object copies it, and OnJobTerminated runs last so an override sees the final state.
      /// </summary>
      private void HandleRunWorkerCompletedEvent(object sender, RunWorkerCompletedEventArgs e)
      {
        this.Done = true;
        // Cancellation is checked before Error, so a cancelled run is reported as cancelled.
        if (e.Cancelled)
        {
          CompletedReason = "[SR_BULKUPDATE_JOBDONE_CANCELED]";
        }
        else if (e.Error != null)
        {
          // The exception message is appended after the resource tag, for example
          // "[SR_BULKUPDATE_JOBDONE_ERROR]: Timeout".
          CompletedReason = "[SR_BULKUPDATE_JOBDONE_ERROR]: " + e.Error.Message;
        }
        else
        {
          CompletedReason = "[SR_BULKUPDATE_JOBDONE_OK]";
        }

        // try and save the logging data
        if (LogResultOfJob)
          SaveJobResultToStorage();
        if (!LogFailedReason.IsNullOrEmpty())
          CompletedReason.AddLine(LogFailedReason);

        OnJobTerminated(CompletedReason);
      }

      /// <summary>
      /// Hook with an empty body, called once for each reported row that is not dropped after
      /// cancellation; derived classes override it to react to progress.
      /// </summary>
      protected virtual void OnProgressChanged(RowResultItem resultItem)
      {

      }

      /// <summary>
      /// Hook with an empty body, called once after the job ends with the completion reason;
      /// derived classes override it.
      /// </summary>
      protected virtual void OnJobTerminated(string reasonWhy)
      {

      }

      public bool UpdateFieldsAsync()
      {
        return UpdateFields(true);
      }

      public bool UpdateFieldsSync()
      {
        return UpdateFields(false);
      }

      /// <summary>
      /// Returns false without starting anything when there are no field operations, no ids, or no
      /// recognised table name. Otherwise it attaches one handler and runs the worker, passing
      /// i_Async to RunWorker.
      /// </summary>
      private bool UpdateFields(bool i_Async = true)
      {
        bool anySelectedForBackground = false;

        if (FieldValueInfos.Length > 0 && EntityIds.Length > 0)
        {
          // Note for multi-value fields:
          // We only need to roundtrip test multi-value fields as we only have
          // simple values as parameters; singleton fields will allways pass no matter
          // which type of operation was selected or what the value is which
          // was specified. But for multiple-value fields, we do have valid or
          // invalid combinations of selected operation and specified value
          foreach (FieldValueInfo fieldValueInfo in FieldValueInfos)
          {
            // Every field operation is tested before any handler is attached, so one failing field
            // stops the whole job before a single record is touched.
            if (!fieldValueInfo.IsRoundTripTestValid())
              throw new SoException("RoundTripTest failed!", true);
          }
          // Call private method DoBackground for various typed lists
          if (TableName == "contact")
          {
            // The comparisons use == and are case sensitive, and the table names are all
            // different, so at most one handler is attached on each call.
            DoWork += new DoWorkEventHandler(DoBackgroundWorkContact);
            anySelectedForBackground = true;
          }
          if (TableName == "person")
          {
            DoWork += new DoWorkEventHandler(DoBackgroundWorkPerson);
            anySelectedForBackground = true;
          }
          if (TableName == "project")
          {
            DoWork += new DoWorkEventHandler(DoBackgroundWorkProject);
            anySelectedForBackground = true;
          }
          if (TableName == "sale")
          {
            DoWork += new DoWorkEventHandler(DoBackgroundWorkSale);
            anySelectedForBackground = true;
          }
          if (TableName == "appointment")
          {
            DoWork += new DoWorkEventHandler(DoBackgroundWorkAppointment);
            anySelectedForBackground = true;
          }
          if (TableName == "document")
          {
            DoWork += new DoWorkEventHandler(DoBackgroundWorkDocument);
            anySelectedForBackground = true;
          }
          if (TableName == "selection")
          {
            DoWork += new DoWorkEventHandler(DoBackgroundWorkSelection);
            anySelectedForBackground = true;
          }
          if (TableName == "ticket")
          {
            DoWork += new DoWorkEventHandler(DoBackgroundWorkTicket);
            anySelectedForBackground = true;
          }

          if (anySelectedForBackground)
          {
            RunWorker(i_Async);
          }
        }

        return anySelectedForBackground;
      }

      /// <summary>
      /// Builds a binary object row for the job, tagged with the bulk-update conceptual type and
      /// the mime type "json". ExtraInfo joins the table name, the associate id and the associate
      /// name with "+", for example "sale+5+ABC".
      /// </summary>
      private void SaveJobResultToStorage()
      {
        try
        {
          SoPrincipal principal = SoContext.CurrentPrincipal;
          BinaryObjectRow bo = BinaryObjectRow.CreateNew();
          bo.IsZipped = 0;
          bo.ConceptualType = BulkUpdateSystem.sBulkUpdateJob;
          bo.MimeType = "json";
          bo.Description = "A bulk-update job row";
          bo.ExtraInfo = this.TableName + "+" + principal.AssociateId.ToString() + "+" + principal.Associate;

          JobResultStorageItem jobItem = new JobResultStorageItem(this.TableName, principal.AssociateId, principal.Associate, this.CompletedReason, this.FieldValueInfos, this.RowResultItems);

          // serialize from the object to json-data
          string jsonData = "";
          // Serialises the job to UTF-8 JSON in memory, decodes the bytes to a string, then
          // encodes that string again for BinaryData; the bytes stored are the serializer's own
          // UTF-8 output.
          using (MemoryStream ms = new MemoryStream())
          {
            DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(JobResultStorageItem));
            ser.WriteObject(ms, jobItem);
            jsonData = global::System.Text.Encoding.UTF8.GetString(ms.ToArray());
          }
          bo.BinaryData = new MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(jsonData));
          // LastLogId is read after Save, so it holds the id the row has at that point; the stream
          // is closed only after the save has used it.
          bo.Save();
          this.LastLogId = bo.BinaryObjectId;
          bo.BinaryData.Close();
        }
        catch (System.Exception ex)
        {
          LogFailedReason = ex.ToString();
        }
      }

      /// <summary>
      /// Joins the message with the first inner exception's message, if that message is not empty,
      /// for example "Save failed (Timeout)". Deeper inner exceptions are ignored.
      /// </summary>
      private string GetExceptionDetails(Exception ex)
      {
        StringBuilder sb = new StringBuilder();
        sb.Append(ex.Message);
        if (ex.InnerException != null && !ex.InnerException.Message.IsNullOrEmpty())
        {
          sb.Append(" (").Append(ex.InnerException.Message).Append(")");
        }
        return sb.ToString();
      }

      // Background methods
      internal void DoBackgroundWorkContact(object sender, DoWorkEventArgs e)
      {
        // ix is a 1-based counter used both as ItemNumber and for the progress percentage.
        int ix = 0;
        foreach (int contactID in EntityIds)
        {
          // Cancellation is checked only at the top of each iteration, so the record in progress
          // is always finished and reported.
          if (this.CancellationPending)
            break;
          Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();
          ix++;//counter
          RowResultItem resultItem = new RowResultItem() { ItemNumber=ix, Total=EntityIds.Length, TableName = "contact", Identity = contactID, Description = "", Modified = false, ReasonsWhy = new List<string>(), Elapsed = 0 };
          try
          {
            Contact contact = Contact.GetFromIdxContactId(contactID);
            // The checks are chained through ReasonsWhy.Count == 0, so only the first failure
            // among not available, no read right and no update right is recorded. The update-right
            // failure adds a reason but leaves Description empty.
            if (contact == null || contact.IsNew)
            {
              resultItem.Description = "[SR_BULKUPDATE_RESULTITEM_RECORDNOTAVAILABLE]";
              resultItem.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_RECORDNOTAVAILABLE_WHY]");
            }
            if (resultItem.ReasonsWhy.Count == 0 && !contact.Row.Sentries.TableRight(contact.TableInfo).CanDo(Security.ETableRight.Select))
            {
              resultItem.Description = "[SR_BULKUPDATE_RESULTITEM_RIGHTS_NOREAD]";
              resultItem.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_RIGHTS_NOREAD_WHY]");
            }
            if (resultItem.ReasonsWhy.Count == 0 && !contact.Row.Sentries.TableRight(contact.TableInfo).CanDo(Security.ETableRight.Update))
            {
              resultItem.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_RIGHTS_NOUPDATE_WHY]");
            }
            if (resultItem.ReasonsWhy.Count == 0)
            {// continue...
              // The description is set only once all checks have passed, so a row that fails a
              // check keeps the resource text or an empty string.
              resultItem.Description = ContactNameFormatter.GetFullName(contact);
              // Update the contact
              foreach (FieldValueInfo fieldValueInfo in FieldValueInfos)
              {
                // Each field runs in its own try, so one failing field does not stop the others. A
                // sentry exception adds only its message, while any other exception also adds its
                // inner message.
                if (fieldValueInfo.UpdateFunc != null)
                {
                  try
                  {
                    fieldValueInfo.UpdateFunc(contact, fieldValueInfo);
                  }
                  catch (SoSentryException ex)
                  {
                    resultItem.ReasonsWhy.Add(ex.Message);
                  }
                  catch (Exception ex)
                  {
                    resultItem.ReasonsWhy.Add(GetExceptionDetails(ex));
                  }
                }
              }
              // The record is saved whenever it is dirty, even if some fields added failure
              // reasons, so a row can be both Modified and carry reasons.
              if (contact.IsDirty)
              {
                contact.Save();
                resultItem.Modified = true;//add/remove/replace
              }
              else
              {
                //note: this will report all unchanged also when filter is not empty, but field-values are allowed to be empty
                resultItem.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_NOTMODIFIED_WHY]");
              }
            }
          }
          catch (Exception ex)
          {
            // Catches errors from loading, from the rights checks and from Save; the row is still
            // timed and reported below.
            resultItem.ReasonsWhy.Add(GetExceptionDetails(ex));
          }
          sw.Stop();
          resultItem.Elapsed = sw.ElapsedMilliseconds;
          // update user interface, even on error
          int progress = (int)((float)ix / (float)EntityIds.Length * 100f);
          ReportProgress(progress, resultItem);
        }
      }

      internal void DoBackgroundWorkPerson(object sender, DoWorkEventArgs e)
      {
        // The whole loop runs inside the scope returned by
        // InhibitAssociateAutoflush.BeginInhibit(); the using statement disposes it when the loop
        // finishes and also on the early return.
        using (InhibitAssociateAutoflush.BeginInhibit())
        {
          int ix = 0;
          foreach (int personId in EntityIds)
          {
            // Uses return rather than break, which has the same effect here because nothing
            // follows the loop inside the using block.
            if (this.CancellationPending)
              return;
            Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();
            ix++;//counter
            RowResultItem resultItem = new RowResultItem() { ItemNumber=ix, Total=EntityIds.Length, TableName = "person", Identity = personId, Description = "", Modified = false, ReasonsWhy = new List<string>(), Elapsed = 0 };
            try
            {
              Person person = Person.GetFromIdxPersonId(personId);
              if (person == null || person.IsNew)
              {
                resultItem.Description = "[SR_BULKUPDATE_RESULTITEM_RECORDNOTAVAILABLE]";
                resultItem.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_RECORDNOTAVAILABLE_WHY]");
              }
              if (resultItem.ReasonsWhy.Count == 0 && !person.Row.Sentries.TableRight(person.TableInfo).CanDo(Security.ETableRight.Select))
              {
                resultItem.Description = "[SR_BULKUPDATE_RESULTITEM_RIGHTS_NOREAD]";
                resultItem.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_RIGHTS_NOREAD_WHY]");
              }
              if (resultItem.ReasonsWhy.Count == 0 && !person.Row.Sentries.TableRight(person.TableInfo).CanDo(Security.ETableRight.Update))
              {
                resultItem.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_RIGHTS_NOUPDATE_WHY]");
              }
              if (resultItem.ReasonsWhy.Count == 0)
              {// continue...
                // Otherwise follows the same steps as the contact handler; the description is the
                // person's full name from PersonNameFormatter.
                resultItem.Description = PersonNameFormatter.GetFullName(person);
                // Update the person
                foreach (FieldValueInfo fieldValueInfo in FieldValueInfos)
                {
                  if (fieldValueInfo.UpdateFunc != null)
                  {
                    try
                    {
                      fieldValueInfo.UpdateFunc(person, fieldValueInfo);
                    }
                    catch (SoSentryException ex)
                    {
                      resultItem.ReasonsWhy.Add(ex.Message);
                    }
                    catch (Exception ex)
                    {
                      resultItem.ReasonsWhy.Add(GetExceptionDetails(ex));
                    }
                  }
                }
                // Saved when dirty even if some fields failed, exactly as in the contact handler.
                if (person.IsDirty)
                {
                  person.Save();
                  resultItem.Modified = true;//add/remove/replace
                }
                else
                {//note: this will report all unchanged also when filter is not empty, but field-values are allowed to be empty
                  resultItem.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_NOTMODIFIED_WHY]");
                }
              }
            }
            catch (Exception ex)
            {
              resultItem.ReasonsWhy.Add(GetExceptionDetails(ex));
            }
            sw.Stop();
            resultItem.Elapsed = sw.ElapsedMilliseconds;
            // update user interface, even on error
            int progress = (int)((float)ix / (float)EntityIds.Length * 100f);
            ReportProgress(progress, resultItem);
          }
        }
      }

      /// <summary>
      /// Same pipeline as the contact handler, for projects, with no inhibit scope.
      /// </summary>
      internal void DoBackgroundWorkProject(object sender, DoWorkEventArgs e)
      {
        int ix = 0;
        foreach (int projectId in EntityIds)
        {
          if (this.CancellationPending)
            break;
          Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();
          ix++;//counter
          RowResultItem resultItem = new RowResultItem() { ItemNumber=ix, Total=EntityIds.Length, TableName = "project", Identity = projectId, Description = "", Modified = false, ReasonsWhy = new List<string>(), Elapsed = 0 };
          try
          {
            Project project = Project.GetFromIdxProjectId(projectId);
            if (project == null || project.IsNew)
            {
              resultItem.Description = "[SR_BULKUPDATE_RESULTITEM_RECORDNOTAVAILABLE]";
              resultItem.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_RECORDNOTAVAILABLE_WHY]");
            }
            if (resultItem.ReasonsWhy.Count == 0 && !project.Row.Sentries.TableRight(project.TableInfo).CanDo(Security.ETableRight.Select))
            {
              resultItem.Description = "[SR_BULKUPDATE_RESULTITEM_RIGHTS_NOREAD]";
              resultItem.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_RIGHTS_NOREAD_WHY]");
            }
            if (resultItem.ReasonsWhy.Count == 0 && !project.Row.Sentries.TableRight(project.TableInfo).CanDo(Security.ETableRight.Update))
            {
              resultItem.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_RIGHTS_NOUPDATE_WHY]");
            }
            if (resultItem.ReasonsWhy.Count == 0)
            {// continue...
              // Projects are described by their row name.
              resultItem.Description = project.Row.Name;
              // Update the project
              foreach (FieldValueInfo fieldValueInfo in FieldValueInfos)
              {
                if (fieldValueInfo.UpdateFunc != null)
                {
                  try
                  {
                    fieldValueInfo.UpdateFunc(project, fieldValueInfo);
                  }
                  catch (SoSentryException ex)
                  {
                    resultItem.ReasonsWhy.Add(ex.Message);
                  }
                  catch (Exception ex)
                  {
                    resultItem.ReasonsWhy.Add(GetExceptionDetails(ex));
                  }
                }
              }
              // Saved when dirty, even if some fields added failure reasons.
              if (project.IsDirty)
              {
                project.Save();
                resultItem.Modified = true;//add/remove/replace
              }
              else
              {//note: this will report all unchanged also when filter is not empty, but field-values are allowed to be empty
                resultItem.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_NOTMODIFIED_WHY]");
              }
            }
          }
          catch (Exception ex)
          {
            resultItem.ReasonsWhy.Add(GetExceptionDetails(ex));
          }
          sw.Stop();
          resultItem.Elapsed = sw.ElapsedMilliseconds;
          // update user interface, even on error
          int progress = (int)((float)ix / (float)EntityIds.Length * 100f);
          ReportProgress(progress, resultItem);
        }
      }

      /// <summary>
      /// Same pipeline as the contact handler, for sales.
      /// </summary>
      internal void DoBackgroundWorkSale(object sender, DoWorkEventArgs e)
      {
        int ix = 0;
        foreach (int saleId in EntityIds)
        {
          if (this.CancellationPending)
            break;
          Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();
          ix++;//counter
          RowResultItem resultItem = new RowResultItem() { ItemNumber=ix, Total=EntityIds.Length, TableName = "sale", Identity = saleId, Description = "", Modified = false, ReasonsWhy = new List<string>(), Elapsed = 0 };
          try
          {
            Sale sale = Sale.GetFromIdxSaleId(saleId);
            if (sale == null || sale.IsNew)
            {
              resultItem.Description = "[SR_BULKUPDATE_RESULTITEM_RECORDNOTAVAILABLE]";
              resultItem.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_RECORDNOTAVAILABLE_WHY]");
            }
            if (resultItem.ReasonsWhy.Count == 0 && !sale.Row.Sentries.TableRight(sale.TableInfo).CanDo(Security.ETableRight.Select))
            {
              resultItem.Description = "[SR_BULKUPDATE_RESULTITEM_RIGHTS_NOREAD]";
              resultItem.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_RIGHTS_NOREAD_WHY]");
            }
            if (resultItem.ReasonsWhy.Count == 0 && !sale.Row.Sentries.TableRight(sale.TableInfo).CanDo(Security.ETableRight.Update))
            {
              resultItem.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_RIGHTS_NOUPDATE_WHY]");
            }
            if (resultItem.ReasonsWhy.Count == 0)
            {// continue...
              // Sales are described by their heading.
              resultItem.Description = sale.Heading;
              // Update the sale
              foreach (FieldValueInfo fieldValueInfo in FieldValueInfos)
              {
                if (fieldValueInfo.UpdateFunc != null)
                {
                  try
                  {
                    fieldValueInfo.UpdateFunc(sale, fieldValueInfo);
                  }
                  catch (SoSentryException ex)
                  {
                    resultItem.ReasonsWhy.Add(ex.Message);
                  }
                  catch (Exception ex)
                  {
                    resultItem.ReasonsWhy.Add(GetExceptionDetails(ex));
                  }
                }
              }
              // Saved when dirty, even if some fields added failure reasons.
              if (sale.IsDirty)
              {
                sale.Save();
                resultItem.Modified = true;//add/remove/replace
              }
              else
              {//note: this will report all unchanged also when filter is not empty, but field-values are allowed to be empty
                resultItem.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_NOTMODIFIED_WHY]");
              }
            }
          }
          catch (Exception ex)
          {
            resultItem.ReasonsWhy.Add(GetExceptionDetails(ex));
          }
          sw.Stop();
          resultItem.Elapsed = sw.ElapsedMilliseconds;
          // update user interface, even on error
          int progress = (int)((float)ix / (float)EntityIds.Length * 100f);
          ReportProgress(progress, resultItem);
        }
      }

      /// <summary>
      /// Same pipeline as the contact handler, for appointments.
      /// </summary>
      internal void DoBackgroundWorkAppointment(object sender, DoWorkEventArgs e)
      {
        int ix = 0;
        foreach (int appointmentId in EntityIds)
        {
          if (this.CancellationPending)
            break;
          Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();
          ix++;//counter
          RowResultItem resultItem = new RowResultItem() { ItemNumber=ix, Total=EntityIds.Length, TableName = "appointment", Identity = appointmentId, Description = "", Modified = false, ReasonsWhy = new List<string>(), Elapsed = 0 };
          try
          {
            Appointment appointment = Appointment.GetFromIdxAppointmentId(appointmentId);
            if (appointment == null || appointment.IsNew)
            {
              resultItem.Description = "[SR_BULKUPDATE_RESULTITEM_RECORDNOTAVAILABLE]";
              resultItem.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_RECORDNOTAVAILABLE_WHY]");
            }
            if (resultItem.ReasonsWhy.Count == 0 && !appointment.Row.Sentries.TableRight(appointment.TableInfo).CanDo(Security.ETableRight.Select))
            {
              resultItem.Description = "[SR_BULKUPDATE_RESULTITEM_RIGHTS_NOREAD]";
              resultItem.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_RIGHTS_NOREAD_WHY]");
            }
            if (resultItem.ReasonsWhy.Count == 0 && !appointment.Row.Sentries.TableRight(appointment.TableInfo).CanDo(Security.ETableRight.Update))
            {
              resultItem.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_RIGHTS_NOUPDATE_WHY]");
            }
            if (resultItem.ReasonsWhy.Count == 0)
            {// continue...
              // The appointment text is copied and limited to 40 characters by LimitLength before
              // it is used as the row description.
              resultItem.Description = string.Copy(appointment.AppointmentText.Text).LimitLength(40);
              // Update the appointment
              foreach (FieldValueInfo fieldValueInfo in FieldValueInfos)
              {
                if (fieldValueInfo.UpdateFunc != null)
                {
                  try
                  {
                    fieldValueInfo.UpdateFunc(appointment, fieldValueInfo);
                  }
                  catch (SoSentryException ex)
                  {
                    resultItem.ReasonsWhy.Add(ex.Message);
                  }
                  catch (Exception ex)
                  {
                    resultItem.ReasonsWhy.Add(GetExceptionDetails(ex));
                  }
                }
              }
              // Saved when dirty, even if some fields added failure reasons.
              if (appointment.IsDirty)
              {
                appointment.Save();
                resultItem.Modified = true;//add/remove/replace
              }
              else
              {//note: this will report all unchanged also when filter is not empty, but field-values are allowed to be empty
                resultItem.ReasonsWhy.Add("[SR_BULKUPDATE_RESULTITEM_NOTMODIFIED_WHY]");
              }
            }
          }
          catch (Exception ex)
          {
            resultItem.ReasonsWhy.Add(GetExceptionDetails(ex));
          }
          sw.Stop();
          resultItem.Elapsed = sw.ElapsedMilliseconds;
          // update user interface, even on error
          int progress = (int)((float)ix / (float)EntityIds.Length * 100f);
          // Each appointment is reported even when it failed, so the number of rows reported
          // equals the number of iterations before cancellation.
          ReportProgress(progress, resultItem);
        }
      }
    } // class BackgroundJob
  } // class BulkUpdateSystem
} // namespace ZenreTix.CRM.BulkUpdate
