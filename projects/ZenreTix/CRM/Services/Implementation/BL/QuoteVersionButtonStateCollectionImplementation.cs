/*
 * Builds the buttons a quote dialog shows for one quote version: a state badge, a list of action
 * buttons and an optional recalculate button. The public entry point loads the version, its quote
 * and its sale through one QuoteManager. It then decides whether the quote is already tied to an
 * order and works out a lock or error reason. A switch on the version state picks the action
 * buttons, each made by a small private factory that enables the button only when it gets no
 * disable reason and otherwise shows that reason as its tooltip. Last, the recalculate button is
 * built from the lock flag and the sale status, unless the quote is ordered or a branch turned
 * actions off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Sale;
using ZenreTix.CRM.Security;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// All members are static and no fields are kept, so every call reads the quote data again and
    /// calls do not depend on each other.
    /// </summary>
    public static class QuoteVersionButtonStateCollectionImplementation
    {
        /// <summary>
        /// Each call rebuilds the collection from scratch: one QuoteManager lookup, a scan of the
        /// quote's versions and, for Sold versions only, a sale type query and a connector
        /// capability check.
        /// </summary>
        [Obsolete("Quote refactoring")]
        public static QuoteVersionButtonStateCollection GetQuoteVersionButtonStateCollection(int quoteVersionId, int activeQuoteAlternativeId)
        {
            QuoteVersionButtonStateCollection result = new QuoteVersionButtonStateCollection();

            // The manager is found from the version id alone; the sale row and the quote below
            // both come from it, so all later checks refer to the same quote.
            QuoteManager quoteVersionManager = QuoteManager.FromQuoteVersionId(quoteVersionId);
            SaleRow mySale = quoteVersionManager.SaleRow;
            QuoteInfo svcQuote = quoteVersionManager.GetQuote(quoteVersionManager.QuoteId);

            // Cleared by the Lost, Sent, DraftNotApproved, DraftApproved and DraftNeedsApproval
            // branches under some sale statuses; when false, no recalculate button is built.
            bool allowActions = true;
            // A non-empty ERP order key marks the quote as ordered. The loop below also counts any
            // version that is Sold, or Archived from Sold (the order state sync archives the sold
            // version). Once the quote is ordered, the Draft, DraftApproved and Archived branches
            // add no buttons and the recalculate button is skipped.
            bool bQuoteIsLinkedToOrder = !string.IsNullOrEmpty(svcQuote.ERPOrderKey);

            // Check if one of the quote versions has been used to place an order.
            if (!bQuoteIsLinkedToOrder)
            {
                foreach (QuoteVersionInfo qv in quoteVersionManager.GetQuoteVersions())
                {
                    // The scan stops at the first version that counts as ordered, since one is
                    // enough to mark the whole quote.
                    if (qv.State == QuoteVersionStateInfo.Sold || (qv.State == QuoteVersionStateInfo.Archived && qv.ArchivedState == QuoteVersionStateInfo.Sold))
                    {
                        bQuoteIsLinkedToOrder = true;
                        break;
                    }
                }
            }

            QuoteVersionInfo myQv = quoteVersionManager.GetQuoteVersion(quoteVersionId);
            QuoteVersionStateInfo qvState = myQv.State;
            // The state badge is set for every version state, including states the switch below
            // has no case for; such states end with an empty action list.
            result.StateImage = GetStateImageAndText(myQv);

            // DraftNotApproved, Lost and Archived versions are locked. The lock reason is set before the
            // Error status check, so a locked version in error shows the lock reason, not the
            // error one.
            bool locked = (qvState == QuoteVersionStateInfo.DraftNotApproved || qvState == QuoteVersionStateInfo.Lost || qvState == QuoteVersionStateInfo.Archived);

            // Stays null for an unlocked version without error status, and null means enabled to
            // every factory below.
            string versionReasonDisabled = null;
            if (locked)
            {
                versionReasonDisabled = "[SR_QUOTE_REASON_VERSIONISLOCKED]";
            }
            else if (myQv.Status == QuoteStatusInfo.Error)
            {
                versionReasonDisabled = "[SR_QUOTE_REASON_STATUSERROR_NOACTIONS]";
            }

            // Used only in the Sold branch, to ask whether the quote's connector can report order
            // state.
            var qa = new QuoteAgentLocal();
            string placeOrderDisabledReason = null;
            List<QuoteVersionButtonState> actions = new List<QuoteVersionButtonState>();

            // Only the Draft, DraftApproved and Archived branches check whether the quote is
            // ordered; the other branches add their buttons whatever the order link.
            switch (qvState)
            {
                case QuoteVersionStateInfo.Draft:
                    if (!bQuoteIsLinkedToOrder)
                    {
                        // This uses only the sale status, not versionReasonDisabled, so a Draft
                        // version in Error status still gets an enabled Update prices button on an
                        // open sale.
                        var disabled = mySale.Status == SaleStatus.Won ? "[SR_QUOTE_REASON_SALEISSOLD]"
                            : mySale.Status == SaleStatus.Lost ? "[SR_QUOTE_REASON_SALEISLOST]" : null;
                        actions.Add(GetUpdatePrices(disabled));
                    }
                    break;
                case QuoteVersionStateInfo.DraftApproved:
                    if (!bQuoteIsLinkedToOrder)
                    {
                        if (mySale.Status == SaleStatus.Won)
                        {
                            // On a won sale Send is always disabled, while place order depends
                            // only on CanPlaceOrderNowReason.
                            actions.Add(GetSend("[SR_QUOTE_REASON_SALEISSOLD]"));
                            actions.Add(GetRecalculateVersionAndPlaceOrderIfPossible(CanPlaceOrderNowReason(svcQuote.QuoteConnectionId)));
                        }
                        else if (mySale.Status == SaleStatus.Lost)
                        {
                            // For an approved version on a lost sale, no action buttons are added
                            // and the recalculate button is suppressed.
                            allowActions = false;
                        }
                        else
                        {
                            // If the version has no reason of its own, the place-order reason is
                            // used instead, so both buttons below end up with the same reason.
                            if (StringExtensions.IsNullOrEmpty(versionReasonDisabled) && !string.IsNullOrEmpty(placeOrderDisabledReason))
                                versionReasonDisabled = placeOrderDisabledReason;

                            // Example: a version in Error status gets the error reason here, so
                            // Send and place order are both disabled and both show that reason as
                            // their tooltip.
                            actions.Add(GetRecalculateVersionAndSendIfPossible(versionReasonDisabled));
                            actions.Add(GetRecalculateVersionAndPlaceOrderIfPossible(String.IsNullOrEmpty(versionReasonDisabled) ? CanPlaceOrderNowReason(svcQuote.QuoteConnectionId) : versionReasonDisabled));
                        }

                    }
                    break;
                case QuoteVersionStateInfo.Archived:
                    if (!bQuoteIsLinkedToOrder)
                    {
                        // Archived versions are locked, but only the sale status decides here: the
                        // make active button is enabled only while the sale is neither won nor
                        // lost.
                        if (mySale.Status == SaleStatus.Won)
                            actions.Add(GetMakeActive("[SR_QUOTE_REASON_SALEISSOLD]"));
                        else if (mySale.Status == SaleStatus.Lost)
                            actions.Add(GetMakeActive("[SR_QUOTE_REASON_SALEISLOST]"));
                        else
                            actions.Add(GetMakeActive(null));
                    }

                    break;
                case QuoteVersionStateInfo.Lost:
                    // A Lost version is locked, yet this branch ignores versionReasonDisabled; on
                    // an open sale clone and place order can both be enabled.
                    if (mySale.Status == SaleStatus.Won)
                    {
                        actions.Add(GetRecalculateVersionAndPlaceOrderIfPossible(CanPlaceOrderNowReason(svcQuote.QuoteConnectionId)));
                    }
                    else if (mySale.Status == SaleStatus.Lost)
                    {
                        allowActions = false;
                    }
                    else
                    {
                        actions.Add(GetCloneVersion(null));
                        actions.Add(GetRecalculateVersionAndPlaceOrderIfPossible(CanPlaceOrderNowReason(svcQuote.QuoteConnectionId)));
                    }

                    break;
                case QuoteVersionStateInfo.DraftNeedsApproval:
                    // Example: an approvable version on a won sale with no error gets the sold
                    // reason, so Approve and Reject show but are disabled; with Error status the
                    // error reason is kept instead.
                    if (mySale.Status == SaleStatus.Lost)
                    {
                        allowActions = false;
                    }
                    else
                    {
                        if (mySale.Status == SaleStatus.Won && StringExtensions.IsNullOrEmpty(versionReasonDisabled))
                            versionReasonDisabled = "[SR_QUOTE_REASON_SALEISSOLD]";

                        // The current user's function right decides between Approve plus Reject
                        // and a single Edit button; both paths get the same disable reason.
                        if (FunctionRightCache.GetCurrent().HasFunctionRight("quote-can-approve"))
                        {
                            actions.Add(GetApprove(versionReasonDisabled));
                            actions.Add(GetReject(versionReasonDisabled));
                        }
                        else
                        {
                            actions.Add(GetEdit(versionReasonDisabled));
                        }
                    }

                    break;
                case QuoteVersionStateInfo.Sent:
                    // Set before the sale check, so a Sent version never gets a recalculate
                    // button, whatever the sale status.
                    allowActions = false;
                    if (mySale.Status == SaleStatus.Won)
                    {
                        actions.Add(GetRecalculateVersionAndPlaceOrderIfPossible(CanPlaceOrderNowReason(svcQuote.QuoteConnectionId)));
                    }
                    else if (mySale.Status != SaleStatus.Lost)
                    {
                        actions.Add(GetSend(versionReasonDisabled));
                        actions.Add(GetRecalculateVersionAndPlaceOrderIfPossible(String.IsNullOrEmpty(versionReasonDisabled) ? CanPlaceOrderNowReason(svcQuote.QuoteConnectionId) : versionReasonDisabled));
                    }

                    break;
                // On an open sale Edit is enabled and allowActions stays true, so the recalculate
                // button is still built but disabled with the lock reason.
                case QuoteVersionStateInfo.DraftNotApproved:
                    if (mySale.Status == SaleStatus.Won)
                    {
                        // On a won sale a not-approved version still shows Edit, but disabled, and no
                        // recalculate button is built.
                        actions.Add(GetEdit("[SR_QUOTE_REASON_SALEISSOLD]"));
                        allowActions = false;
                    }
                    else if (mySale.Status == SaleStatus.Lost)
                    {
                        allowActions = false;
                    }
                    else
                    {
                        actions.Add(GetEdit(null));
                    }

                    break;
                case QuoteVersionStateInfo.Sold:
                    // For a sold version on a lost sale, the buttons stay visible but are disabled
                    // with the sale-lost reason.
                    if (mySale.Status == SaleStatus.Lost)
                    {
                        actions.Add(GetSendConfirmation("[SR_QUOTE_REASON_SALEISLOST]"));
                        if (qa.CanConnectorProvideCapability(svcQuote.QuoteConnectionId, "iorderconsumer_provide_orderstate"))
                            actions.Add(GetGetOrderState("[SR_QUOTE_REASON_SALEISLOST]"));
                    }
                    else
                    {
                        // Reads the confirmation template of the sale's sale type; if no row
                        // matches, FirstOrDefault gives zero, which counts as no template.
                        var confirmationTemplate = S.NewSelect<SaleTypeTableInfo>(t => t.SaleTypeId.Equal(mySale.SaleTypeId))
                            .Records(t => t.ConfirmationLinesTemplate).Select(r => r.Table.ConfirmationLinesTemplate[r]).FirstOrDefault();

                        // Confirmation is enabled only when a non-zero template is found;
                        // otherwise the button shows but names the missing template.
                        actions.Add(GetSendConfirmation(confirmationTemplate != 0 ? null : "[SR_QUOTE_NOCONFIRMATIONTEMPLATE]"));
                        // The order state button is added only when the connector offers the
                        // capability; when it is added on an open sale it is always enabled.
                        if (qa.CanConnectorProvideCapability(svcQuote.QuoteConnectionId, "iorderconsumer_provide_orderstate"))
                            actions.Add(GetGetOrderState(null));
                    }
                    break;
            }

            // The list is copied to an array, so the result does not share the list used while
            // building.
            result.ActionButtons = actions.ToArray();

            // Note that you cannot recalculate when the order has been generated
            if (!bQuoteIsLinkedToOrder && allowActions)
            {
                // Reasons are checked in order and the first one that applies wins: lock, then
                // place-order reason, then lost sale, then won sale. Example: an unlocked Draft on
                // a won sale ends disabled with the sold tooltip.
                string tooltip = locked ? "[SR_QUOTE_REASON_VERSIONISLOCKED]" : "[SR_QUOTE_QUOTEDIALOG_RECALCULATE_TOOLTIP]";
                bool enabled = !locked;
                if (enabled && !string.IsNullOrEmpty(placeOrderDisabledReason))
                {
                    tooltip = placeOrderDisabledReason;
                    enabled = false;
                }

                if (enabled && mySale.Status == SaleStatus.Lost)
                {
                    tooltip = "[SR_QUOTE_REASON_SALEISLOST]";
                    enabled = false;
                }

                if (enabled && mySale.Status == SaleStatus.Won)
                {
                    tooltip = "[SR_QUOTE_REASON_SALEISSOLD]";
                    enabled = false;
                }

                result.RecalculateButton = new QuoteVersionButtonState
                {
                    Action = QuoteVersionButtonAction.ValidateVersion,
                    ImageHint = "SmallIcon/Quote_Calculate",
                    DisplayText = "[SR_QUOTE_QUOTEDIALOG_RECALCULATE]",
                    TooltipText = tooltip,
                    Enabled = enabled
                };
            }

            // When the recalculate step is skipped, RecalculateButton keeps whatever the
            // collection's constructor gave it.
            return result;
        }

        /// <summary>
        /// The result is used as the disable reason for place-order buttons, where null or empty
        /// means enabled.
        /// </summary>
        private static string CanPlaceOrderNowReason(int connectionId)
        {
            return null;
        }

        /// <summary>
        /// Every factory below follows the same rule: a null or empty reason gives an enabled
        /// button with its default tooltip, and any other text disables it and becomes the tooltip.
        /// </summary>
        private static QuoteVersionButtonState GetUpdatePrices(string disableWhyReason)
        {
            bool enabled = string.IsNullOrEmpty(disableWhyReason);
            return new QuoteVersionButtonState
            {
                Action = QuoteVersionButtonAction.UpdatePrices,
                ImageHint = "SmallIcon/Quote_Calculate",
                DisplayText = "[SR_QUOTE_DIALOGHEADER_UPDATEPRICES]",
                TooltipText = !enabled ? disableWhyReason : "[SR_QUOTE_DIALOGHEADER_UPDATEPRICES_TOOLTIP]",
                Enabled = enabled
            };
        }

        private static QuoteVersionButtonState GetSend(string disableWhyReason)
        {
            bool enabled = string.IsNullOrEmpty(disableWhyReason);
            return new QuoteVersionButtonState
            {
                Action = QuoteVersionButtonAction.Send,
                ImageHint = "SmallIcon/Quote_Send",
                DisplayText = "[SR_QUOTE_DIALOGHEADER_SEND]",
                TooltipText = !enabled ? disableWhyReason : "[SR_QUOTE_DIALOGHEADER_SEND_TOOLTIP]",
                Enabled = enabled
            };
        }

        /// <summary>
        /// Shares the Send icon and caption with GetSend but carries a different action and
        /// tooltip, so the two differ only in what happens on click.
        /// </summary>
        private static QuoteVersionButtonState GetRecalculateVersionAndSendIfPossible(string disableWhyReason)
        {
            bool enabled = string.IsNullOrEmpty(disableWhyReason);
            return new QuoteVersionButtonState
            {
                Action = QuoteVersionButtonAction.ValidateVersionAndSendIfPossible,
                ImageHint = "SmallIcon/Quote_Send",
                DisplayText = "[SR_QUOTE_DIALOGHEADER_SEND]",
                TooltipText = !enabled ? disableWhyReason : "[SR_QUOTE_DIALOGHEADER_RECALCULATE_AND_SEND_TOOLTIP]",
                Enabled = enabled
            };
        }

        private static QuoteVersionButtonState GetEdit(string disableWhyReason)
        {
            bool enabled = string.IsNullOrEmpty(disableWhyReason);
            return new QuoteVersionButtonState
            {
                Action = QuoteVersionButtonAction.Edit,
                ImageHint = "SmallIcon/Quote_Edit",
                DisplayText = "[SR_QUOTE_DIALOGHEADER_EDIT]",
                TooltipText = !enabled ? disableWhyReason : "[SR_QUOTE_DIALOGHEADER_EDIT_TOOLTIP]",
                Enabled = enabled
            };
        }

        /// <summary>
        /// Shows the Edit caption and icon, but its action is CloneVersion and it has its own
        /// tooltip.
        /// </summary>
        private static QuoteVersionButtonState GetCloneVersion(string disableWhyReason)
        {
            bool enabled = string.IsNullOrEmpty(disableWhyReason);
            return new QuoteVersionButtonState
            {
                Action = QuoteVersionButtonAction.CloneVersion,
                ImageHint = "SmallIcon/Quote_Edit",
                DisplayText = "[SR_QUOTE_DIALOGHEADER_EDIT]",
                TooltipText = !enabled ? disableWhyReason : "[SR_QUOTE_DIALOGHEADER_CLONE_EDIT_TOOLTIP]",
                Enabled = enabled
            };
        }

        /// <summary>
        /// Builds the button with the make active caption and tooltip; its action value is the same
        /// CloneVersion that GetCloneVersion uses.
        /// </summary>
        private static QuoteVersionButtonState GetMakeActive(string disableWhyReason)
        {
            bool enabled = string.IsNullOrEmpty(disableWhyReason);
            return new QuoteVersionButtonState
            {
                Action = QuoteVersionButtonAction.CloneVersion,
                ImageHint = "SmallIcon/Quote_Edit",
                DisplayText = "[SR_QUOTE_DIALOGHEADER_MAKEACTIVE]",
                TooltipText = !enabled ? disableWhyReason : "[SR_QUOTE_DIALOGHEADER_MAKEACTIVE_TOOLTIP]",
                Enabled = enabled
            };
        }

        private static QuoteVersionButtonState GetApprove(string disableWhyReason)
        {
            bool enabled = string.IsNullOrEmpty(disableWhyReason);
            return new QuoteVersionButtonState
            {
                Action = QuoteVersionButtonAction.Approve,
                ImageHint = "SmallIcon/QuoteApprove_Btn",
                DisplayText = "[SR_QUOTE_DIALOGHEADER_APPROVE]",
                TooltipText = !enabled ? disableWhyReason : "[SR_QUOTE_DIALOGHEADER_APPROVE_TOOLTIP]",
                Enabled = enabled
            };
        }

        private static QuoteVersionButtonState GetReject(string disableWhyReason)
        {
            bool enabled = string.IsNullOrEmpty(disableWhyReason);
            return new QuoteVersionButtonState
            {
                Action = QuoteVersionButtonAction.Reject,
                ImageHint = "SmallIcon/QuoteReject_Btn",
                DisplayText = "[SR_QUOTE_DIALOGHEADER_DECLINE]",
                TooltipText = !enabled ? disableWhyReason : "[SR_QUOTE_DIALOGHEADER_DECLINE_TOOLTIP]",
                Enabled = enabled
            };
        }

        /// <summary>
        /// Used by the DraftApproved, Lost and Sent branches, each of which passes either a sale or
        /// version reason or the result of CanPlaceOrderNowReason.
        /// </summary>
        private static QuoteVersionButtonState GetRecalculateVersionAndPlaceOrderIfPossible(string disableWhyReason)
        {
            bool enabled = string.IsNullOrEmpty(disableWhyReason);
            return new QuoteVersionButtonState
            {
                Action = QuoteVersionButtonAction.ValidateVersionAndPlaceOrderIfPossible,
                ImageHint = "SmallIcon/Quote_Place",
                DisplayText = "[SR_QUOTE_DIALOGHEADER_PLACEORDER]",
                TooltipText = !enabled ? disableWhyReason : "[SR_QUOTE_DIALOGHEADER_RECALCULATE_AND_PLACEORDER_TOOLTIP]",
                Enabled = enabled
            };
        }

        private static QuoteVersionButtonState GetSendConfirmation(string disableWhyReason)
        {
            bool enabled = string.IsNullOrEmpty(disableWhyReason);
            return new QuoteVersionButtonState
            {
                Action = QuoteVersionButtonAction.SendConfirmation,
                ImageHint = "SmallIcon/Quote_Send",
                DisplayText = "[SR_QUOTE_DIALOGHEADER_SHOWCONFIRMATION]",
                TooltipText = !enabled ? disableWhyReason : "[SR_QUOTE_DIALOGHEADER_SHOWCONFIRMATION_TOOLTIP]",
                Enabled = enabled
            };
        }

        /// <summary>
        /// Added only for Sold versions and only when the connector reports the order state
        /// capability.
        /// </summary>
        private static QuoteVersionButtonState GetGetOrderState(string disableWhyReason)
        {
            bool enabled = string.IsNullOrEmpty(disableWhyReason);
            return new QuoteVersionButtonState
            {
                Action = QuoteVersionButtonAction.GetOrderState,
                ImageHint = "SmallIcon/Refresh",
                DisplayText = "[SR_QUOTE_DIALOGHEADER_ORDERSTATE]",
                TooltipText = !enabled ? disableWhyReason : "[SR_QUOTE_DIALOGHEADER_ORDERSTATE_TOOLTIP]",
                Enabled = enabled
            };
        }

        /// <summary>
        /// Maps the version state to the QuoteVersionState enum and lets QuoteManager choose image,
        /// text and tooltip from that state and the expiration date. The result is a badge with
        /// Action None that is always enabled.
        /// </summary>
        public static QuoteVersionButtonState GetStateImageAndText(QuoteVersionInfo quoteVersion)
        {
            string stateImage;
            string stateText;
            string stateTooltip;
            QuoteManager.GetStateImageAndText(EnumUtil.MapEnums<QuoteVersionStateInfo, QuoteVersionState>(quoteVersion.State), quoteVersion.ExpirationDate, out stateImage, out stateText, out stateTooltip);

            return new QuoteVersionButtonState
            {
                Action = QuoteVersionButtonAction.None,
                ImageHint = stateImage,
                DisplayText = stateText,
                TooltipText = stateTooltip,
                Enabled = true
            };
        }
    }
}
