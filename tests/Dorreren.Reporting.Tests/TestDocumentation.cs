using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dorreren.Reporting.Infrastructure;
using FSInterfaces.V1.Report;

namespace Dorreren.Reporting.Tests
{
    /// <summary>
    /// The host's side of a report: the documented parts of a station, each giving report chapters built with
    /// the library's generators.
    /// </summary>
    internal sealed class TestDocumentationProvider : IDocumentationProvider
    {
        private readonly List<TestDocumentation> _parts = new List<TestDocumentation>();

        public IEnumerable<IDocumentation> Documentations { get { return _parts; } }

        public CoverInfo CoverInfo { get; } = new CoverInfo { ApplicationName = "Press line 4", ToolCalculatedScid = 0x1234ABCD, DeviceCalculatedScid = 0x1234ABCD };

        /// <summary>
        /// The options asked for, in order ("Type/Option").
        /// </summary>
        public List<string> Requests { get; } = new List<string>();

        public TestDocumentationProvider Add(DocumentationType type, DocumentationOption option, string xml)
        {
            var part = _parts.FirstOrDefault(p => p.Type == type);
            if (part == null) { _parts.Add(part = new TestDocumentation(type, Requests)); }
            part.Texts[option] = xml;
            return this;
        }

        /// <summary>
        /// A chapter with a line of text and, when given, a line with an image.
        /// </summary>
        public static string Chapter(string title, string text, Image image = null)
        {
            var chapter = new Chapter { ChapterTitle = title };
            chapter.ContentGenerators.Add(new LineOfText(text));
            if (image != null) { chapter.ContentGenerators.Add(new LineOfImage(image)); }
            return chapter.Generate();
        }

        /// <summary>
        /// A red image; 96 dpi as on Windows (an in-memory bitmap has 0 dpi under Mono).
        /// </summary>
        public static Bitmap RedImage()
        {
            var bitmap = new Bitmap(40, 20);
            bitmap.SetResolution(96, 96);
            using (var graphics = Graphics.FromImage(bitmap)) { graphics.Clear(Color.Red); }
            return bitmap;
        }
    }

    internal sealed class TestDocumentation : IDocumentation
    {
        private readonly List<string> _requests;

        public TestDocumentation(DocumentationType type, List<string> requests)
        {
            Type = type;
            _requests = requests;
        }

        public Dictionary<DocumentationOption, string> Texts { get; } = new Dictionary<DocumentationOption, string>();

        public DocumentationType Type { get; }

        public bool SupportsOption(DocumentationOption option) { return Texts.ContainsKey(option); }

        public string GetDocumentation(DocumentationOption option)
        {
            lock (_requests) { _requests.Add(Type + "/" + option); }
            return Texts[option];
        }
    }
}
