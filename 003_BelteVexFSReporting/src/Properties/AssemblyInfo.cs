using System.Runtime.CompilerServices;

// The tests drive the report comparison (XmlDiffPatcher).
[assembly: InternalsVisibleTo("BelteVex.FSReporting.Tests")]
