using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyVersion("1.0")]

// The tests call the add-in's internal members as its own start-up and ribbon code do.
[assembly: InternalsVisibleTo("AddIn.Tests")]
