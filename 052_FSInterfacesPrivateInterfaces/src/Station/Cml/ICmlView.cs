/*
 * A view that enumerates its modules and also exposes its backplanes and head, with
 * IsHeadSpecified alongside Head.
 */
using System.Collections.Generic;
using FSInterfaces.V1.Module.Head;
using FSInterfaces.V1.Module.Module;

namespace FSInterfaces.PrivateInterfaces.Station.Cml
{
   public interface ICmlView : IEnumerable<IModule>
   {
      IEnumerable<IBackplaneModule> Backplanes { get; }
      IHeadModule Head { get; }
      bool IsHeadSpecified { get; }
   }
}
