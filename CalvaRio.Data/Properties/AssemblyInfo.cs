using System.Runtime.CompilerServices;

// ChangeMatrix is built by the program's revision view and checked by the tests.
[assembly: InternalsVisibleTo("CalvaRio")]
[assembly: InternalsVisibleTo("CalvaRio.Tests")]
