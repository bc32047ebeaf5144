/*
 * Defines the wrapped WCF message bodies for the view-state history operations. Each class maps to
 * one operation element named by its WrapperName, and its arguments sit under that element as
 * ordered body members. Every class derives from SoWcfAuthenticatedRequest and hands the
 * credentials and time-zone objects to the base constructor. Callers either build a request with
 * the full constructor or set the public fields after one of the shorter ones. The classes hold no
 * behaviour and share no state; they only fix element names, namespace and member order for
 * serialization.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfViewStateService
{
	/// <summary>
	/// IsWrapped makes WCF enclose the body members in one element named GetHistory. Every contract
	/// here uses the same wrapper namespace, so the wrapper name alone tells the operations apart.
	/// </summary>
	[MessageContract(WrapperName = "GetHistory", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetHistoryRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// With no Name set, the element is named after the field, so renaming HistoryId changes
		/// the wire format for callers. An unset value goes out as the int default, 0.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int HistoryId;

		/// <summary>
		/// The implicit base() call means the base class must keep an accessible parameterless
		/// constructor. HistoryId stays 0 until a caller assigns it.
		/// </summary>
		public GetHistoryRequest()
		{
		}

		/// <summary>
		/// Passes credentials and time zone through to the base but leaves HistoryId at 0, so the
		/// request asks for id 0 unless the field is set afterwards.
		/// </summary>
		public GetHistoryRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		public GetHistoryRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			int historyId) :
			base(soCredentials, timeZone)
		{
			this.HistoryId = historyId;
		}
	}

	/// <summary>
	/// Identifies the history by name instead of a numeric id. Nothing in this class checks the
	/// name for null or empty; any value is passed on as given.
	/// </summary>
	[MessageContract(WrapperName = "GetCurrent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetCurrentRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string HistoryName;

		public GetCurrentRequest()
		{
		}

		public GetCurrentRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		public GetCurrentRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			string historyName) :
			base(soCredentials, timeZone)
		{
			this.HistoryName = historyName;
		}
	}

	/// <summary>
	/// Carries a whole History object rather than a key.
	/// </summary>
	[MessageContract(WrapperName = "SaveCurrent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveCurrentRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public History Current;

		public SaveCurrentRequest()
		{
		}

		public SaveCurrentRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		public SaveCurrentRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			History current) :
			base(soCredentials, timeZone)
		{
			// Stores the caller's reference without copying it, so changes made to that History
			// before the message is sent appear in the message.
			this.Current = current;
		}
	}

	/// <summary>
	/// GetNextCurrent, GetPreviousCurrent and DeleteHistory carry the same two members in the same
	/// order and differ only in wrapper name.
	/// </summary>
	[MessageContract(WrapperName = "GetNextCurrent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetNextCurrentRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string HistoryName;

		/// <summary>
		/// Order 1 places Id after HistoryName in the body. Swapping the Order values changes the
		/// element sequence that both sides must agree on.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public int Id;

		public GetNextCurrentRequest()
		{
		}

		public GetNextCurrentRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		public GetNextCurrentRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			string historyName,
			int id) :
			base(soCredentials, timeZone)
		{
			this.HistoryName = historyName;
			this.Id = id;
		}
	}

	/// <summary>
	/// Same shape as GetNextCurrentRequest: HistoryName at Order 0, Id at Order 1, both defaulting
	/// to null and 0 when not set.
	/// </summary>
	[MessageContract(WrapperName = "GetPreviousCurrent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetPreviousCurrentRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string HistoryName;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public int Id;

		public GetPreviousCurrentRequest()
		{
		}

		public GetPreviousCurrentRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		public GetPreviousCurrentRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			string historyName,
			int id) :
			base(soCredentials, timeZone)
		{
			this.HistoryName = historyName;
			this.Id = id;
		}
	}

	/// <summary>
	/// Deleting takes both the name and the id, so a caller that has only one of them still sends
	/// the other at its default.
	/// </summary>
	[MessageContract(WrapperName = "DeleteHistory", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class DeleteHistoryRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string HistoryName;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public int Id;

		public DeleteHistoryRequest()
		{
		}

		public DeleteHistoryRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		public DeleteHistoryRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			string historyName,
			int id) :
			base(soCredentials, timeZone)
		{
			this.HistoryName = historyName;
			this.Id = id;
		}
	}

	/// <summary>
	/// Has no body members, so the wrapped element is empty and the request carries only what the
	/// base class holds.
	/// </summary>
	[MessageContract(WrapperName = "GetHistories", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetHistoriesRequest : SoWcfAuthenticatedRequest
	{
		public GetHistoriesRequest()
		{
		}

		public GetHistoriesRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}
	}

	[MessageContract(WrapperName = "GetHistoriesByName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetHistoriesByNameRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string HistoryName;

		public GetHistoriesByNameRequest()
		{
		}

		public GetHistoriesByNameRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		public GetHistoriesByNameRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			string historyName) :
			base(soCredentials, timeZone)
		{
			this.HistoryName = historyName;
		}
	}

	[MessageContract(WrapperName = "GetHistoriesByNames", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetHistoriesByNamesRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// An array member. The constructor keeps the caller's array reference, so the array is not
		/// copied; a null or empty array is passed on unchanged.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string[] HistoryNames;

		public GetHistoriesByNamesRequest()
		{
		}

		public GetHistoriesByNamesRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		public GetHistoriesByNamesRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			string[] historyNames) :
			base(soCredentials, timeZone)
		{
			this.HistoryNames = historyNames;
		}
	}

	/// <summary>
	/// Pairs a name with an array of History objects. The name goes first and the array second, as
	/// set by their Order values.
	/// </summary>
	[MessageContract(WrapperName = "SaveHistories", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveHistoriesRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string HistoryName;
		/// <summary>
		/// The field shares its name with its element type, and that field name also becomes the
		/// body element name.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public History[] History;

		public SaveHistoriesRequest()
		{
		}

		public SaveHistoriesRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		public SaveHistoriesRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			string historyName,
			History[] history) :
			base(soCredentials, timeZone)
		{
			this.HistoryName = historyName;
			this.History = history;
		}
	}

	/// <summary>
	/// Like GetHistoriesRequest, this has no arguments beyond what the base class holds.
	/// </summary>
	[MessageContract(WrapperName = "GetHistoryLengthPrefValue", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetHistoryLengthPrefValueRequest : SoWcfAuthenticatedRequest
	{
		public GetHistoryLengthPrefValueRequest()
		{
		}

		public GetHistoryLengthPrefValueRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}
	}
}
