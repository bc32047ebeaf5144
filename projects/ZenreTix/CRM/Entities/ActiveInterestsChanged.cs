namespace ZenreTix.CRM.Entities;

/// <summary>Signature for the OnActiveInterestsChanged event.</summary>
public delegate void ActiveInterestsChanged(int activeInterests);
