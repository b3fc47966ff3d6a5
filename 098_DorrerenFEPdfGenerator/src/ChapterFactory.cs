/*
 * Builds the PDF's chapter tree from the shared PdfContext. It adds one Config Stream main
 * chapter, a Wiring Diagrams main chapter with a subchapter per diagram, and a main chapter per
 * function element with subchapters for its inputs, outputs, parameters, UI parameters and
 * diagspace. Each chapter gets a LinkId, either from the context's LinkManager or from a fixed
 * constant. Each chapter also gets a content generator attached to its OutNeedContent event
 * instead of running the generator now. The public Add methods append to Chapters, so the order a
 * caller invokes them in sets the order of the main chapters.
 */
using Dorreren.FE.Interfaces;
using Dorreren.FE.PdfGenerator.ConfigStream;
using Dorreren.FE.PdfGenerator.FE;
using Dorreren.FE.PdfGenerator.Inputs;
using Dorreren.FE.PdfGenerator.TypeTables;
using Dorreren.FE.PdfGenerator.WiringDiagrams;
using Norvatec.Nessy.CodeGen.PdfCore.Document;

namespace Dorreren.FE.PdfGenerator
{
    sealed class ChapterFactory
    {
        /// <summary>
        /// Shared with every content generator created here, so all chapters read the same function
        /// elements, diagrams and link ids.
        /// </summary>
        readonly PdfContext _context;

        public ChapterFactory(PdfContext context)
        {
            _context = context;
            Chapters = new ChapterContainer
            {
                Logger = FEPdf.Logger
            };
        }

        public ChapterContainer Chapters { get; private set; }

        /// <summary>
        /// Added with no emptiness check, unlike the wiring diagrams chapter, so a Config Stream
        /// chapter exists whenever this is called.
        /// </summary>
        public void AddConfigStreamChapter()
        {
            var chapter = Chapters.AddMainChapter("Config Stream");
            // A fixed constant rather than a LinkManager id, so other content can reference this
            // chapter without holding the context.
            chapter.LinkId = LinkManager.ConfigStreamMainChapter;
            // Gets the same LinkManager that assigns chapter ids, so any id it requests for an
            // object matches that object's chapter LinkId.
            var csTable = new ConfigStreamTable
            {
                ConfigStream = _context.ConfigStream,
                Links = _context.Links
            };
            // Subscribing only registers the generator; its text is produced when the chapter
            // raises OutNeedContent.
            chapter.OutNeedContent += csTable.Generate;
        }

        public void AddWiringDiagramsChapter()
        {
            // With no diagrams, no empty Wiring Diagrams main chapter is created.
            if (_context.WiringDiagrams.Count == 0)
            {
                return;
            }

            var mainChapter = Chapters.AddMainChapter("Wiring Diagrams");
            mainChapter.LinkId = LinkManager.WiringDiagramsMainChapter;
            foreach (var wiringDiagram in _context.WiringDiagrams)
            {
                var chapter = Chapters.AddSubChapter(mainChapter, wiringDiagram.Title);
                // LinkManager caches per diagram object, so later lookups for the same diagram
                // return this same id.
                chapter.LinkId = _context.Links.ChapterId(wiringDiagram);
                var wdTable = new WiringDiagramChapterContent
                {
                    WiringDiagram = wiringDiagram
                };
                chapter.OutNeedContent += wdTable.Generate;
            }
        }

        /// <summary>
        /// One main chapter per function element, in the order of the context's list.
        /// </summary>
        public void AddFEChapters()
        {
            foreach (var fe in _context.FEs)
            {
                AddFEChapter(fe);
            }
        }

        void AddFEChapter(IFEBase fe)
        {
            var name = $"Function Element '{fe.Name}'";
            var feChapter = Chapters.AddMainChapter(name);
            feChapter.LinkId = _context.Links.ChapterId(fe);
            var vTable = new FEChapterContent { Context = _context, FE = fe };
            feChapter.OutNeedContent += vTable.Generate;

            // Subchapters are added under the FE chapter in this sequence: inputs, outputs,
            // parameters, UI parameters, diagspace.
            AddInputChapters(feChapter, fe);
            AddOutputChapters(feChapter, fe);
            AddParameterChapters(feChapter, fe);
            AddUIParameterChapters(feChapter, fe);
            AddDiagspaceChapter(feChapter, fe);
        }

        void AddInputChapters(Chapter feChapter, IFEBase fe)
        {
            foreach (var feInput in fe.Inputs)
            {
                var name = $"Input '{feInput.Name}'";
                var chapter = Chapters.AddSubChapter(feChapter, name);
                chapter.LinkId = _context.Links.ChapterId(feInput);
                // Inputs use a dedicated content class, while outputs, parameters, UI parameters
                // and the diagspace go through TypeTableFactory.
                var content = new InputChapterContent(fe)
                {
                    Context = _context,
                    FEInput = feInput
                };
                chapter.OutNeedContent += content.Generate;
            }
        }

        void AddOutputChapters(Chapter feChapter, IFEBase fe)
        {
            foreach (var feOut in fe.Outputs)
            {
                var name = $"Output '{feOut.Name}'";
                var chapter = Chapters.AddSubChapter(feChapter, name);
                chapter.LinkId = _context.Links.ChapterId(feOut);
                // TypeTableFactory picks the table generator for this typed object, so the content
                // type varies per object.
                var content = TypeTableFactory.CreateTypeTable(_context, fe, feOut);
                chapter.OutNeedContent += content.Generate;
            }
        }

        void AddParameterChapters(Chapter feChapter, IFEBase fe)
        {
            foreach (var feOut in fe.Parameters)
            {
                var name = $"Parameter '{feOut.Name}'";
                var chapter = Chapters.AddSubChapter(feChapter, name);
                chapter.LinkId = _context.Links.ChapterId(feOut);
                var content = TypeTableFactory.CreateTypeTable(_context, fe, feOut);
                chapter.OutNeedContent += content.Generate;
            }
        }
        void AddUIParameterChapters(Chapter feChapter, IFEBase fe)
        {
            foreach (var feOut in fe.UIParameters)
            {
                var name = $"UI Parameter '{feOut.Name}'";
                var chapter = Chapters.AddSubChapter(feChapter, name);
                chapter.LinkId = _context.Links.ChapterId(feOut);
                var content = TypeTableFactory.CreateTypeTable(_context, fe, feOut);
                chapter.OutNeedContent += content.Generate;
            }
        }

        void AddDiagspaceChapter(Chapter feChapter, IFEBase fe)
        {
            // The diagspace is optional: when it is null, no subchapter is added.
            if (fe.Diagspace != null)
            {
                var chapter = Chapters.AddSubChapter(feChapter, "Diagspace");
                chapter.LinkId = _context.Links.ChapterId(fe.Diagspace);
                var content = TypeTableFactory.CreateTypeTable(_context, fe, fe.Diagspace);
                chapter.OutNeedContent += content.Generate;
            }
        }
    }
}
