using System.Runtime.CompilerServices;

// 003 (the FS fork of this library) builds on the classes here; the tests drive the report jobs.
[assembly: InternalsVisibleTo("BelteVex.FSReporting")]
[assembly: InternalsVisibleTo("Dorreren.Reporting.Tests")]
