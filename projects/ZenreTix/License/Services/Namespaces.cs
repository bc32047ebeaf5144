// Namespaces that files of this part name in a `using` directive and that hold no class in this
// source. Declaring them lets those directives bind; a class that turns out to be missing goes into
// its own file under its namespace.
namespace ZenreTix.License.Services { }
