using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("mbe.Example")]
[assembly: InternalsVisibleTo("mbe.Tests")]
