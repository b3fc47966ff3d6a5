using System.Runtime.CompilerServices;

// 003 (the FS fork of this library) builds on the classes here; the tests drive the report jobs (003's build reports to compare).
[assembly: InternalsVisibleTo("BelteVex.FSReporting")]
[assembly: InternalsVisibleTo("Dorreren.Reporting.Tests")]
[assembly: InternalsVisibleTo("BelteVex.FSReporting.Tests")]
