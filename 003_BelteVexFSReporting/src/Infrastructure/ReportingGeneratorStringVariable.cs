/*
 * Holds one named text value: ReportingGenerator.GenerateCore replaces each occurrence of Name in
 * the template text with Value, run through ReportHelper.EscapeXml while EscapeValue is true, and
 * ReportingGeneratorVariableList creates these by name.
 */
using System;
using System.Diagnostics;
using BelteVex.Misc.Utils;

namespace BelteVex.FSReporting.Infrastructure
{
    [DebuggerDisplay("Type = {GetType().Name}, Name = {Name}, Value = {Value}")]
    internal sealed class ReportingGeneratorStringVariable : IReportingGeneratorVariable
    {
        public ReportingGeneratorStringVariable()
        {
            // Escaping is on by default, as in the two-argument constructor, so a value set
            // without an explicit choice is XML-escaped.
            EscapeValue = true;
        }

        public ReportingGeneratorStringVariable(string name, string value) : this(name, value, true)
        {
        }

        public ReportingGeneratorStringVariable(string name, string value, bool escapeValue)
        {
            this.Name = name;
            this.Value = value;
            this.EscapeValue = escapeValue;
        }

        public bool EscapeValue { get; set; }

        public string Name { get; set;}

        public string Value { get; set;}

        public override string ToString()
        {
            return StringHelper.Format("{0} = '{1}'", Name, Value);
        }
    }
}
