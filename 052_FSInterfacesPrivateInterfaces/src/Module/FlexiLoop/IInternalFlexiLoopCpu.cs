/*
 * Extends the public FlexiLoop CPU contract with internal members that save a loop at an integer
 * address as a string, restore it, import it under a new address using connect ID mappings, and
 * support connection clicks and tooltips.
 */
using System.Collections.Generic;
using FSInterfaces.V1.Element;
using FSInterfaces.V1.Module.Head;
using FSInterfaces.V1_6_1.Module.FlexiLoop;
using Infragistics.Win.UltraWinToolTip;

namespace FSInterfaces.PrivateInterfaces.Module.FlexiLoop
{
   public interface IInternalFlexiLoopCpu : IFlexiLoopCpu
   {
      string SerializeLoop( int loopAddress );
      void DeserializeLoop( int loopAddress, string loopConfig );
      void ImportLoop( int originalLoopAddress, int newLoopAddress, string loopConfig, ConnectIdMappingCollection bitIdMappings );
      /// <summary>
      /// Since handled is an out parameter, every implementation must assign it before returning.
      /// </summary>
      void OnFlexiLoopStringDoubleClicked( FlexiLoopConnection connection, out bool handled );
      UltraToolTipInfo GetToolTipInfo( FlexiLoopConnection connection );
      IEnumerable<IElement> GetElementsThatAreConnectedToNodes();
   }
}
