/*
 * Holds table info for struct types. After the base constructor has filled the shared fields, it
 * decomposes the struct and wraps each entry as a member row.
 */
using System.Collections.Generic;
using System.Linq;
using Dorreren.FE.PdfGenerator.ExtensionPackages;
using Dorreren.FE.Types;

namespace Dorreren.FE.PdfGenerator.TypeTables
{
  public class StructTypeInfo : TypeTableInfo
  {
    public StructTypeInfo(FEStructType feType, PdfContext context, Interfaces.IFEBase fe)
      : base(feType, context, fe)
    {
      var decomposition = new DefaultTypeDecomposition().Decompose(feType);
      // The base constructor has already set ConfigStreamOffset, so each member adds its relative
      // offset to it. A null offset gives every member "-".
      Members = decomposition.Select(e => new ComposedTypeSubInfo(e, ConfigStreamOffset, context, fe)).ToList();
    }

    public List<ComposedTypeSubInfo> Members { get; private set; }

    public override string ToString()
      => string.Format("Struct '{0}' with {1} members", Name, Members.Count);
  }
}
