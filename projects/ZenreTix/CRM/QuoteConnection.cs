/*
 * Wraps a quote connector plugin, loaded by name, together with the connection settings from its
 * row. The plugin is replaced by null when the licence check fails. Initialization is lazy and
 * cached: the first Initialize call builds a mediator around the plugin and stores its response.
 * Later calls return that stored response until ReInitialize clears the mediator. IsAvailable ends
 * up reflecting whether that initialization succeeded. The Connector property hands out the
 * mediator, not the raw plugin.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.ExecuteStrategies;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Sale;
using ZenreTix.Core;
using ZenreTix.Factory;
using ZenreTix.Security.Principal;
using System.Collections.Generic;
using System;

namespace ZenreTix.CRM
{
	public class QuoteConnection
	{
		/// <summary>
		/// The plugin instance, or null if it could not be created or failed the licence check.
		/// </summary>
		private readonly IQuoteConnector _connector;
		/// <summary>
		/// Built once per initialization. Setting it to null forces the next Initialize to run the
		/// connector's setup again.
		/// </summary>
		private QuoteConnectorMediator _quoteConnectorMediator;
		/// <summary>
		/// The cached result of the last initialization, returned unchanged by later Initialize
		/// calls.
		/// </summary>
		private PluginResponseInfo _initalResponse;
		private Dictionary<string, string> _connectionConfigFieldInfos;
		private readonly UserInfo _user;
		private readonly bool _isOnTravel;


		private string _erpName;	// not stored, will not be persisted in the DB
		private string _connectorName;
		private int _erpConnectionId;
		private string _displayName;
		private string _displayDescription;
		private string _extraData;
		private bool _deleted;
		private bool _isAvailable;
		private bool _allAccess;
		private int[] _userGroupAccessIds;
		private int[] _associateAccessIds;
		private int _rank;

		/// <summary>
		/// With the erp-sync licence, the connector is returned as given, even if it is null.
		/// Without the licence, it is kept only if its assembly's public key has the same length as
		/// this assembly's key and every byte matches. Otherwise the method returns null.
		/// </summary>
		public static IQuoteConnector CheckLicensesFor(IQuoteConnector connector)
		{
			if (ZenreTix.SoContext.CurrentPrincipal.HasLicense("zenretix.erp-sync"))
				return connector;

			if(connector != null)
			{
				var connectorKey = connector.GetType().Assembly.GetName().GetPublicKey();
				var ownKey = System.Reflection.Assembly.GetExecutingAssembly().GetName().GetPublicKey();
				bool same = ownKey.Length == connectorKey.Length;
				if (same)
					for (int i = 0; i < ownKey.Length; i++)
						same = same && (ownKey[i] == connectorKey[i]);
				if (same)
					return connector;
			}
			return null;
		}

		/// <summary>
		/// Unlike the row-based constructor, this one throws if the plugin is missing or
		/// unlicensed. It leaves user, travel flag and config null or false, so the parameterless
		/// Initialize passes those defaults.
		/// </summary>
		public QuoteConnection(string connectorName)
		{
			_connectorName = connectorName;

			_connector = PluginFactory.Create<IQuoteConnector>(ClassFactory.ServiceProvider, connectorName);

			if (_connector == null)
				throw new SoIllegalOperationException(String.Format("The Quote Connector '{0}' could not be found; no quote operations can be performed", connectorName), true);

			_connector = CheckLicensesFor(_connector);
			if (_connector is null)
				throw new ZenreTix.Exceptions.SoLicenseException("zenretix.erp-sync", true);

			// make the connection available to the erp impl
			AllAccess = true;
		}

		/// <summary>
		/// Never throws for a missing or unlicensed plugin. The connection is built anyway and
		/// reports the problem later through Initialize.
		/// </summary>
		public QuoteConnection(QuoteConnectionRow quoteConnectionRow, int[] associateAccesIds, int[] usergroupAccesIds, Dictionary<string, string> connectionConfigFieldInfos, UserInfo user, bool isOnTravel)
		{
			_connector = PluginFactory.Create<IQuoteConnector>(ClassFactory.ServiceProvider, quoteConnectionRow.ConnectorName);
			// Records whether the plugin could be created before the licence check runs.
			// Initialize uses this to tell a licence failure apart from a missing plugin.
			_isAvailable = _connector != null;


			_connector = CheckLicensesFor(_connector);
			if (_connector != null)
			_connector.CRMConnectionId = quoteConnectionRow.QuoteConnectionId;
			CRMConnectionId = quoteConnectionRow.QuoteConnectionId;
			_displayName = quoteConnectionRow.DisplayName;
			_displayDescription = quoteConnectionRow.DisplayDescription;
			_connectorName = quoteConnectionRow.ConnectorName;
			_extraData = quoteConnectionRow.ExtraData;
			_allAccess = quoteConnectionRow.AllAccess == 1;
			_associateAccessIds = associateAccesIds;
			_userGroupAccessIds = usergroupAccesIds;
			_deleted = quoteConnectionRow.Deleted == 1;
			_rank = quoteConnectionRow.Rank;
			_erpConnectionId = quoteConnectionRow.ErpConnectionId;
			_connectionConfigFieldInfos = connectionConfigFieldInfos;
			_user = user;
			_isOnTravel = isOnTravel;

		}

		public PluginResponseInfo Initialize()
		{
			return Initialize(_connectionConfigFieldInfos, _user, _isOnTravel);
		}

		/// <summary>
		/// Clearing the mediator first makes Initialize run setup again with the new config instead
		/// of returning the cached response.
		/// </summary>
		internal PluginResponseInfo ReInitialize(Dictionary<string, string> connectionConfigFieldInfos)
		{
			_quoteConnectorMediator = null;
			_connectionConfigFieldInfos = connectionConfigFieldInfos;
			return Initialize(_connectionConfigFieldInfos, _user, _isOnTravel);
		}

		public PluginResponseInfo Initialize(Dictionary<string, string> connectionConfigFieldInfos, UserInfo user, bool isOnTravel)
		{
			// Overwrites the ticket on the caller's user object with the current principal's
			// ticket.
			if (user != null)
				user.Ticket = SoContext.CurrentPrincipal.GetSafeCredentials().Ticket;

			if (_quoteConnectorMediator == null)
			{
				_quoteConnectorMediator = new QuoteConnectorMediator(this, _connector);
				if (_connector != null)
				{
					var info = new QuoteConnectionInfo { CRMConnectionId = this.CRMConnectionId, DisplayName = this.DisplayName, DisplayDescription = this.DisplayDescription };
					_initalResponse = _quoteConnectorMediator.InitializeConnection(info, user, isOnTravel, connectionConfigFieldInfos, null);
				}
				else
				{
					_initalResponse = new PluginResponseInfo {
						IsOk = false, 
						State = ResponseState.Error, 
						UserExplanation = "[SR_UNABLE_TO_LOAD_CONNECTOR_DLL]"
					};
					// Only when the plugin was created but lost in the licence check is the
					// message changed to a licence-needed explanation. A plugin that was never
					// found keeps the load-failure text.
					if (!SoContext.CurrentPrincipal.HasLicense("zenretix.erp-sync") && _isAvailable)
						_initalResponse.UserExplanation = "'Integration Server' [SR_LICENSE_NEEDED]";
				}

				// QuoteConnectors that are missing will not be available until there is a successful inititialization 
				_isAvailable = _initalResponse != null && _initalResponse.IsOk;
			}

			return _initalResponse;
		}


		/// <summary>
		/// Each access calls Initialize, which does no work after the first run. The returned
		/// object is the mediator, which may wrap a null connector.
		/// </summary>
		public IQuoteConnector Connector
		{
			get
			{
				Initialize();
				return _quoteConnectorMediator;
			}
		}


		public int CRMConnectionId { get; set; }

		public string ERPName
		{
			get { return _erpName; }
			set { _erpName = value; }
		}

		public string ConnectorName
		{
			get { return _connectorName; }
			set { _connectorName = value; }
		}

		public int ErpConnectionId
		{
			get { return _erpConnectionId; }
			set { _erpConnectionId = value; }
		}

		public string DisplayName
		{
			get { return _displayName; }
			set { _displayName = value; }
		}

		public string DisplayDescription
		{
			get { return _displayDescription; }
			set { _displayDescription = value; }
		}

		public string ExtraData
		{
			get { return _extraData; }
			set { _extraData = value; }
		}

		public bool Deleted
		{
			get { return _deleted; }
			set { _deleted = value; }
		}

		/// <summary>
		/// Overwritten by each first-time initialization with whether it succeeded.
		/// </summary>
		public bool IsAvailable
		{
			get { return _isAvailable; }
			set { _isAvailable = value; }
		}

		public bool AllAccess
		{
			get { return _allAccess; }
			set { _allAccess = value; }
		}

		public int[] UserGroupAccessIds
		{
			get { return _userGroupAccessIds; }
			set { _userGroupAccessIds = value; }
		}

		public int[] AssociateAccessIds
		{
			get { return _associateAccessIds; }
			set { _associateAccessIds = value; }
		}

		public int Rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		public PluginResponseInfo InitializeResponse
		{
			get { return _initalResponse; }
		}
		/// <summary>
		/// Formats, for example, "[3] Sales : nextconn" for connection id 3.
		/// </summary>
		public override string ToString()
		{
			return string.Format("[{0}] {1} : {2}", CRMConnectionId, DisplayName, ConnectorName);
		}
	}
}
