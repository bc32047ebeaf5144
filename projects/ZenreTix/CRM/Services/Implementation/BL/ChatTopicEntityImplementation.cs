/*
 * Maps chat topic entities to and from database rows, checking the current principal's license and
 * function rights on each call. Save merges an incoming entity into a new or stored row, validates
 * the name, keeps the logo link and the chatbot registration scripts in step, then reloads the
 * result through GetFromId. GetFromId rebuilds the entity, filling widget settings only when
 * update is allowed and bot settings only with the AI chatbot license and the text-services
 * toggle. A second group manages the agents linked to a topic, resolving users through the
 * associate cache by associate id, name or an "ej\t" prefixed user id. IsWithinOpeningHours tests
 * the stored weekly hours against the current time, and CreateChatSessionForTopic starts a saved
 * session for an existing topic.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Ical.Net;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ETableRight = ZenreTix.CRM.Security.ETableRight;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.FeatureToggles;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Every member is static and the class holds no fields, so each call recomputes rights from
    /// the current principal and reads or writes rows directly.
    /// </summary>
    public class ChatTopicEntityImplementation
    {
        /// <summary>
        /// Administrators get full access.
        /// Others have limited access.
        /// Anonymous get no right at all.
        /// </summary>
        private static CRM.Security.TableRight GetTableRight()
        {
            // A missing principal and an anonymous associate both stop here with no right, before
            // any license or function right is looked at.
            var principal = SoContext.CurrentPrincipal;
            if (principal == null || principal.UserType == ZenreTix.License.UserType.AnonymousAssociate)
            {
                return new CRM.Security.TableRight(CRM.Security.ETableRight.None, "[SR_ADMIN_ROLE_ANONYMOUS]");
            }
            var isAdmin = principal?.HasFunctionRight("admin-all") ?? false;
            isAdmin |= principal?.HasFunctionRight("admin-users") ?? false;
            var hasLicense = principal?.HasLicense("zenretix.chat") ?? false;

            // The license test runs before the admin test, so an administrator without the chat
            // license still gets None, carrying the license reason.
            if (!hasLicense)
            {
                return new CRM.Security.TableRight(CRM.Security.ETableRight.None, "[SR_LICENSE_NEEDED]");
            }

            if (isAdmin)
            {
                return new CRM.Security.TableRight(CRM.Security.ETableRight.Full, "");
            }

            // Any other licensed user, holding neither admin function right, gets read access
            // carrying the access-denied reason.
            return new CRM.Security.TableRight(ETableRight.Read, "[SA_ERR_ACCESS_DENIED]");
        }

        /// <summary>
        /// Only the Name field gets an entry: updatable when the table right allows update,
        /// read-only otherwise, typed as string with 256 as its length value.
        /// </summary>
        private static CRM.Security.FieldPropertyDictionary GetFieldsProperties(CRM.Security.TableRight right)
        {
            var fr = right.CanDo(ETableRight.Update) ? ZenreTix.CRM.Security.EFieldRight.Update : ZenreTix.CRM.Security.EFieldRight.Read;
            var fp = new CRM.Security.FieldPropertyDictionary();
            fp.Add("Name", new CRM.Security.FieldProperty(new CRM.Security.FieldRight(fr | EFieldRight.None, right.Reason), typeof(string), 256));
            return fp;
        }

        /// <summary>
        /// Gate for every agent operation below: a right without read throws the license exception,
        /// and a right that reads but cannot delete throws access denied, so only rights that
        /// include delete get through.
        /// </summary>
        private static void DemandAdminRight()
        {
            var right = GetTableRight();
            if (!right.HasRead)
            {
                throw new SoLicenseException("zenretix.chat");
            }
            if (!right.HasDelete)
            {
                throw new SoSentryException("[SA_ERR_ACCESS_DENIED]");
            }
        }

        /// <summary>
        /// Builds an unsaved topic whose lookup sub-objects are empty instances rather than null,
        /// so callers can bind to them directly; nothing is written to the database.
        /// </summary>
        public static ChatTopicEntity CreateDefault()
        {
            if (!GetTableRight().HasRead)
            {
                throw new SoLicenseException("zenretix.chat");
            }

            var ent = new ChatTopicEntity()
            {
                TableRight = GetTableRight()
            };
            ent.FieldProperties = GetFieldsProperties(ent.TableRight);
            ent.Name = "";
            ent.Widget = new ChatWidgetSettings();
            ent.OpeningHours = new ChatOpeningHours();
            ent.Language = new CustomerLanguage();
            ent.TicketCategory = new TicketCategory();
            ent.TicketPriority = new TicketPriority();
            ent.AlertTemplate = new ReplyTemplate();

            ent.OpeningHours.TzLocation = new TimeZoneData();
            // Warning thresholds default to 1 for agents and 5 for managers, for new chats and for
            // new chat messages alike.
            ent.WarnNewChatMinutes = 1;
            ent.WarnManagerNewChatMinutes = 5;

            ent.WarnChatMessageMinutes = 1;
            ent.WarnManagerChatMessageMinutes = 5;

            ent.Widget.Theme = WidgetTheme.Classic;
            ent.Widget.Size = ChatWidgetSize.Normal;
            ent.Widget.Color = "#0080FF";
            ent.Widget.Font = "verdana";
            // Bot settings are attached only when the principal holds the AI chatbot license and
            // the text-services toggle is on; otherwise BotSettings stays unset.
            if ((SoContext.CurrentPrincipal?.HasLicense("zenretix.aichatbot") ?? false) & FeatureToggle.IsOn<TextServices>())
            {
                ent.BotSettings = new ChatBotSettings();
            }

            return ent;
        }

        /// <summary>
        /// Merges the entity into a new or stored row and returns the reloaded topic. Reference
        /// values that are null keep the row's stored value, while numbers and booleans always
        /// overwrite: a null Description leaves the old text, but WarnNewChatMinutes 0 is written
        /// as 0.
        /// </summary>
        public static ChatTopicEntity Save(ChatTopicEntity entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("chatTopicEntity");
            }

            var right = GetTableRight();
            if (!right.HasRead)
            {
                throw new SoLicenseException("zenretix.chat");
            }

            // Same license-plus-toggle rule as CreateDefault; the result later forces the stored
            // bot flag off when either part is missing.
            var aiEnabled = SoContext.CurrentPrincipal?.HasLicense("zenretix.aichatbot") ?? false;
            aiEnabled &= FeatureToggle.IsOn<TextServices>();

            // Asking to enable the bot without the AI license fails before any row is loaded or
            // changed.
            if (entity.BotEnabled && !aiEnabled)
            {
                throw new SoLicenseException("zenretix.aichatbot");
            }

            ChatTopicRow row = null;

            // Id 0 marks a new topic and needs insert right; any other id needs update right and
            // loads the stored row.
            if (entity.ChatTopicId == 0)
            {
                if (!right.HasInsert)
                {
                    throw new UnauthorizedAccessException("Must be administrator to create chat topics");
                }
                row = ChatTopicRow.CreateNew();
            }
            else
            {
                if (!right.HasUpdate)
                {
                    throw new System.UnauthorizedAccessException("Must be administrator to update chat topics");
                }
                row = ChatTopicRow.GetFromIdxChatTopicId(entity.ChatTopicId);
            }

            row.AlertRecipient = entity.AlertRecipient ?? row.AlertRecipient;
            row.AlertTemplate = entity.AlertTemplate?.ReplyTemplateId ?? row.AlertTemplate;

            row.BadgeHeader = entity.BadgeHeader ?? row.BadgeHeader;
            row.CategoryId = entity.TicketCategory?.Id ?? row.CategoryId;
            row.CustomQueueText = entity.CustomQueueText ?? row.CustomQueueText;
            row.Description = entity.Description ?? row.Description;

            // Each boolean option maps to one bit of Flags, and AddFlag sets or clears that bit
            // without touching the others.
            row.Flags = AddFlag(row.Flags, ChatTopicFlag.CollectConsent, entity.CollectConsent);
            row.Flags = AddFlag(row.Flags, ChatTopicFlag.OfflineCollectConsent, entity.OfflineCollectConsent);
            row.Flags = AddFlag(row.Flags, ChatTopicFlag.UseCustomQueueMessage, entity.CustomQueueTextEnabled);
            row.Flags = AddFlag(row.Flags, ChatTopicFlag.UseQueueOfflineForm, entity.UseQueueOfflineForm);

            row.LanguageId = entity.Language?.Id ?? row.LanguageId;
            // A year-zero or minimum date in the entity counts as not set, so the stored
            // LastAccept is kept.
            row.LastAccept = TimeConverterHelper.IsYearZeroOrMinValue(entity.LastAccept) ? row.LastAccept : entity.LastAccept;
            row.ManagerWarningNewChat = entity.WarnManagerNewChatMinutes;
            row.Name = entity.Name ?? row.Name;
            row.PriorityId = entity.TicketPriority?.Id ?? row.PriorityId;
            row.WidgetEnableTicket = entity.TicketEnabled.ToShort();
            row.UseOpeningHours = entity.OpeningHoursEnabled.ToShort();
            row.WarningNewChat = entity.WarnNewChatMinutes;
            row.WelcomeMessage = entity.WelcomeMessage ?? row.WelcomeMessage;
            row.WarningChatMessage = entity.WarnChatMessageMinutes;
            row.ManagerWarningChatMessage = entity.WarnManagerChatMessageMinutes;
            row.OfflineFormQueueLength = entity.OfflineFormQueueLength;
            row.OfflineFormTimeLimit = entity.OfflineFormTimeLimit;
            row.WidgetEnableRating = entity.WidgetEnableRating.ToShort();
            row.WidgetRatingText = entity.WidgetRatingText;

            // The name is checked after merging, so an update sending a null Name passes with the
            // stored name, while an empty or whitespace name fails.
            if (string.IsNullOrWhiteSpace(row.Name))
            {
                throw new System.FormatException("Name cannot be blank.");
            }

            // Looks for any other topic with the same name; excluding the topic's own id lets it
            // be saved again under its unchanged name.
            var select = S.NewSelect<CRM.Data.ChatTopicTableInfo>();
            select.Restriction = select.Table.Name.Equal(row.Name);
            select.RestrictionAnd(select.Table.ChatTopicId.UnEqual(row.ChatTopicId));
            select.ReturnFields.Add(select.Table.Name);
            var duplicates = select.ExecuteReader(true);

            if (duplicates.Count() > 0)
            {
                throw new SoDuplicateException("Name '" + row.Name + "' already in use.");
            }

            // Opening hours are written only when sent. Each time of day is stored as today's date
            // plus that span, so only the time part carries meaning when ToTimeSpan reads it back.
            var oh = entity.OpeningHours;
            if (oh != null)
            {
                row.TzLocationId = oh.TzLocation?.TZLocationID ?? row.TzLocationId;
                row.MonEnabled = oh.MonEnabled.ToShort();
                row.MonStart = FromTimeSpan(oh.MonStart);
                row.MonStop = FromTimeSpan(oh.MonStop);
                row.TueEnabled = oh.TueEnabled.ToShort();
                row.TueStart = FromTimeSpan(oh.TueStart);
                row.TueStop = FromTimeSpan(oh.TueStop);
                row.WedEnabled = oh.WedEnabled.ToShort();
                row.WedStart = FromTimeSpan(oh.WedStart);
                row.WedStop = FromTimeSpan(oh.WedStop);
                row.ThuEnabled = oh.ThuEnabled.ToShort();
                row.ThuStart = FromTimeSpan(oh.ThuStart);
                row.ThuStop = FromTimeSpan(oh.ThuStop);
                row.FriEnabled = oh.FriEnabled.ToShort();
                row.FriStart = FromTimeSpan(oh.FriStart);
                row.FriStop = FromTimeSpan(oh.FriStop);
                row.SatEnabled = oh.SatEnabled.ToShort();
                row.SatStart = FromTimeSpan(oh.SatStart);
                row.SatStop = FromTimeSpan(oh.SatStop);
                row.SunEnabled = oh.SunEnabled.ToShort();
                row.SunStart = FromTimeSpan(oh.SunStart);
                row.SunStop = FromTimeSpan(oh.SunStop);
                row.UseLunchHours = oh.UseLunchHours.ToShort();
                row.LunchStart = FromTimeSpan(oh.LunchStart);
                row.LunchStop = FromTimeSpan(oh.LunchStop);
            }

            //
            // Update the logo
            // And other settings
            //
            if (entity.Widget != null)
            {
                var ww = entity.Widget;
                // Widget size is kept as a flag bit: Large sets it, any other size clears it.
                row.Flags = AddFlag(row.Flags, ChatTopicFlag.WidgetSizeLarge, ww.Size == ChatWidgetSize.Large);
                row.WidgetAutoFaq = ww.AutoFaqEnabled.ToShort();
                row.KbCategoryId = ww.AutoFaqCategory?.KbCategoryId ?? row.KbCategoryId;
                row.WidgetColor = ww.Color ?? row.WidgetColor;
                row.WidgetFont = ww.Font ?? row.WidgetFont;
                row.WidgetLanguage = ww.LanguageIsoCode ?? row.WidgetLanguage;
                row.WidgetOfflineFields = ww.OfflineFields;
                row.WidgetOfflineHeader = ww.OfflineHeader ?? row.WidgetOfflineHeader;
                row.WidgetOfflineMessage = ww.OfflineMessage ?? row.WidgetOfflineMessage;
                row.WidgetPostForm = ww.PostFormEnabled.ToShort();
                row.WidgetPostHeader = ww.PostFormHeader ?? row.WidgetPostHeader;
                row.WidgetPostMessage = ww.PostFormMessage ?? row.WidgetPostMessage;
                row.WidgetPostTranscript = ww.PostTranscriptEnabled.ToShort();
                row.WidgetPreForm = ww.PreFormEnabled.ToShort();
                row.WidgetPreMessage = ww.PreFormMessage ?? row.WidgetPreMessage;
                row.WidgetRequiredFields = ww.RequiredFields;
                row.WidgetShowAgentPhoto = ww.ShowAgentPhoto.ToShort();
                row.WidgetShowLogo = ww.LogoEnabled.ToShort();
                row.WidgetTheme = ww.Theme;
                row.WidgetWelcomeMessage = ww.WelcomeMessage ?? row.WidgetWelcomeMessage;
                row.WidgetWelcomeTitle = ww.WelcomeTitle ?? row.WidgetWelcomeTitle;
                row.WidgetAgentUseFirstname = ww.UseAgentFirstname.ToShort();

                // Compares the currently linked logo with the requested one; a new row has no link
                // yet, so the lookup yields zeros. Example: stored blob 12 and requested 0 deletes
                // the old link and creates none; 0 on both sides changes nothing.
                var (oldId, oldLogoBlobId, oldName) = GetChatTopicLogoBlob(row);

                if (oldLogoBlobId != ww.LogoBlobId)
                {
                    if (oldId > 0)
                    {
                        // Delete the old link
                        S.NewDelete<CRM.Data.BinaryObjectLinkTableInfo>(oldId)
                            .ExecuteNonQuery();
                    }
                    // A LogoBlobId of 0 or less means no logo, so after removing any old link
                    // nothing new is created.
                    if (ww.LogoBlobId > 0)
                    {
                        // Make sure the topic has a saved id
                        if (row.IsNew)
                        {
                            // The link stores the topic id as its owner record, so a new topic is
                            // saved first to obtain a real id.
                            row.Save();
                        }

                        // Create a new link
                        var linkRow = BinaryObjectLinkRow.CreateNew();
                        // Owner table number, owner record and the Logo link type are the same
                        // three values GetChatTopicLogoBlob filters on, so they must stay in step
                        // for the link to be found again.
                        linkRow.OwnerTable = (short)row.TableInfo.Definition.TableNumber;
                        linkRow.OwnerRecord = row.ChatTopicId;
                        linkRow.LinkType = BlobLinkType.Logo;
                        linkRow.BinaryObjectId = ww.LogoBlobId;
                        linkRow.LinkComment = ww.LogoName + " : " + entity.Name;
                        linkRow.Rank = 0;
                        linkRow.Save();
                    }
                }
            }
            // The stored bot flag needs both the request and the AI license; without the license
            // it becomes 0 and the clearing step below wipes the script ids.
            row.BotEnabled = (entity.BotEnabled & aiEnabled).ToShort();

            if (entity.BotSettings != null && aiEnabled)
            {
                // Registration scripts run only when the register script id changes; when it stays
                // the same, the stored session and message script ids and bot name are kept and
                // the entity's values for them are not copied.
                if (entity.BotSettings.BotRegisterScriptId != row.BotRegisterScriptid)
                {
                    // Unregister previous
                    if (row.BotRegisterScriptid > 0)
                    {
                        // The previously registered script is told to unregister first, receiving
                        // the settings' session and message script ids as inputs.
                        CallRegisterTrigger(row.BotRegisterScriptid, "unregister", row.ChatTopicId, false, entity.BotSettings);
                    }
                    if (row.IsNew)
                    {
                        // The register script receives the topic id, so a new topic is saved here
                        // to get one.
                        row.Save();
                    }

                    if (entity.BotSettings.BotRegisterScriptId > 0)
                    {
                        // On success CallRegisterTrigger writes the bot name and the three
                        // discovered script ids back into entity.BotSettings, which the lines
                        // below copy into the row.
                        CallRegisterTrigger(entity.BotSettings.BotRegisterScriptId, "register", row.ChatTopicId, true, entity.BotSettings);
                    }
                    else
                    {
                        // Without a register script there is nothing to discover, so the three
                        // dependent ids are zeroed before being copied.
                        entity.BotSettings.BotSessionCreatedScriptId = 0;
                        entity.BotSettings.BotSessionChangedScriptId = 0;
                        entity.BotSettings.BotMessageReceivedScriptId = 0;
                    }

                    // Retrieve the new settings that were updated
                    row.BotName = entity.BotSettings.BotName;
                    row.BotRegisterScriptid = entity.BotSettings.BotRegisterScriptId;
                    row.BotSessionCreatedScriptid = entity.BotSettings.BotSessionCreatedScriptId;
                    row.BotSessionChangedScriptid = entity.BotSettings.BotSessionChangedScriptId;
                    row.BotMessageReceivedScriptid = entity.BotSettings.BotMessageReceivedScriptId;
                }

                // Double-check state after call
                row.BotEnabled = (row.BotEnabled != 0 && entity.BotSettings.BotRegisterScriptId != 0).ToShort();
            }

            // With the bot off for any reason (not requested, no AI license, or no register
            // script), all four script ids are cleared so no triggers stay linked; BotName is left
            // as stored.
            if (row.BotEnabled == 0)
            {
                // Clear the bot settings
                row.BotRegisterScriptid = 0;
                row.BotSessionCreatedScriptid = 0;
                row.BotSessionChangedScriptid = 0;
                row.BotMessageReceivedScriptid = 0;
            }

            // After the final save the topic is reloaded, so the caller receives the stored state
            // with resolved lookups rather than its own object.
            row.Save();

            return GetFromId(row.ChatTopicId);
        }

        /// <summary>
        /// Example: flags holding CollectConsent with flag UseQueueOfflineForm and test true gives
        /// both bits; flag CollectConsent with test false removes that bit and leaves the rest as
        /// they were.
        /// </summary>
        private static ChatTopicFlag AddFlag(ChatTopicFlag flags, ChatTopicFlag flag, bool test)
        {
            if (test)
            {
                flags |= flag;
            }
            else
            {
                flags &= ~flag;
            }
            return flags;
        }

        /// <summary>
        /// Runs a CRM script as an event with action and topic id inputs. With updateSettings
        /// false, the three script ids from settings are passed as well, or null values when
        /// settings is null, as Delete does. With updateSettings true, non-null settings and a
        /// response without exception text, the settings are refilled from the script's output and
        /// its sibling scripts.
        /// </summary>
        private static void CallRegisterTrigger(int triggerId, string action, int topicId, bool updateSettings, ChatBotSettings settings = null)
        {
            // Execute the trigger
            var triggerArgs = new EventData();
            triggerArgs.InputValues = new StringDictionary();
            triggerArgs.InputValues["action"] = action; // Tell the registering code what is happening
            triggerArgs.InputValues["topicid"] = topicId.ToString();

            if (!updateSettings)
            {
                // We can also pass on changed info because we're unregistering and removing
                triggerArgs.InputValues["botSessionCreatedScriptId"] = settings?.BotSessionCreatedScriptId.ToString();
                triggerArgs.InputValues["botSessionChangedScriptId"] = settings?.BotSessionChangedScriptId.ToString();
                triggerArgs.InputValues["botMessageReceivedScriptId"] = settings?.BotMessageReceivedScriptId.ToString();
            }

            var scriptAgent = new CRM.Services.CRMScriptAgent();
            // An empty Exception text on the response is treated as success; anything else leaves
            // settings untouched.
            var response = scriptAgent.ExecuteScriptAsEvent(triggerId, triggerArgs);

            if (settings != null && updateSettings && response.Exception.IsNullOrEmpty())
            {
                // Remember the trigger and update any values
                var triggerOwner = EjscriptRow.GetFromIdxEjscriptId(triggerId);

                // Ask for some settings
                settings.BotName = GetValue(response.OutputValues, "BotName", settings.BotName);
                // The register script id comes from the trigger argument itself, not from the
                // script's output values.
                settings.BotRegisterScriptId = triggerId;

                // Straighten out the hierarchy tree to fetch
                settings.BotSessionCreatedScriptId = GetScriptId(triggerOwner.HierarchyId, "%Bot%session%create%");

                // Sibling scripts are found in the same hierarchy as the trigger by a LIKE match
                // on their description, where % matches any run of characters; a pattern with no
                // match gives 0.
                settings.BotSessionChangedScriptId = GetScriptId(triggerOwner.HierarchyId, "%Bot%session%change%");

                settings.BotMessageReceivedScriptId = GetScriptId(triggerOwner.HierarchyId, "%Bot%Message%Receive%");
                // When the first message-received pattern finds nothing, a second spelling with
                // the letters "ie" swapped is tried; no match there either leaves 0.
                if (settings.BotMessageReceivedScriptId == 0)
                {
                    settings.BotMessageReceivedScriptId = GetScriptId(triggerOwner.HierarchyId, "%Bot%Message%Recieve%");
                }
            }
        }

        /// <summary>
        /// Searches scripts in one hierarchy whose description matches the LIKE pattern; the lookup
        /// yields an unsaved row when nothing matches, reported as 0.
        /// </summary>
        private static int GetScriptId(int hierarchyId, string namePattern)
        {
            var s = new EjscriptRow.CustomSearch();
            s.Restriction = s.TableInfo.HierarchyId.Equal(hierarchyId);
            s.RestrictionAnd(s.TableInfo.Description.Like(namePattern));
            var row = EjscriptRow.GetFromCustomSearch(s);
            if (!row.IsNew)
            {
                return row.EjscriptId;
            }

            return 0;
        }

        /// <summary>
        /// Linear, case-insensitive search over the output values; a null key is treated as empty,
        /// and a missing key or a null value both yield the default. Example: output {"botname":
        /// "Helper"} with key "BotName" returns "Helper".
        /// </summary>
        private static string GetValue(StringDictionary outputValues, string key, string defaultVal = null)
        {
            key = key ?? "";
            foreach (var kvp in outputValues)
            {
                if (key.Equals(kvp.Key, StringComparison.OrdinalIgnoreCase))
                {
                    return kvp.Value ?? defaultVal;
                }
            }
            return defaultVal;
        }

        /// <summary>
        /// A missing or empty value becomes 0, "42" becomes 42, and "4x" throws an
        /// ArgumentException naming the key.
        /// </summary>
        private static int GetIntValue(StringDictionary outputValues, string key)
        {
            var val = GetValue(outputValues, key, null);
            if (val.IsNullOrEmpty())
            {
                return 0;
            }

            int id;
            if (int.TryParse(val, out id))
            {
                return id;
            }

            throw new ArgumentException("ChatBot output value '{0}' = '{1}' was not a number.".FormatWith(key, val), key);
        }

        /// <summary>
        /// Needs the delete right. A bot-enabled topic with a register script is unregistered
        /// first, passing no settings so the script id inputs are null, and only then is the row
        /// deleted.
        /// </summary>
        public static void Delete(int chatTopicEntityId)
        {
            var right = GetTableRight();
            if (!right.HasRead)
            {
                throw new SoLicenseException("zenretix.chat");
            }

            if (!right.HasDelete)
            {
                throw new System.UnauthorizedAccessException("Must be administrator to delete chat topics");
            }

            var row = ChatTopicRow.GetFromIdxChatTopicId(chatTopicEntityId);
            if (row.BotEnabled.ToBool() && row.BotRegisterScriptid > 0)
            {
                CallRegisterTrigger(row.BotRegisterScriptid, "unregister", row.ChatTopicId, false);
            }
            row.Delete();
        }

        /// <summary>
        /// Returns null for an id with no stored topic, but only after the rights check, so a
        /// missing topic gives null while a missing license throws.
        /// </summary>
        public static ChatTopicEntity GetFromId(int chatTopicEntityId)
        {
            var right = GetTableRight();
            if (!right.HasRead)
            {
                throw new SoLicenseException("zenretix.chat");
            }
            var ent = new ChatTopicEntity();
            var row = ChatTopicRow.GetFromIdxChatTopicId(chatTopicEntityId);
            if (row.IsNew)
            {
                return null;
            }

            // The lookup helpers below substitute empty objects, so AlertTemplate, TicketCategory,
            // Language and TicketPriority are never null on the result.
            ent.TableRight = right;
            ent.FieldProperties = GetFieldsProperties(ent.TableRight);
            ent.ChatTopicId = row.ChatTopicId;
            ent.Name = row.Name;
            ent.AlertRecipient = row.AlertRecipient;
            ent.AlertTemplate = GetReplyTemplate(row.AlertTemplate);
            ent.BadgeHeader = row.BadgeHeader;
            ent.TicketCategory = GetTicketCategory(row.CategoryId);
            ent.CustomQueueText = row.CustomQueueText;
            ent.Description = row.Description;
            ent.CollectConsent = row.Flags.HasFlag(ChatTopicFlag.CollectConsent);
            ent.OfflineCollectConsent = row.Flags.HasFlag(ChatTopicFlag.OfflineCollectConsent);
            ent.CustomQueueTextEnabled = row.Flags.HasFlag(ChatTopicFlag.UseCustomQueueMessage);
            ent.UseQueueOfflineForm = row.Flags.HasFlag(ChatTopicFlag.UseQueueOfflineForm);
            ent.Language = GetCustLang(row.LanguageId);
            ent.LastAccept = row.LastAccept;
            ent.WarnManagerNewChatMinutes = row.ManagerWarningNewChat;
            ent.TicketPriority = GetTicketPriority(row.PriorityId);
            ent.SecondsPrAccept = row.SecondsPrAccept;
            ent.OpeningHoursEnabled = row.UseOpeningHours.ToBool();
            ent.WarnNewChatMinutes = row.WarningNewChat;
            ent.WelcomeMessage = row.WelcomeMessage;
            ent.TicketEnabled = row.WidgetEnableTicket.ToBool();
            ent.WarnChatMessageMinutes = row.WarningChatMessage;
            ent.WarnManagerChatMessageMinutes = row.ManagerWarningChatMessage;
            ent.OfflineFormTimeLimit = row.OfflineFormTimeLimit;
            ent.OfflineFormQueueLength = row.OfflineFormQueueLength;
            ent.WidgetEnableRating = row.WidgetEnableRating.ToBool();
            ent.WidgetRatingText = row.WidgetRatingText;

            // Read right was already required above, so this block runs on every successful call
            // and OpeningHours is always set.
            if (right.HasRead)
            {
                var oh = new ChatOpeningHours();
                ent.OpeningHours = oh;

                oh.MonEnabled = row.MonEnabled.ToBool();
                oh.MonStart = ToTimeSpan(row.MonStart);
                oh.MonStop = ToTimeSpan(row.MonStop);
                oh.TueEnabled = row.TueEnabled.ToBool();
                oh.TueStart = ToTimeSpan(row.TueStart);
                oh.TueStop = ToTimeSpan(row.TueStop);
                oh.WedEnabled = row.WedEnabled.ToBool();
                oh.WedStart = ToTimeSpan(row.WedStart);
                oh.WedStop = ToTimeSpan(row.WedStop);
                oh.ThuEnabled = row.ThuEnabled.ToBool();
                oh.ThuStart = ToTimeSpan(row.ThuStart);
                oh.ThuStop = ToTimeSpan(row.ThuStop);
                oh.FriEnabled = row.FriEnabled.ToBool();
                oh.FriStart = ToTimeSpan(row.FriStart);
                oh.FriStop = ToTimeSpan(row.FriStop);
                oh.SatEnabled = row.SatEnabled.ToBool();
                oh.SatStart = ToTimeSpan(row.SatStart);
                oh.SatStop = ToTimeSpan(row.SatStop);
                oh.SunEnabled = row.SunEnabled.ToBool();
                oh.SunStart = ToTimeSpan(row.SunStart);
                oh.SunStop = ToTimeSpan(row.SunStop);
                oh.TzLocation = GetTimezoneLocation(row.TzLocationId);
                oh.UseLunchHours = row.UseLunchHours.ToBool();
                oh.LunchStart = ToTimeSpan(row.LunchStart);
                oh.LunchStop = ToTimeSpan(row.LunchStop);
            }

            // Widget settings are loaded only for rights that allow update; otherwise Widget stays
            // null, and Save skips its widget block for a null Widget.
            if (right.HasUpdate)
            {
                var ww = new ChatWidgetSettings();
                ent.Widget = ww;

                ww.AutoFaqEnabled = row.WidgetAutoFaq.ToBool();
                ww.AutoFaqCategory = GetFaqCategory(row.KbCategoryId);
                ww.Color = row.WidgetColor;
                ww.Font = row.WidgetFont;
                ww.LanguageIsoCode = row.WidgetLanguage;
                ww.OfflineFields = row.WidgetOfflineFields;
                ww.OfflineHeader = row.WidgetOfflineHeader;
                ww.OfflineMessage = row.WidgetOfflineMessage;
                ww.PostFormEnabled = row.WidgetPostForm.ToBool();
                ww.PostFormHeader = row.WidgetPostHeader;
                ww.PostFormMessage = row.WidgetPostMessage;
                ww.PostTranscriptEnabled = row.WidgetPostTranscript.ToBool();
                ww.PreFormEnabled = row.WidgetPreForm.ToBool();
                ww.PreFormMessage = row.WidgetPreMessage;
                ww.RequiredFields = row.WidgetRequiredFields;
                ww.ShowAgentPhoto = row.WidgetShowAgentPhoto.ToBool();
                ww.Size = row.Flags.HasFlag(ChatTopicFlag.WidgetSizeLarge) ? ChatWidgetSize.Large : ChatWidgetSize.Normal;
                ww.Theme = row.WidgetTheme;
                ww.WelcomeMessage = row.WidgetWelcomeMessage;
                ww.WelcomeTitle = row.WidgetWelcomeTitle;
                ww.UseAgentFirstname = row.WidgetAgentUseFirstname.ToBool();
                ww.LogoEnabled = row.WidgetShowLogo.ToBool();

                // The logo lookup filters on the topic id, so it is skipped for a row without a
                // stored id.
                if (row.ChatTopicId > 0)
                {
                    (_, ww.LogoBlobId, ww.LogoName) = GetChatTopicLogoBlob(row);
                }
            }

            // BotEnabled always mirrors the stored flag, while the bot name and script ids are
            // exposed only with the AI license and the toggle.
            ent.BotEnabled = row.BotEnabled.ToBool();
            var aiEnabled = SoContext.CurrentPrincipal?.HasLicense("zenretix.aichatbot") ?? false;
            aiEnabled &= FeatureToggle.IsOn<TextServices>();
            if (aiEnabled)
            {
                var bs = new ChatBotSettings();
                ent.BotSettings = bs;
                bs.BotName = row.BotName;
                bs.BotRegisterScriptId = row.BotRegisterScriptid;
                bs.BotSessionCreatedScriptId = row.BotSessionCreatedScriptid;
                bs.BotSessionChangedScriptId = row.BotSessionChangedScriptid;
                bs.BotMessageReceivedScriptId = row.BotMessageReceivedScriptid;
            }

            return ent;
        }

        /// <summary>
        /// Keeps hours, minutes and seconds and drops the date and milliseconds: 08:30:15.500 on
        /// any date gives 08:30:15.
        /// </summary>
        private static TimeSpan ToTimeSpan(DateTime date)
        {
            return new TimeSpan(date.Hour, date.Minute, date.Second);
        }

        /// <summary>
        /// Anchors the span to today's date with unspecified kind: 08:30 gives today at 08:30, and
        /// a span of 24 hours or more rolls into the next day.
        /// </summary>
        private static DateTime FromTimeSpan(TimeSpan ts)
        {
            return DateTime.SpecifyKind(DateTime.Today.Add(ts), DateTimeKind.Unspecified);
        }

        /// <summary>
        /// Returns the logo link id, its blob id and the blob's description for the topic, or 0, 0
        /// and null when no logo link exists; if several links match, the last record read wins.
        /// </summary>
        private static (int oldId, int oldLogoBlobId, string oldName) GetChatTopicLogoBlob(ChatTopicRow row)
        {
            var oldId = 0;
            var oldLogoBlobId = 0;
            string oldName = null;

            var select = S.NewSelect<CRM.Data.BinaryObjectLinkTableInfo>();
            var boTable = select.JoinRestriction.AddJoin<CRM.Data.BinaryObjectTableInfo>(select.Table.BinaryObjectId_InnerJoin_BinaryObject);
            select.ReturnFields.Add(select.Table.BinaryObjectLinkId, boTable.BinaryObjectId, boTable.Description);
            select.RestrictionAnd(select.Table.OwnerTable.Equal(row.TableInfo.Definition.TableNumber));
            select.RestrictionAnd(select.Table.OwnerRecord.Equal(row.ChatTopicId));
            select.RestrictionAnd(select.Table.LinkType.Equal(BlobLinkType.Logo));

            select.AddIgnoreAutoSentryTableInfo(boTable);
            select.AddIgnoreAutoSentryTableInfo(select.Table);

            foreach (var r in select.Records())
            {
                oldId = r.GetInt32(select.Table.BinaryObjectLinkId);
                oldLogoBlobId = r.GetInt32(boTable.BinaryObjectId);
                oldName = r.GetString(boTable.Description);
            }

            return (oldId, oldLogoBlobId, oldName);
        }

        /// <summary>
        /// Ids of 0 or below return an empty category without a query.
        /// </summary>
        private static KbCategory GetFaqCategory(int kbCategoryId)
        {
            if (kbCategoryId <= 0)
            {
                return new KbCategory();
            }
            var row = KbCategoryRow.GetFromIdxKbCategoryId(kbCategoryId);
            return new KbCategory()
            {
                KbCategoryId = row.KbCategoryId,
                Name = row.Name,
                Fullname = row.Fullname,
                Description = row.Description,
                ParentId = row.ParentId,
                SortOrder = row.SortOrder
            };
        }

        /// <summary>
        /// An id of 0 or below, or one TimeConverter cannot resolve, yields an empty TimeZoneData
        /// instead of null.
        /// </summary>
        private static TimeZoneData GetTimezoneLocation(int tzLocationId)
        {
            if (tzLocationId <= 0)
            {
                return new TimeZoneData();
            }
            TimeZoneData data;
            if (TimeConverter.TryGetTimeZoneDataById(tzLocationId, out data))
            {
                return data;
            }
            return new TimeZoneData();
        }

        /// <summary>
        /// This helper and the two after it replace a null lookup result with an empty object, so
        /// entity properties built from them are never null.
        /// </summary>
        private static TicketPriority GetTicketPriority(int priorityId)
        {
            return TicketPriorityImplementation.GetTicketPriority(priorityId) ?? new TicketPriority();
        }

        private static CustomerLanguage GetCustLang(int languageId)
        {
            return CustomerLanguageImplementation.GetCustomerLanguage(languageId) ?? new CustomerLanguage();
        }

        private static TicketCategory GetTicketCategory(int categoryId)
        {
            return TicketCategoryImplementation.GetTicketCategory(categoryId) ?? new TicketCategory();
        }

        /// <summary>
        /// Builds the template from whatever row the lookup returns, without an IsNew check, so the
        /// result is never null.
        /// </summary>
        private static ReplyTemplate GetReplyTemplate(int alertTemplate)
        {
            var row = ReplyTemplateRow.GetFromIdxReplyTemplateId(alertTemplate);
            return new ReplyTemplate()
            {
                ReplyTemplateId = row.ReplyTemplateId,
                Name = row.Name,
                FolderId = row.FolderId,
                Description = row.Description
            };
        }

        /// <summary>
        /// Reports whether the topic is open now. Server local time is used unless the
        /// ShowTimeZones preference is on and the topic has a time zone, in which case UTC now is
        /// converted to that zone. An unknown id yields no records, so FirstOrDefault returns
        /// false.
        /// </summary>
        public static bool IsWithinOpeningHours(int chatTopicId)
        {
            var isShowTimeZones = SoPreference.GetBool("Functions", "ShowTimeZones", false);

            var select = S.NewSelect<CRM.Data.ChatTopicTableInfo>(new int[] { chatTopicId });

            select.ReturnFields.Add(
                select.Table.UseOpeningHours,
                select.Table.MonEnabled, select.Table.MonStart, select.Table.MonStop,
                select.Table.TueEnabled, select.Table.TueStart, select.Table.TueStop,
                select.Table.WedEnabled, select.Table.WedStart, select.Table.WedStop,
                select.Table.ThuEnabled, select.Table.ThuStart, select.Table.ThuStop,
                select.Table.FriEnabled, select.Table.FriStart, select.Table.FriStop,
                select.Table.SatEnabled, select.Table.SatStart, select.Table.SatStop,
                select.Table.SunEnabled, select.Table.SunStart, select.Table.SunStop,
                select.Table.TzLocationId, select.Table.ChatTopicId,
                select.Table.UseLunchHours, select.Table.LunchStart, select.Table.LunchStop);
            var result = select.Records().Select(r =>
            {
                var chatTopicID = r.Table.ChatTopicId[r];
                var useOpeningHours = r.Table.UseOpeningHours[r] > 0;
                var monStart = r.Table.MonStart[r].TimeOfDay;
                var monEnd = r.Table.MonStop[r].TimeOfDay;
                var monEnabled = r.Table.MonEnabled[r] > 0;
                var tueStart = r.Table.TueStart[r].TimeOfDay;
                var tueEnd = r.Table.TueStop[r].TimeOfDay;
                var tueEnabled = r.Table.TueEnabled[r] > 0;
                var wedStart = r.Table.WedStart[r].TimeOfDay;
                var wedEnd = r.Table.WedStop[r].TimeOfDay;
                var wedEnabled = r.Table.WedEnabled[r] > 0;
                var thuStart = r.Table.ThuStart[r].TimeOfDay;
                var thuEnd = r.Table.ThuStop[r].TimeOfDay;
                var thuEnabled = r.Table.ThuEnabled[r] > 0;
                var friStart = r.Table.FriStart[r].TimeOfDay;
                var friEnd = r.Table.FriStop[r].TimeOfDay;
                var friEnabled = r.Table.FriEnabled[r] > 0;
                var satStart = r.Table.SatStart[r].TimeOfDay;
                var satEnd = r.Table.SatStop[r].TimeOfDay;
                var satEnabled = r.Table.SatEnabled[r] > 0;
                var sunStart = r.Table.SunStart[r].TimeOfDay;
                var sunEnd = r.Table.SunStop[r].TimeOfDay;
                var sunEnabled = r.Table.SunEnabled[r] > 0;
                var tzLocationId = r.Table.TzLocationId[r];
                var useLunchHours = r.Table.UseLunchHours[r] > 0;
                var lunchStart = r.Table.LunchStart[r].TimeOfDay;
                var lunchEnd = r.Table.LunchStop[r].TimeOfDay;

                var dateTimeNow = DateTime.Now;

                if (tzLocationId > 0 && isShowTimeZones)
                {
                    dateTimeNow = TimeConverter.ConvertFromUTC(DateTime.UtcNow, tzLocationId);
                }

                var timeOfDayNow = dateTimeNow.TimeOfDay;

                //From the checkbox on the setup of the opening hours
                if (useOpeningHours && useLunchHours && (timeOfDayNow >= lunchStart && timeOfDayNow <= lunchEnd))
                {
                    // The lunch check runs first with inclusive bounds, so at 12:15 with lunch
                    // 12:00 to 12:30 the topic is closed even inside that day's hours.
                    return false;
                }
                // Open when opening hours are off; otherwise only inside today's enabled window,
                // bounds included. Example: Tuesday 09:00 to 17:00 is open at 17:00 and closed at
                // 17:01. A window must lie within one day: start 22:00 with stop 02:00 matches no
                // time.
                if (useOpeningHours == false || //default should return isOpened == true
                    (monEnabled && dateTimeNow.DayOfWeek == DayOfWeek.Monday && timeOfDayNow >= monStart && timeOfDayNow <= monEnd) ||
                    (tueEnabled && dateTimeNow.DayOfWeek == DayOfWeek.Tuesday && timeOfDayNow >= tueStart && timeOfDayNow <= tueEnd) ||
                    (wedEnabled && dateTimeNow.DayOfWeek == DayOfWeek.Wednesday && timeOfDayNow >= wedStart && timeOfDayNow <= wedEnd) ||
                    (thuEnabled && dateTimeNow.DayOfWeek == DayOfWeek.Thursday && timeOfDayNow >= thuStart && timeOfDayNow <= thuEnd) ||
                    (friEnabled && dateTimeNow.DayOfWeek == DayOfWeek.Friday && timeOfDayNow >= friStart && timeOfDayNow <= friEnd) ||
                    (satEnabled && dateTimeNow.DayOfWeek == DayOfWeek.Saturday && timeOfDayNow >= satStart && timeOfDayNow <= satEnd) ||
                    (sunEnabled && dateTimeNow.DayOfWeek == DayOfWeek.Sunday && timeOfDayNow >= sunStart && timeOfDayNow <= sunEnd))
                {
                    return true;
                }
                return false;
            });
            return result.FirstOrDefault();
        }

        /// <summary>
        /// Convert the item into a data row ready for saving.
        /// </summary>
        private static ChatTopicUserRow ToRow(ChatTopicAgent item)
        {
            // Reuses an existing link for this topic and user, so saving the result updates it
            // instead of adding a second one; a null User is looked up as an empty string.
            var row = GetRow(item.TopicId, item.User?.AssociateId.ToString() ?? "");

            if (row == null)
            {
                row = ChatTopicUserRow.CreateNew();
            }

            row.TopicId = item.TopicId;
            row.CanListen = item.CanListen.ToShort();
            row.Notifications = item.CanNotify.ToShort();
            row.CanRespond = item.CanRespond.ToShort();
            row.Manager = item.CanManage.ToShort();

            // UserId comes from the associate-to-user mapping; callers reject 0 or less as an
            // unknown user.
            row.UserId = AssociateCache.GetCurrent().GetAssociateEjUserId(item.User?.AssociateId ?? 0);

            return row;
        }

        /// <summary>
        /// Returns null for an unsaved row; otherwise the user is resolved back through the
        /// associate cache.
        /// </summary>
        private static ChatTopicAgent FromRow(ChatTopicUserRow row)
        {
            if (row.IsNew)
            {
                return null;
            }
            var ent = new ChatTopicAgent()
            {
                TopicId = row.TopicId,
                CanListen = row.CanListen.ToBool(),
                CanNotify = row.Notifications.ToBool(),
                CanRespond = row.CanRespond.ToBool(),
                CanManage = row.Manager.ToBool()
            };

            var assocId = AssociateCache.GetCurrent().GetEjUserAssociateId(row.UserId);
            ent.User = AssociateImplementation.GetAssociate(assocId);

            return ent;
        }

        /// <summary>
        /// After the admin gate, each stored link for the topic is converted, and links whose user
        /// resolves to null are left out of the result.
        /// </summary>
        internal static ChatTopicAgent[] GetChatTopicUserAgentList(int chatTopicId)
        {
            DemandAdminRight();

            var right = GetTableRight();
            if (!right.HasRead)
            {
                throw new SoLicenseException("zenretix.chat");
            }

            var rows = ChatTopicUserRows.GetFromIdxTopicId(chatTopicId);
            var l = new List<ChatTopicAgent>();
            foreach (ChatTopicUserRow row in rows)
            {
                var ent = FromRow(row);
                if (ent.User != null)
                {
                    l.Add(ent);
                }
            }

            return l.ToArray();
        }

        internal static int GetAssociateId(string usernameOrId)
        {
            // "ej\t5" is Ej user id
            // "1234" is Assoc id
            // [1243] is name

            int associateId = 0;
            // A value after the "ej\t" prefix that fails to parse leaves ejUserId at 0 before the
            // cache lookup.
            if (usernameOrId.StartsWith("ej\t"))
            {
                int ejUserId;

                int.TryParse(usernameOrId.Substring(3), out ejUserId);
                associateId = AssociateCache.GetCurrent().GetEjUserAssociateId(ejUserId);
            }
            else
            {
                associateId = AssociateCache.GetCurrent().GetAssociateId(usernameOrId);
            }

            int intId;
            // Example: "1234" that the name lookup maps to 0 or less is used as associate id 1234
            // itself; "ej\t5" cannot use this fallback because the prefix fails integer parsing.
            if (associateId <= 0 && int.TryParse(usernameOrId, out intId))
            {
                associateId = intId; //Security checks will deal with goodness
            }

            return associateId;
        }

        internal static int GetEjUserIdForAssocId(int assocId)
        {
            return AssociateCache.GetCurrent().GetAssociateEjUserId(assocId);
        }

        /// <summary>
        /// Returns null when the user maps to no user id; otherwise the search result, which is an
        /// unsaved row when no link exists yet.
        /// </summary>
        private static ChatTopicUserRow GetRow(int chatTopicId, string usernameOrId)
        {
            var assocId = GetAssociateId(usernameOrId);
            var ejId = GetEjUserIdForAssocId(assocId);
            if (ejId <= 0)
            {
                return null;
            }

            var search = new ChatTopicUserRow.CustomSearch();
            search.Restriction = search.TableInfo.UserId.Equal(ejId)
                .And(search.TableInfo.TopicId.Equal(chatTopicId));
            return ChatTopicUserRow.GetFromCustomSearch(search);
        }

        internal static ChatTopicAgent GetChatTopicUserAgent(int chatTopicId, string usernameOrId)
        {
            DemandAdminRight();

            var row = GetRow(chatTopicId, usernameOrId);

            if (row == null || row.IsNew)
            {
                return null;
            }

            return FromRow(row);
        }

        internal static ChatTopicAgent AddChatTopicUserAgent(int chatTopicId, ChatTopicAgent chatTopicAgent)
        {
            DemandAdminRight();

            // Sets the topic id on the caller's object; because ToRow reuses an existing link,
            // adding an already linked user updates that link.
            chatTopicAgent.TopicId = chatTopicId;

            var row = ToRow(chatTopicAgent);
            if (row.UserId <= 0)
            {
                throw new ArgumentException("Unknow user");
            }

            row.Save();
            return FromRow(row);
        }

        internal static MDOListItem[] GetUserAgentList(bool forceFlat, bool onlyPresent)
        {
            var agent = new MDOAgentLocal();
            var filter = "associate=true";
            if (onlyPresent)
            {
                // With onlyPresent the filter becomes "associate=true&onlyPresent=true".
                filter += "&onlyPresent=true";
            }
            return agent.GetList("ChatUser", forceFlat, filter, false);
        }

        internal static ChatTopicEntity[] ChatTopicsForUser()
        {
            var result = new List<ChatTopicEntity>();
            var chatSessions = ChatSessionImplementation.ChatSessionsForUser();
            var topicIDs = chatSessions.Select(t => t.ChatSessionId).ToArray();
            // Each id goes through GetFromId, so every lookup repeats the rights check and an id
            // with no stored topic adds a null entry.
            foreach (var topicID in topicIDs)
            {
                var topic = GetFromId(topicID);
                result.Add(topic);
            }
            return result.ToArray();
        }

        internal static ChatTopicAgent UpdateChatTopicUserAgent(int chatTopicId, string username, ChatTopicAgent chatTopicAgent)
        {
            DemandAdminRight();
            if (chatTopicAgent == null)
            {
                throw new ArgumentNullException("chatTopicAgent");
            }

            chatTopicAgent.TopicId = chatTopicId;
            chatTopicAgent.User = chatTopicAgent.User ?? new Associate();
            // The username string decides whom to update: any AssociateId on the posted User is
            // overwritten with the resolved id, and a null User is replaced first.
            chatTopicAgent.User.AssociateId = GetAssociateId(username);

            var row = ToRow(chatTopicAgent);

            if (row.UserId <= 0)
            {
                throw new ArgumentException("Unknow user " + username);
            }

            row.Save();
            return FromRow(row);
        }

        internal static void DeleteChatTopicUserAgent(int chatTopicId, string username)
        {
            DemandAdminRight();

            var row = GetRow(chatTopicId, username);

            if (row != null && !row.IsNew)
            {
                row.Delete();
            }
        }

        /// <summary>
        /// Picks the first usable identifier in order: associate id, then "ej\t" plus the user id,
        /// then the name, else an empty string. Example: AssociateId 0 and EjUserId 5 give "ej\t5",
        /// the form GetAssociateId parses.
        /// </summary>
        private static string GetUserIdOrNameFromUserAgent(CRM.Services.Associate user)
        {
            string foundChatUser = "";
            if (user.AssociateId > 0)
            {
                foundChatUser = user.AssociateId.ToString();
            }
            if (foundChatUser.IsNullOrEmpty() && user.EjUserId > 0)
            {
                foundChatUser = "ej\t" + user.EjUserId.ToString();
            }
            if (foundChatUser.IsNullOrEmpty() && !user.Name.IsNullOrEmpty())
            {
                foundChatUser = user.Name;
            }

            return foundChatUser;
        }

        /// <summary>
        /// Makes the stored agent list match the posted one: each posted agent is updated or added,
        /// the remaining stored links are deleted in one batch, and the fresh list is returned.
        /// </summary>
        internal static ChatTopicAgent[] UpdateChatTopicUserAgents(int chatTopicId, ChatTopicAgent[] chatTopicAgents)
        {
            DemandAdminRight();
            if (chatTopicAgents == null)
            {
                throw new ArgumentNullException("chatTopicAgents");
            }

            //
            // Remove agents no longer on list
            //
            var dict = ChatTopicUserRows.GetFromIdxTopicId(chatTopicId)
                .OfType<ChatTopicUserRow>()
                .ToDictionary(x => x.UserId, x => x.ChatTopicUserId);

            // dict maps each stored link's user id to its link id; ToDictionary throws if two
            // links share a user id.
            foreach (var ent in chatTopicAgents)
            {
                var key = GetUserIdOrNameFromUserAgent(ent.User);

                var saved = UpdateChatTopicUserAgent(chatTopicId, key, ent);

                // Entries are removed by the posted agent's EjUserId, and every entry still left
                // after the loop is deleted below.
                if (dict.ContainsKey(ent.User.EjUserId))
                {
                    dict.Remove(ent.User.EjUserId);
                }
            }

            // Each remaining link is deleted by primary key, and all deletes run together in a
            // single batch execution.
            var save = new BatchSave();
            var chatTopicUserTable = TablesInfo.GetChatTopicUserTableInfo();
            foreach (var kvp in dict)
            {
                var del = S.NewDelete("UpdateChatTopicUserAgents");
                del.SetPrimaryKey(chatTopicUserTable.PrimaryKeyField);
                del.SetPrimaryKeyValue(S.Parameter(kvp.Value));
                save.Add(del);
            }

            save.ExecuteNonQuery();

            return GetChatTopicUserAgentList(chatTopicId);
        }

        internal static ChatSessionEntity CreateChatSessionForTopic(int chatTopicId)
        {
            var chatTopicRow = ChatTopicRow.GetFromIdxChatTopicId(chatTopicId);
            if (chatTopicRow.IsNew)
            {
                // A topic id with no stored row throws before any session is created.
                throw new SoNotFoundException(string.Format("Chat topic {0} does not exist", chatTopicId), asUser: false);
            }

            var newChatSession = ChatSessionEntityImplementation.CreateDefault();
            newChatSession.TopicId = chatTopicId;
            newChatSession.WhenStarted = DateTime.Now;
            // The chatbot starts active only when the topic's stored bot flag is set.
            newChatSession.ChatbotIsActive = chatTopicRow.BotEnabled.ToBool();
            // Each session gets a fresh GUID string as its key, so two calls for the same topic
            // never share one.
            newChatSession.SessionKey = Guid.NewGuid().ToString();

            return ChatSessionEntityImplementation.Save(newChatSession);
        }
    }
}
