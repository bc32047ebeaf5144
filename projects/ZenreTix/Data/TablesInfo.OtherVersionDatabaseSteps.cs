/*
 * Records each database step set as a DatabaseStep attribute on TablesInfo, giving its name,
 * current step number and release state. Thirty sets are declared this way. All of them can sit on
 * one class because the attribute's TypeId is per instance. Each attribute builds a
 * DictionaryStepInfo from its three arguments.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Data
{
    // Each set lists only its own step number, and the numbers are independent across sets.
    // CollaborationMeeting is the one marked Rejected, while every other set is Stable.
    [DatabaseStep("ai", 1, StepModel.ReleaseState.Stable)]
    [DatabaseStep("CollaborationMeeting", 1 , StepModel.ReleaseState.Rejected)]
    [DatabaseStep("configurablescreens", 11, StepModel.ReleaseState.Stable)]
    [DatabaseStep("Copilot", 2 , StepModel.ReleaseState.Stable)]
    [DatabaseStep("CRMScript", 11, StepModel.ReleaseState.Stable)]
    [DatabaseStep("dashboard", 24, StepModel.ReleaseState.Stable)]
    [DatabaseStep("ExternalOwner", 1, StepModel.ReleaseState.Stable)]
    [DatabaseStep("forms", 11, StepModel.ReleaseState.Stable)]
    [DatabaseStep("inbox", 12, StepModel.ReleaseState.Stable)]
    [DatabaseStep("invitation", 6, StepModel.ReleaseState.Stable)]
    [DatabaseStep("Mailings", 16, StepModel.ReleaseState.Stable)]
    [DatabaseStep("NewFollowupDialog", 4, StepModel.ReleaseState.Stable)]
    [DatabaseStep("NewSelection", 11, StepModel.ReleaseState.Stable)]
    [DatabaseStep("Notifications", 2, StepModel.ReleaseState.Stable)]
    [DatabaseStep("Online", 1, StepModel.ReleaseState.Stable)]
    [DatabaseStep("Optimization", 2, StepModel.ReleaseState.Stable)]
    [DatabaseStep("Pocket", 6, StepModel.ReleaseState.Stable)]
    [DatabaseStep("R_Service", 3, StepModel.ReleaseState.Stable)]
    [DatabaseStep("SubscriptionMgmt", 7, StepModel.ReleaseState.Stable)]
    [DatabaseStep("SuperId", 3, StepModel.ReleaseState.Stable)]
    [DatabaseStep("targets", 8, StepModel.ReleaseState.Stable)]
    [DatabaseStep("TechnicalDebt", 1, StepModel.ReleaseState.Stable)]
    [DatabaseStep("UserPreference", 4, StepModel.ReleaseState.Stable)]
    [DatabaseStep("Webhooks", 4, StepModel.ReleaseState.Stable)]
    [DatabaseStep("Workflows", 22, StepModel.ReleaseState.Stable)]

    [DatabaseStep("ZenreTix", 148, StepModel.ReleaseState.Stable)] // base step
    [DatabaseStep("ConsentManagement", 23, StepModel.ReleaseState.Stable)]
    [DatabaseStep("CS", 72, StepModel.ReleaseState.Stable)]
    [DatabaseStep("customerCenter", 27, StepModel.ReleaseState.Stable)]

    [DatabaseStep("chat", 22, StepModel.ReleaseState.Stable)]
    [ExcludeFromCodeCoverage]
    public static partial class TablesInfo
    {
        // A parameterless signature for producing a TableInfo.
        private delegate TableInfo TableInfoCreator();
    }
}
