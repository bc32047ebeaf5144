using System.Reflection;

// The version of this build of NetServer (NetServerVersion.Version): that of its web-service contract (CRM.Security.ServiceDescriptor).
[assembly: AssemblyVersion("11.13.0.0")]
