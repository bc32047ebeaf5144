/// <summary>
/// Holds a single constant namespace URI string for use within the assembly.
/// </summary>
internal static class PluginVersion
{
  public const string ServiceNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Plugin/7.0.0.0";
}
