/*
 * Links a used PI bit to the logic host module that uses it. The bit is required and fixed at
 * construction, while the host may be set later or left null.
 */
using System;
using FSInterfaces.V1.Module.Module;

namespace FSInterfaces.V1_8_0.PI
{
  public class PIBitUsageInfo
  {
    public PIBitUsageInfo(IPIBitWithUsageInfo usedBit)
    {
      if (usedBit == null)
      {
        throw new ArgumentNullException(nameof(usedBit));
      }

      UsedBit = usedBit;
    }

    public IPIBitWithUsageInfo UsedBit { get; }

    public IModule UsingLogicHost { get; set; }

    public override string ToString()
    {
      return "Used bit: " + UsedBit?.ToString();
    }
  }
} // namespace
