/*
 * Declares one lookup that yields the process image bits belonging to a given Sdl element.
 */
using System.Collections.Generic;
using FSInterfaces.V1.Element;
using FSInterfaces.V1.PI;

namespace FSInterfaces.PrivateInterfaces.Module.PI
{
   public interface ICpuSdlElementBits
   {
      IEnumerable<IProcessImageBit> GetSdlElementBits( IElement sdlElement );
   }
}
