/*
 * Serves as the base for the per-kind table infos. The constructor reads a model type once and
 * stores the strings a type table prints. These include the config stream offset, looked up
 * through the context, and a protection image chosen from the protection check.
 */
using Dorreren.FE.ExtensionPackages.ProtectionAreas;
using Dorreren.FE.Interfaces;
using Norvatec.Nessy.CodeGen.PdfCore.Document;

namespace Dorreren.FE.PdfGenerator.TypeTables
{
  public abstract class TypeTableInfo
  {
    protected TypeTableInfo(IFEType feType, PdfContext context, IFEBase fe)
    {
      Name = feType.Name;
      TypeId = feType.TypeId.Id.ToString();
      var configStreamItem = context.ConfigStream.GetParamTIInfo(feType);
      // The offset stays null when the config stream has no entry for this type.
      // FormattedConfigStreamOffset then shows "-", and struct members built from this info
      // inherit the null.
      ConfigStreamOffset = configStreamItem?.Range.StartOffset;
      FormattedConfigStreamOffset = ConfigStreamOffset.HasValue ? ConfigStreamOffset.ToString() : "-";
      // This is the runtime class name of the type object, not a name taken from the model.
      DotNetType = feType.GetType().Name;
      Description = feType.Description;
      Value = feType.FormattedValue;
      var isProtected = fe.IsProtected(feType);
      ProtectionImage = context.GetProtectionImage(isProtected);
    }

    public string Name { get; set; }

    public string TypeId { get; set; }

    public string FormattedConfigStreamOffset { get; set; }

    public int? ConfigStreamOffset { get; private set; }

    public string DotNetType { get; set; }

    public string Value { get; set; }

    public string Description { get; set; }

    public PdfImage ProtectionImage { get; set; }

    public bool ShowProtectionColumn { get; set; }

    public override string ToString()
      => string.Format("'{0}' = {1}", Name, Value);
  }
}
