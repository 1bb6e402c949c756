// Stand-in for CAD host A's managed API (not the host itself): its host side is internal, for the
// stand-in host program and the tests.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("AutoCADHost")]
[assembly: InternalsVisibleTo("BackEnd.Tests")]
