/*
 * Describes one element to import: its type id, tag name, optional connect id and piece count, the
 * element created for it, and its list of sub-element import records.
 */
using System.Collections.Generic;
using FSInterfaces.V1.Element;
using FSInterfaces.V1.Module.Module;

namespace FSInterfaces.V1_5_0.Station.Configuration
{
  public class ElementImportInfo
  {
    public ElementImportInfo()
    {
      // The list is created here and has a private setter, so callers fill it in place and it is
      // never null.
      SubElements = new List<SubElementImportInfo>();
    }

    public IElement CreatedElement { get; set; }

    public short? ConnectId { get; set; }

    public int? PieceCount { get; set; }

    public List<SubElementImportInfo> SubElements { get; private set; }

    public string TagName { get; set; }

    public int TypeId { get; set; }

    public override string ToString()
    {
      // Only the connect id is shown; a null ConnectId prints as empty text.
      return string.Format(@"Connect ID: {0}", ConnectId);
    }
  }
} // namespace
