/*
 * Pairs an imported sub-element with the import record it came from, together with optional
 * connect-id and PI-bit mappings and a list of candidate NessyFE objects.
 */
using System.Collections.Generic;
using FSInterfaces.V1.Element;
using FSInterfaces.V1.Module.Head;
using FSInterfaces.V1_6_1.Element;

namespace FSInterfaces.V1_5_0.Station.Configuration
{
  public class ImportedSubElementInfo
  {
    public ISubElement SubElement { get; set; }

    public SubElementImportInfo ImportInfo { get; set; }

    /// <summary>
    /// Both mappings are nullable structs, so null means no mapping was set.
    /// </summary>
    public ConnectIdMapping? PIBitIDMapping { get; set; }

    public ConnectIdMapping? ConnectIDMapping { get; set; }

    public IList<INessyFE> PossibleNessyFEs { get; set; }

    public override string ToString()
    {
      return string.Format("Imported: {0}", SubElement);
    }
  }
} // namespace
