// Namespaces of the CD dictionary tools that files of this program name in a using directive, but
// that hold no types: the types those files use stand in the other CD namespaces. Declaring them lets
// those directives bind.
namespace ZenreTix.CD.CorrelationTable { }
namespace ZenreTix.CD.DAL { }
namespace ZenreTix.CD.Sales.Dao { }
namespace ZenreTix.CD.Sales.Dto { }
namespace ZenreTix.CD.Sync { }
namespace ZenreTix.CD.DSL.ConceptModel.V1 { }
namespace ZenreTix.CD.DSL.Database { }
namespace ZenreTix.CD.DSL.Elements { }
namespace ZenreTix.CD.DSL.Implementation.PluginSupport { }
namespace ZenreTix.CD.DSL.Protocol { }
namespace ZenreTix.CD.DSL.Rows { }
namespace ZenreTix.CD.DSL.UserDataFieldSerializer { }
