using System.Runtime.CompilerServices;

// The tests call the add-in's internal members as its own start-up and ribbon code do.
[assembly: InternalsVisibleTo("AddIn.Tests")]
