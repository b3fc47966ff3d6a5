// Bases of the preprocessed text templates of this part (missing): each is the shared template base of 084.
using Norvatec.Nessy.CodeGen.PdfCore;

namespace Dorreren.FE.PdfGenerator.HeaderFooter
{
    /// <summary>
    /// Adds no member, so every member comes from T4TemplateBase, and a change to that base reaches
    /// every class below in the same way.
    /// </summary>
    public class HeaderBase : T4TemplateBase { }

    public class FooterBase : T4TemplateBase { }
}

namespace Dorreren.FE.PdfGenerator.ConfigStream
{
    /// <summary>
    /// An empty subclass like the others; only its name and namespace set it apart.
    /// </summary>
    public class ConfigStreamTableBase : T4TemplateBase { }
}

namespace Dorreren.FE.PdfGenerator.FE
{
    public class FEChapterContentBase : T4TemplateBase { }
}

namespace Dorreren.FE.PdfGenerator.Inputs
{
    public class InputChapterContentBase : T4TemplateBase { }
}

namespace Dorreren.FE.PdfGenerator.WiringDiagrams
{
    public class WiringDiagramChapterContentBase : T4TemplateBase { }
}

namespace Dorreren.FE.PdfGenerator.TypeTables
{
    /// <summary>
    /// Four type-table bases, each as empty as the rest and differing only in name.
    /// </summary>
    public class ArrayTypeTableBase : T4TemplateBase { }

    public class BitFieldTypeTableBase : T4TemplateBase { }

    public class SimpleTypeTableBase : T4TemplateBase { }

    public class StructTypeTableBase : T4TemplateBase { }
}
