/*
 * Central entry point for messaging: one shared instance lists installed messaging plugins, sends
 * outgoing messages through a named plugin and tracks their delivery. Each send stores an outgoing
 * message row holding the plugin's external id, session key and status. GetDeliveryStatus reads
 * those rows by id, and SetDeliveryStatus updates them by plugin name plus external id. Replies
 * link back through the session key: a send with a parent id reuses the parent's key, and
 * CreateMessage passes incoming messages to InboxItem, which finds the outgoing row by that key.
 */
using System;
using System.IO;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Factory;
using ZenreTix.Configuration;
using System.Collections.Generic;

namespace ZenreTix.Messaging {
	public class MessagingManager {
		/// <summary>
		/// Runs once before first use: builds the shared instance and sets the mail library's
		/// license keys.
		/// </summary>
		static MessagingManager() {
			_instance = new MessagingManager();
			ZenreTix.CRM.Mail.SoEasyMailHelper.SetLicenseKeys();
		}

		private static MessagingManager _instance;

		public static MessagingManager GetCurrent() {
			return _instance;
		}

		/// <summary>
		/// Lists config-capable plugins first, then plain ones whose name is not already listed, so
		/// a name registered under both interfaces appears once with SupportsConfig true. A plugin
		/// without the matching attribute reports no formats.
		/// </summary>
		public ProviderInfo[] GetPlugins() {
			PluginInfo[] plugins1 = PluginFactory.GetPluginInfo(typeof(IMessagingPlugin));
			PluginInfo[] plugins2 = PluginFactory.GetPluginInfo(typeof(IMessagingWithConfigPlugin));
			List<ProviderInfo> pi = new List<ProviderInfo>();

			foreach (PluginInfo plugin in plugins2) {
				MessagingWithConfigPluginAttribute attribute = plugin.Attribute as MessagingWithConfigPluginAttribute;

				ProviderInfo p = new ProviderInfo();
				p.Name = plugin.Name;
				p.SupportsConfig = true;
				p.SupportedMessagingFormats = (attribute == null ? new string[] { } : attribute.SupportedMessagingFormats);
				pi.Add(p);
			}

			foreach (PluginInfo plugin in plugins1) {
				if (pi.Exists(delegate(ProviderInfo i) { return i.Name == plugin.Name; })) {
					continue;
				}
				MessagingPluginAttribute attribute = plugin.Attribute as MessagingPluginAttribute;

				ProviderInfo p = new ProviderInfo();
				p.Name = plugin.Name;
				p.SupportsConfig = false;
				p.SupportedMessagingFormats = (attribute == null ? new string[] { } : attribute.SupportedMessagingFormats);
				pi.Add(p);
			}

			return pi.ToArray();
		}

		/// <summary>
		/// Creates the plugin once and sends each message in order, saving one outgoing row per
		/// message; result i matches message i and carries the new row's id. An exception from the
		/// plugin stops the loop, and earlier messages stay sent and saved.
		/// </summary>
		public MessageDeliveryStatus[] SendMessages(string pluginName, params OutgoingMessage[] outgoingMessages) {
			IMessagingPlugin imp = PluginFactory.Create<IMessagingPlugin>(pluginName);
			MessageDeliveryStatus[] statuses = new MessageDeliveryStatus[outgoingMessages.Length];
			for (int i = 0; i < outgoingMessages.Length; i++) {
				// Honor SuggestedSessionKey based on ParentMessagingId
				if (outgoingMessages[i].ParentMessagingId > 0 && string.IsNullOrEmpty(outgoingMessages[i].SuggestedSessionKey)) {
					// This changes the caller's message object: an existing parent supplies its
					// SessionKey (ParentMessagingId 7 copies row 7's key), and a missing parent
					// leaves the key empty.
					OutgoingMessageRow.CustomSearch search = new OutgoingMessageRow.CustomSearch();
					search.Restriction = search.TableInfo.OutgoingMessageId.Equal(S.Parameter(outgoingMessages[i].ParentMessagingId));
					OutgoingMessageRow outgoingMessage = OutgoingMessageRow.GetFromCustomSearch(search);
					if (!outgoingMessage.IsNew) {
						outgoingMessages[i].SuggestedSessionKey = outgoingMessage.SessionKey;
					}
				}
				// The stored session key is the one the plugin returns, not the suggested one.
				MessageReplyStatus replyStatus = imp.SendMessage(outgoingMessages[i]);
				OutgoingMessageRow outgoingMessageRow = OutgoingMessageRow.CreateNew();
				outgoingMessageRow.ExternalMessageId = replyStatus.ExternalMessageId;
				outgoingMessageRow.SessionKey = replyStatus.SessionKey;
				outgoingMessageRow.Status = (int)replyStatus.Status;
				outgoingMessageRow.StatusDescription = replyStatus.StatusDescription;
				outgoingMessageRow.Plugin = pluginName;
				outgoingMessageRow.Save();
				statuses[i] = new MessageDeliveryStatus();
				statuses[i].MessagingId = outgoingMessageRow.OutgoingMessageId;
				statuses[i].Status = (int)replyStatus.Status;
				statuses[i].StatusDescription = replyStatus.StatusDescription;
			}
			return statuses;
		}

		/// <summary>
		/// Same flow as SendMessages, but through the config interface, with the caller's
		/// dictionary passed to every send.
		/// </summary>
		public MessageDeliveryStatus[] SendMessagesWithConfig(string pluginName, OutgoingMessage[] outgoingMessages, Dictionary<string, string> config) {
			IMessagingWithConfigPlugin imp = PluginFactory.Create<IMessagingWithConfigPlugin>(pluginName);
			MessageDeliveryStatus[] statuses = new MessageDeliveryStatus[outgoingMessages.Length];
			for (int i = 0; i < outgoingMessages.Length; i++) {
				// Honor SuggestedSessionKey based on ParentMessagingId
				if (outgoingMessages[i].ParentMessagingId > 0 && string.IsNullOrEmpty(outgoingMessages[i].SuggestedSessionKey)) {
					OutgoingMessageRow.CustomSearch search = new OutgoingMessageRow.CustomSearch();
					search.Restriction = search.TableInfo.OutgoingMessageId.Equal(S.Parameter(outgoingMessages[i].ParentMessagingId));
					OutgoingMessageRow outgoingMessage = OutgoingMessageRow.GetFromCustomSearch(search);
					if (!outgoingMessage.IsNew) {
						outgoingMessages[i].SuggestedSessionKey = outgoingMessage.SessionKey;
					}
				}
				// Proxy settings from the config file are written into the caller's dictionary
				// before every send, overwriting any entries with these keys.
				config["ZenreTix.UseProxy"] = Convert.ToString(ConfigFile.CustomProxy.UseCustomProxyForPublicAccess);
				config["ZenreTix.ProxyHost"] = ConfigFile.CustomProxy.CustomProxyHost;
				config["ZenreTix.ProxyPort"] = ConfigFile.CustomProxy.CustomProxyPort;
				MessageReplyStatus replyStatus = imp.SendMessageWithConfig(outgoingMessages[i], config);
				OutgoingMessageRow outgoingMessageRow = OutgoingMessageRow.CreateNew();
				outgoingMessageRow.ExternalMessageId = replyStatus.ExternalMessageId;
				outgoingMessageRow.SessionKey = replyStatus.SessionKey;
				outgoingMessageRow.Status = (int)replyStatus.Status;
				outgoingMessageRow.StatusDescription = replyStatus.StatusDescription;
				outgoingMessageRow.Plugin = pluginName;
				outgoingMessageRow.Save();
				statuses[i] = new MessageDeliveryStatus();
				statuses[i].MessagingId = outgoingMessageRow.OutgoingMessageId;
				statuses[i].Status = (int)replyStatus.Status;
				statuses[i].StatusDescription = replyStatus.StatusDescription;
			}
			return statuses;
		}

		/// <summary>
		/// Looks up each id with one reused search whose restriction is replaced for each id. An
		/// unknown id yields MessagingId -1 with the status fields left at their defaults; for
		/// example, ids {5, 999} with only 5 stored give MessagingIds {5, -1}.
		/// </summary>
		public MessageDeliveryStatus[] GetDeliveryStatus(int[] messagingIds) {
			MessageDeliveryStatus[] statuses = new MessageDeliveryStatus[messagingIds.Length];
			OutgoingMessageRow.CustomSearch outgoingMessageSearch = new OutgoingMessageRow.CustomSearch();
			for(int i=0; i<messagingIds.Length; i++) {
				statuses[i] = new MessageDeliveryStatus();
				statuses[i].MessagingId = -1;
				outgoingMessageSearch.Restriction = outgoingMessageSearch.TableInfo.OutgoingMessageId.Equal(S.Parameter(messagingIds[i]));
				OutgoingMessageRow outgoingMessage = OutgoingMessageRow.GetFromCustomSearch(outgoingMessageSearch);
				if(!outgoingMessage.IsNew) {
					statuses[i].MessagingId = (int)outgoingMessage.OutgoingMessageId;
					statuses[i].Status = outgoingMessage.Status;
					statuses[i].StatusDescription = outgoingMessage.StatusDescription;
				}
			}
			return statuses;			
		}
		
		/// <summary>
		/// Matches on both external id and plugin name, so the same external id from another plugin
		/// is not touched. Empty arguments or no matching row leave everything unchanged.
		/// </summary>
		public void SetDeliveryStatus(string plugin, string externalMessageId, int status, string statusDescription) {
			if(plugin.Length <= 0 || externalMessageId.Length <= 0) {
				return;
			}
			OutgoingMessageRow.CustomSearch outgoingMessageSearch = new OutgoingMessageRow.CustomSearch();
			outgoingMessageSearch.Restriction = outgoingMessageSearch.TableInfo.ExternalMessageId.Equal(S.Parameter(externalMessageId));
			outgoingMessageSearch.RestrictionAnd(outgoingMessageSearch.TableInfo.Plugin.Equal(S.Parameter(plugin)));
			OutgoingMessageRow outgoingMessage = OutgoingMessageRow.GetFromCustomSearch(outgoingMessageSearch);
			if(outgoingMessage.IsNew) {
				return;
			}
			outgoingMessage.Status = status;
			outgoingMessage.StatusDescription = statusDescription;
			outgoingMessage.Save();
		}
		
		/// <summary>
		/// Registry entry 266 supplies InboxItem's smsBox argument, which becomes the default
		/// MailInFilter.
		/// </summary>
		public void CreateMessage(IncomingMessage incomingMessage) {
			RegistryRow.CustomSearch rcs = new RegistryRow.CustomSearch();
			rcs.Restriction = rcs.TableInfo.RegId.Equal(S.Parameter(266));
			RegistryRow ri = RegistryRow.GetFromCustomSearch(rcs);
			new InboxItem(incomingMessage, Convert.ToInt32(ri.RegValue)).Save();
		}
		
		/// <summary>
		/// Result a plugin returns for one send; the send methods copy every field into the stored
		/// outgoing row, with Status cast to int.
		/// </summary>
		public class MessageReplyStatus {
			public string ExternalMessageId;
			public string SessionKey;
			public MessagingStatus Status;
			public String StatusDescription;
		}
	}

}
