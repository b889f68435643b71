using System.Runtime.CompilerServices;

// The message and framing classes are internal; the tests check them directly.
[assembly: InternalsVisibleTo("Backend.Tests")]
