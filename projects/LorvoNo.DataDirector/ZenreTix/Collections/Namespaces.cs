// Namespaces of the CRM that files of this part name in a `using` directive and that hold no class
// (the CRM assembly declares them empty, and an empty namespace does not reach another assembly).
// Declaring them here lets those directives bind; a class that turns out to be missing goes into the
// CRM part that owns its namespace.
namespace ZenreTix.Collections { }
namespace ZenreTix.CRM.Database { }
namespace ZenreTix.CRM.Logging { }
namespace ZenreTix.CRM.Messages { }
namespace ZenreTix.CRM.RelatedSearch { }
namespace ZenreTix.CRM.Rights { }
namespace ZenreTix.CRM.Rows.UDEF { }
namespace ZenreTix.CRM.Services.Rows { }
namespace ZenreTix.Data.Query { }
namespace ZenreTix.Data.Schema { }
namespace ZenreTix.Data.Visitors { }
namespace ZenreTix.Service { }
namespace ZenreTix.Singletons { }
