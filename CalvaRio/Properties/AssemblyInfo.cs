using System.Runtime.CompilerServices;

// The tests check the internal verifications and resources.
[assembly: InternalsVisibleTo("CalvaRio.Tests")]
