using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using Dorreren.ResourceManagement;

namespace Dorreren.Reporting.Infrastructure
{
    /// <summary>
    /// A report template: the text of an embedded template resource whose placeholders
    /// (e.g. <c>$ChapterTitle$</c> or <c>&lt;!-- $Content$ --&gt;</c>) are replaced by FillVariable;
    /// ToString returns the filled text.
    /// </summary>
    public class ReportTemplate
    {
        private string _text;

        /// <summary>
        /// Loads the template from the manifest resource <paramref name="resourceName"/> of
        /// <paramref name="assembly"/>.
        /// </summary>
        public ReportTemplate(Assembly assembly, string resourceName)
        {
            if (assembly == null) { throw new ArgumentNullException("assembly"); }

            using (var stream = assembly.GetManifestResourceStream(resourceName))
            {
                if (stream == null)
                {
                    throw new ReportingException("The report template '" + resourceName + "' is not embedded in " + assembly.GetName().Name + ".");
                }
                using (var reader = new StreamReader(stream))
                {
                    _text = reader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Loads the template <paramref name="resourceName"/>: the copy the resource package holds
        /// for its current culture, else the manifest resource of the calling assembly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ReportTemplate(string resourceName, FSResourcePackage resourcePackage)
            : this(Assembly.GetCallingAssembly(), resourceName, resourcePackage)
        {
        }

        private ReportTemplate(Assembly assembly, string resourceName, FSResourcePackage resourcePackage)
        {
            var localized = resourcePackage == null ? null : resourcePackage.GetResourceObject(resourceName);
            var bytes = localized as byte[];
            _text = bytes != null ? new StreamReader(new MemoryStream(bytes)).ReadToEnd() : localized as string;
            if (_text == null)
            {
                _text = new ReportTemplate(assembly, resourceName)._text;
            }
        }

        /// <summary>
        /// Replaces every occurrence of <paramref name="name"/> by <paramref name="value"/>, as it is.
        /// </summary>
        public void FillVariable(string name, string value)
        {
            FillVariable(name, value, false);
        }

        /// <summary>
        /// Replaces every occurrence of <paramref name="name"/> by <paramref name="value"/>, XML-escaped
        /// when <paramref name="escape"/> is set; null fills in an empty text.
        /// </summary>
        public void FillVariable(string name, string value, bool escape)
        {
            if (string.IsNullOrEmpty(name)) { throw new ArgumentNullException("name"); }

            _text = _text.Replace(name, escape ? ReportHelper.EscapeXml(value) : (value ?? string.Empty));
        }

        public override string ToString()
        {
            return _text;
        }
    }
}
