// Namespaces that files of this part name in a `using` directive and that hold no class in this
// source. Declaring them lets those directives bind; a class that turns out to be missing goes into
// its own file under its namespace.
namespace ZenreTix.CRM.Attributes { }
namespace ZenreTix.CRM.Behavior { }
namespace ZenreTix.CRM.ConfigurationManagement { }
namespace ZenreTix.CRM.Database { }
namespace ZenreTix.CRM.Database.Queries { }
namespace ZenreTix.CRM.Internal { }
namespace ZenreTix.CRM.Language { }
namespace ZenreTix.CRM.Logging { }
namespace ZenreTix.CRM.Schema { }
namespace ZenreTix.CRM.Serialization { }
namespace ZenreTix.ConfigurationInjection { }
namespace ZenreTix.Diagnostics.OperationStatistics { }
namespace ZenreTix.Extensions.Diagnostics { }
namespace ZenreTix.Scheduler { }
namespace ZenreTix.Services.FileService { }
namespace ZenreTix.SoAccess { }
namespace ZenreTix.Text { }
namespace ZenreTix.Threading.AmbientContext { }
namespace ZenreTix.Util.ConnectionInfo { }
