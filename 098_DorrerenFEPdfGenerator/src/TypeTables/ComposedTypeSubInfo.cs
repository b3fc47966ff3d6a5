/*
 * Holds one member of a decomposed composite type as ready-made strings for a table row, plus a
 * protection image. The constructor computes every value once from the decomposition entry, the
 * parent's stream offset and the protection check.
 */
using Dorreren.FE.PdfGenerator.ExtensionPackages;
using Dorreren.FE.ExtensionPackages.ProtectionAreas;

namespace Dorreren.FE.PdfGenerator.TypeTables
{
  public sealed class ComposedTypeSubInfo
  {
    public ComposedTypeSubInfo(DefaultDecompositionEntry entry, int? parentTypeConfigStreamOffset, PdfContext context, Interfaces.IFEBase fe)
    {
      Name = entry.Name;
      Description = entry.Type.Description;
      Value = entry.Type.FormattedValue;
      ByteOffset = entry.ByteRange.StartOffset.ToString();

      if (!parentTypeConfigStreamOffset.HasValue)
      {
        ConfigStreamOffset = "-";
      }
      else
      {
        // The absolute offset is the parent's stream offset plus the member's relative start. For
        // example, 100 + 4 gives "104". Without a parent offset the column shows "-".
        ConfigStreamOffset = (parentTypeConfigStreamOffset.Value + entry.ByteRange.StartOffset).ToString();
      }

      var isProtected = fe.IsProtected(entry.Type);
      ProtectionImage = context.GetProtectionImage(isProtected);
    }

    public string Description { get; set; }

    public string Name { get; set; }

    public string Value { get; set; }

    public string ByteOffset { get; set; }

    public string ConfigStreamOffset { get; set; }

    public Norvatec.Nessy.CodeGen.PdfCore.Document.PdfImage ProtectionImage { get; set; }

    public override string ToString()
      => string.Format("Struct member '{0}'", Name);
  }
}
