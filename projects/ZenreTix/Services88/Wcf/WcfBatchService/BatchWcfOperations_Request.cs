/*
 * Defines the wrapped WCF request messages for the batch task operations. Each class names one
 * operation element in a shared namespace, carries that operation's arguments as ordered body
 * members, and passes credential and time-zone header objects to the SoWcfAuthenticatedRequest
 * base. Every class has the same three constructors: an empty one, one taking only the two
 * headers, and one that also sets the body members, so arguments can be given at construction or
 * assigned afterwards. Members a constructor does not set keep their defaults: 0 for int ids, null
 * for arrays, strings and BatchTaskInfo, and the zero value for BatchTaskState.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfBatchService
{

  /// <summary>
  /// IsWrapped = true places the body members inside an element named by WrapperName in
  /// WrapperNamespace, so changing either string changes the message shape the other side must
  /// match.
  /// </summary>
  [MessageContract(WrapperName = "GetBatchTaskInfo", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class GetBatchTaskInfoRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// Order = 0 makes Id the first child of the wrapper element, and with a single member it is
    /// the only one.
    /// </summary>
    [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public int Id;

    /// <summary>
    /// Passes nothing to the base, so both headers and Id are left for the caller to assign.
    /// </summary>
    public GetBatchTaskInfoRequest()
    {
    }

    /// <summary>
    /// Hands both header objects to the base and leaves Id at 0, so Id has to be assigned
    /// afterwards unless 0 is meant.
    /// </summary>
    public GetBatchTaskInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone)
    {
    }

    public GetBatchTaskInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id) : 
            base(soCredentials, timeZone)
    {
      // Stores the id as given, with no range check, so negative or zero ids pass through to the
      // message unchanged.
      Id = id;
    }
  }

  /// <summary>
  /// Same header handling as the single-id request, but the body holds a list of associates instead
  /// of one task id.
  /// </summary>
  [MessageContract(WrapperName = "GetBatchTaskInfosByAssociates", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class GetBatchTaskInfosByAssociatesRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// The constructors neither copy nor check this array, so a null or empty array reaches the
    /// message as is, and later changes the caller makes to the same array also show up here.
    /// </summary>
    [MessageBodyMember(Namespace ="http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public int[] AssociateIds;

    public GetBatchTaskInfosByAssociatesRequest()
    {
    }

    public GetBatchTaskInfosByAssociatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone)
    {
    }

    public GetBatchTaskInfosByAssociatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] associateIds) : 
            base(soCredentials, timeZone)
    {
      // Keeps the caller's array reference rather than a copy.
      AssociateIds = associateIds;
    }
  }

  /// <summary>
  /// Unlike the id-based requests, this one carries a whole BatchTaskInfo object in its body.
  /// </summary>
  [MessageContract(WrapperName = "StartBatchJob", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class StartBatchJobRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// A null BatchTaskInfo is stored as given, because no constructor checks it.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public BatchTaskInfo BatchTaskInfo;

    public StartBatchJobRequest()
    {
    }

    public StartBatchJobRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone)
    {
    }

    public StartBatchJobRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, BatchTaskInfo batchTaskInfo) : 
            base(soCredentials, timeZone)
    {
      this.BatchTaskInfo = batchTaskInfo;
    }
  }

  /// <summary>
  /// Has the same shape as GetBatchTaskInfoRequest, a single int Id, so only the wrapper name tells
  /// the two operations apart on the wire.
  /// </summary>
  [MessageContract(WrapperName = "StopBatchJob", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class StopBatchJobRequest : SoWcfAuthenticatedRequest
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public int Id;

    public StopBatchJobRequest()
    {
    }

    public StopBatchJobRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone)
    {
    }

    public StopBatchJobRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id) : 
            base(soCredentials, timeZone)
    {
      Id = id;
    }
  }

  [MessageContract(WrapperName = "GetBatchTaskInfosByState", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class GetBatchTaskInfosByStateRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// When set through the empty or header-only constructor, State stays at the zero value of
    /// BatchTaskState, not an unset marker.
    /// </summary>
    [MessageBodyMember(Namespace ="http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public BatchTaskState State;

    public GetBatchTaskInfosByStateRequest()
    {
    }

    public GetBatchTaskInfosByStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone)
    {
    }

    public GetBatchTaskInfosByStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, BatchTaskState state) : 
            base(soCredentials, timeZone)
    {
      State = state;
    }
  }

  /// <summary>
  /// Has the same shape as StartBatchJobRequest, and only the UpdateBatchTask wrapper name
  /// distinguishes it.
  /// </summary>
  [MessageContract(WrapperName = "UpdateBatchTask", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class UpdateBatchTaskRequest : SoWcfAuthenticatedRequest
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public BatchTaskInfo BatchTaskInfo;

    public UpdateBatchTaskRequest()
    {
    }

    public UpdateBatchTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone)
    {
    }

    public UpdateBatchTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, BatchTaskInfo batchTaskInfo) : 
            base(soCredentials, timeZone)
    {
      this.BatchTaskInfo = batchTaskInfo;
    }
  }

  [MessageContract(WrapperName = "GetBatchTaskInfosByNameAndState", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class GetBatchTaskInfosByNameAndStateRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// Order = 0 puts Name before State inside the wrapper, and swapping the Order values would
    /// change the element order in the message.
    /// </summary>
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public string Name;

    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
    public BatchTaskState State;

    public GetBatchTaskInfosByNameAndStateRequest()
    {
    }

    public GetBatchTaskInfosByNameAndStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone)
    {
    }

    /// <summary>
    /// The parameter order, name then state, follows the body order set by the Order values.
    /// </summary>
    public GetBatchTaskInfosByNameAndStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, BatchTaskState state) : 
            base(soCredentials, timeZone)
    {
      Name = name;
      State = state;
    }
  }

  [MessageContract(WrapperName = "GetBatchTaskInfosByNameAndAssociates", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class GetBatchTaskInfosByNameAndAssociatesRequest : SoWcfAuthenticatedRequest
  {
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public string Name;

    /// <summary>
    /// Order = 1 places the id array after Name, and the array is stored by reference as in the
    /// other associate requests.
    /// </summary>
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
    public int[] AssociateIds;

    public GetBatchTaskInfosByNameAndAssociatesRequest()
    {
    }

    public GetBatchTaskInfosByNameAndAssociatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone)
    {
    }

    public GetBatchTaskInfosByNameAndAssociatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, int[] associateIds) : 
            base(soCredentials, timeZone)
    {
      Name = name;
      AssociateIds = associateIds;
    }
  }

  /// <summary>
  /// Combines the associate array and the state filter, here with the array first, at Order 0, and
  /// State second.
  /// </summary>
  [MessageContract(WrapperName = "GetBatchTaskInfosByAssociatesAndState", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class GetBatchTaskInfosByAssociatesAndStateRequest : SoWcfAuthenticatedRequest
  {
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public int[] AssociateIds;

    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
    public BatchTaskState State;

    public GetBatchTaskInfosByAssociatesAndStateRequest()
    {
    }

    public GetBatchTaskInfosByAssociatesAndStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone)
    {
    }

    /// <summary>
    /// Both values are stored without checks, so a null array is kept alongside whatever state is
    /// given.
    /// </summary>
    public GetBatchTaskInfosByAssociatesAndStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] associateIds, BatchTaskState state) : 
            base(soCredentials, timeZone)
    {
      AssociateIds = associateIds;
      State = state;
    }
  }

  /// <summary>
  /// The plural delete takes an array of task ids, while DeleteBatchTaskRequest below takes one int
  /// under a different wrapper name.
  /// </summary>
  [MessageContract(WrapperName = "DeleteBatchTasks", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class DeleteBatchTasksRequest : SoWcfAuthenticatedRequest
  {
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public int[] BatchTaskIds;

    public DeleteBatchTasksRequest()
    {
    }

    public DeleteBatchTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone)
    {
    }

    public DeleteBatchTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] batchTaskIds) : 
            base(soCredentials, timeZone)
    {
      // Stores the caller's array reference, so an empty array produces a request listing no ids.
      BatchTaskIds = batchTaskIds;
    }
  }

  [MessageContract(WrapperName = "DeleteBatchTask", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class DeleteBatchTaskRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// For the single delete the field is named BatchTaskId rather than Id, which gives it a
    /// different element name from the other id-based requests.
    /// </summary>
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public int BatchTaskId;

    public DeleteBatchTaskRequest()
    {
    }

    public DeleteBatchTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone)
    {
    }

    public DeleteBatchTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int batchTaskId) : 
            base(soCredentials, timeZone)
    {
      BatchTaskId = batchTaskId;
    }
  }
}
