/*
 * Extends the bit value provider so device bits can be set and read back as BitWithValue2 items.
 */
using System.Collections.Generic;
using FSInterfaces.V1.Station.Online;

namespace FSInterfaces.PrivateInterfaces.Station.Online
{
   public interface IBitValueProvider2 : IBitValueProvider
   {
      void SetDeviceBits2( IEnumerable<BitWithValue2> bits );
      IList<BitWithValue2> GetDeviceBits2();
   }
}
