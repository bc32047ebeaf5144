using System.Collections.Generic;

namespace ZenreTix.CRM.Entities.Providers;

/// <summary>
/// The user-defined field values of an info object: field number to the value as text.
/// </summary>
public class InfoUdefDict : Dictionary<int, string>
{
}
