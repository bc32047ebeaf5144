/*
 * Finds the CounterValue rows an appointment counts toward and loads them as a CounterSet. An
 * AppointmentClassification supplies the task type, direction and intent.
 * GetAppointmentCounterCriteria turns these into a restriction. RetrieveCounterSetFromDatabase
 * narrows that restriction to the appointment's contact and/or project and runs the search.
 * CounterSet then lets a caller apply an updater delegate to each row it loaded.
 */
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;

namespace ZenreTix.Data.Private
{
  internal sealed class SaintUpdaterLogic
  {
    /// <summary>
    /// Carries the three dimensions a counter row is keyed on (record type, direction and intent
    /// id), which GetAppointmentCounterCriteria reads.
    /// </summary>
    class AppointmentClassification
    {
      private TaskType _taskType;

      public TaskType TaskType
      {
        get { return _taskType; }
        set { _taskType = value; }
      }
      private TaskDirection _taskDirection;

      public TaskDirection TaskDirection
      {
        get { return _taskDirection; }
        set { _taskDirection = value; }
      }
      /// <summary>
      /// In counter rows, an intent id of 0 is the general intent that the criteria also match.
      /// </summary>
      private int _intent;

      public int Intent
      {
        get { return _intent; }
        set { _intent = value; }
      }

      public AppointmentClassification(AppointmentRow appointment) 
      {
      }
    }

    /// <summary>
    /// Wraps the CounterValue rows returned by one custom search so that a single updater can be
    /// applied to all of them.
    /// </summary>
    class CounterSet
    {
      private CounterValueRows _counters;

      protected CounterValueRows Counters
      {
        get { return _counters; }
        set { _counters = value; }
      }


      public delegate void CounterUpdater(CounterValueRow rowToUpdate);

      /// <summary>
      /// Calls the updater once per loaded row, in the order the search returned them. It needs
      /// _counters to be assigned, as FromCustomSearch does.
      /// </summary>
      public void UpdateCounters(CounterUpdater updater)
      {
        foreach (CounterValueRow row in _counters)
          updater(row);
      }

      /// <summary>
      /// Runs the given search right away and stores its rows in a new set.
      /// </summary>
      public static CounterSet FromCustomSearch(CounterValueRows.CustomSearch search)
      {
        CounterSet set = new CounterSet();
        set._counters = CounterValueRows.GetFromCustomSearch(search);
        return set;
      }
    }


    /// <summary>
    /// Takes the classification of an appointment and returns a restriction
    /// that matches every row in the CounterValue table the appointment
    /// counts towards, including the general counters for each dimension.
    /// </summary>
    private ZenreTix.Data.SQL.Restriction GetAppointmentCounterCriteria(CounterValueTableInfo cvInfo, AppointmentClassification classification)
    {
      // For every case where direction, recordType or intentId is general
      //    do a separate restriction which checks for a general counter with that dimension.

      Restriction pr1 = 
            cvInfo.RecordType.Equal(S.Parameter(classification.TaskType))
                .And(cvInfo.Direction.Equal(S.Parameter(classification.TaskDirection)))
                .And(cvInfo.IntentId.Equal(S.Parameter(classification.Intent)));

      // Keeps the exact type and direction but takes the general intent. For example, with intent
      // 3, a row with IntentId 0 matches here.
      Restriction pr2 =
            cvInfo.RecordType.Equal(S.Parameter(classification.TaskType))
                .And(cvInfo.Direction.Equal(S.Parameter(classification.TaskDirection)))
                .And(cvInfo.IntentId.Equal(S.Parameter(0)));

      Restriction pr3 =
            cvInfo.RecordType.Equal(S.Parameter(classification.TaskType))
                .And(cvInfo.Direction.Equal(S.Parameter((int)TaskDirection.SaintAll)))
                .And(cvInfo.IntentId.Equal(S.Parameter(classification.Intent)));

      Restriction pr4 =
            cvInfo.RecordType.Equal(S.Parameter((int)TaskType.SaintAll))
                .And(cvInfo.Direction.Equal(S.Parameter(classification.TaskDirection)))
                .And(cvInfo.IntentId.Equal(S.Parameter(classification.Intent)));

      Restriction pr5 =
            cvInfo.RecordType.Equal(S.Parameter((int)TaskType.SaintAll))
                .And(cvInfo.Direction.Equal(S.Parameter(classification.TaskDirection)))
                .And(cvInfo.IntentId.Equal(S.Parameter(0)));

      Restriction pr6 =
            cvInfo.RecordType.Equal(S.Parameter((int)TaskType.SaintAll))
                .And(cvInfo.Direction.Equal(S.Parameter((int)TaskDirection.SaintAll)))
                .And(cvInfo.IntentId.Equal(S.Parameter(classification.Intent)));


      // The three dimensions, each exact or general, give eight combinations, and pr9 and pr10
      // complete them.
      Restriction pr9 =
            cvInfo.RecordType.Equal(S.Parameter(classification.TaskType))
                .And(cvInfo.Direction.Equal(S.Parameter((int)TaskDirection.SaintAll)))
                .And(cvInfo.IntentId.Equal(S.Parameter(0)));

      Restriction pr10 =
            cvInfo.RecordType.Equal(S.Parameter((int)TaskType.SaintAll))
                .And(cvInfo.Direction.Equal(S.Parameter((int)TaskDirection.SaintAll)))
                .And(cvInfo.IntentId.Equal(S.Parameter(0)));


      // Because every combination is ORed, a row matches when each dimension equals either the
      // appointment's value or that dimension's general value.
      return pr1.Or(pr2).Or(pr3).Or(pr4).Or(pr5).Or(pr6).Or(pr9).Or(pr10);
    }


    /// <summary>
    /// Classifies the appointment, builds the criteria against the search's own table info, and
    /// then scopes them by the appointment's contact and project.
    /// </summary>
    private CounterSet RetrieveAppointmentCountersFromDatabase(AppointmentRow appointment)
    {
      CounterValueRows.CustomSearch cvSearch = new CounterValueRows.CustomSearch();
      AppointmentClassification classification = new AppointmentClassification(appointment);
      Restriction appointmentCriteria = GetAppointmentCounterCriteria(cvSearch.TableInfo, classification);

      return RetrieveCounterSetFromDatabase(cvSearch, appointmentCriteria, appointment.ContactId, appointment.ProjectId);
    }

    private CounterSet RetrieveCounterSetFromDatabase(CounterValueRows.CustomSearch cvSearch, Restriction details, int contactId, int projectId)
    {
      if (contactId != 0)
        cvSearch.Restriction = details.And(cvSearch.TableInfo.ContactId.Equal(S.Parameter(contactId)));

      if (projectId != 0)
      {
        Restriction projectRestriction = details.And(cvSearch.TableInfo.ProjectId.Equal(S.Parameter(projectId)));

        // When contactId is 0, no contact restriction was set above, so the project restriction
        // stands alone. Otherwise the two are ORed, e.g. contact 5 and project 7 give (details AND
        // ContactId=5) OR (details AND ProjectId=7).
        if (contactId == 0)
          cvSearch.Restriction = projectRestriction;
        else
          cvSearch.Restriction = cvSearch.Restriction.Or(projectRestriction);
      }

      // With both ids at 0 only counters with neither a contact nor a project match.
      if (contactId == 0 && projectId == 0)
        cvSearch.Restriction = details.And(cvSearch.TableInfo.ContactId.Equal(S.Parameter(0))).And(cvSearch.TableInfo.ProjectId.Equal(S.Parameter(0)));
      // Executes the search with the restriction assembled above.
      return CounterSet.FromCustomSearch(cvSearch);
    }
  }
}
