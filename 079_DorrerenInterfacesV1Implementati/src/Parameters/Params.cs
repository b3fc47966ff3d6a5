/*
 * Fixed keys for the known channel parameters, each pairing an Id with the value type it is stored
 * as. That type argument decides which lookup overload and cast the extension methods apply.
 */
using FSInterfaces.V1.ChannelParameter;

namespace Dorreren.Interfaces.V1.Implementations.Parameters
{
  public static class Params
  {
    /// <summary>
    /// This key is read by IsSingleChannelMode, IsDualChannelMode and IsInputMode.
    /// </summary>
    public static readonly Param<Mode> Mode = new Param<Mode>(ChannelParameterId.Mode);
    public static readonly Param<bool> OnOffDelay1 = new Param<bool>(ChannelParameterId.OnOffDelay1);
    public static readonly Param<bool> OnOffDelay2 = new Param<bool>(ChannelParameterId.OnOffDelay2);
    public static readonly Param<bool> OffOnDelay1 = new Param<bool>(ChannelParameterId.OffOnDelay1);
    public static readonly Param<bool> OffOnDelay2 = new Param<bool>(ChannelParameterId.OffOnDelay2);
    /// <summary>
    /// Being Param&lt;int&gt;, a direct container.Param call with this key resolves to the min-max
    /// overload. The stored entry must then implement IMinMaxChannelParameter&lt;int&gt; or the
    /// cast throws.
    /// </summary>
    public static readonly Param<int> DiscrepancyTime = new Param<int>(ChannelParameterId.DiscrepancyTime);
    public static readonly Param<bool> Testable1 = new Param<bool>(ChannelParameterId.Testable1);
    public static readonly Param<bool> Testable2 = new Param<bool>(ChannelParameterId.Testable2);
    public static readonly Param<int> TestGapTime1 = new Param<int>(ChannelParameterId.TestGapTime1);
    public static readonly Param<int> TestGapTime2 = new Param<int>(ChannelParameterId.TestGapTime2);
    public static readonly Param<SwitchableTestOutputValue> SwitchableTestOutput = new Param<SwitchableTestOutputValue>(ChannelParameterId.SwitchableTestOutput);
    public static readonly Param<int> TestPeriod1 = new Param<int>(ChannelParameterId.TestPeriod1);
    public static readonly Param<int> TestPeriod2 = new Param<int>(ChannelParameterId.TestPeriod2);
  }
}
