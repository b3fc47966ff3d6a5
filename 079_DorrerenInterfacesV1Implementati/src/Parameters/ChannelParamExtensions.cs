/*
 * Extension methods that look up typed parameters in a channel parameter container by a Param<T>
 * key, read and write their current values, copy values between parameters, and classify the
 * channel mode. Every lookup ends in the generic Param<T> method, which reads the container's
 * Parameters by the key's Id and casts the entry. A missing container or entry comes back as null.
 * The Try methods turn that null into a no-op or an empty nullable, while the Get and Set methods
 * throw ArgumentNullException.
 */
using FSInterfaces.V1.ChannelParameter;
using Dorreren.Interfaces.V1.Implementations.Parameters.ChannelParameter;
using System;
using System.Collections.Generic;

namespace Dorreren.Interfaces.V1.Implementations.Parameters
{
  public static class ChannelParamExtensions
  {
    /// <summary>
    /// The converter receives both parameters, so it can use the target's default or range as well
    /// as the source value.
    /// </summary>
    public delegate TDestParamValue Converter<TSourceParamValue, TDestParamValue>(
      IValueChannelParameter<TSourceParamValue> sourceParam, IValueChannelParameter<TDestParamValue> destParam)
      where TSourceParamValue : struct where TDestParamValue : struct;

    /// <summary>
    /// Both containers are searched with the same key, and either one may be null or lack the
    /// entry. The three-argument overload then applies its null rules.
    /// </summary>
    public static void TryWriteTo<TParamValue>(this IChannelParamContainer source, IChannelParamContainer dest, Param<TParamValue> paramId) where TParamValue : struct
    {
      IValueChannelParameter<TParamValue> sourceParam = source.Param(paramId);
      IValueChannelParameter<TParamValue> destParam = dest.Param(paramId);
      sourceParam.TryWriteTo(destParam);
    }

    public static void TryWriteTo<TParamValue>(this IValueChannelParameter<TParamValue> sourceParam,
      IChannelParamContainer dest, Param<TParamValue> destParamId) where TParamValue : struct
    {
      IValueChannelParameter<TParamValue> destParam = dest.Param(destParamId);
      sourceParam.TryWriteTo(destParam);
    }

    /// <summary>
    /// A missing source does not leave the old value in place. It writes destParam.DefaultValue.
    /// A null destParam is left alone.
    /// </summary>
    public static void TryWriteTo<TParamValue>(this IValueChannelParameter<TParamValue> sourceParam,
      IValueChannelParameter<TParamValue> destParam) where TParamValue : struct
    {
      if (sourceParam == null)
      {
        // The null check only keeps destParam.DefaultValue from being read on a null target. The
        // TrySetCurrentValue extension then ignores that null target.
        destParam.TrySetCurrentValue(destParam == null ? default(TParamValue) : destParam.DefaultValue);
      }
      else
      {
        // For ValueChannelParam targets, writing a value equal to the current one raises no change
        // notification.
        destParam.TrySetCurrentValue(sourceParam.CurrentValue);
      }
    }

    public static void TryWriteTo<TSourceParamValue, TDestParamValue>(this IValueChannelParameter<TSourceParamValue> sourceParam,
      IChannelParamContainer dest, Param<TDestParamValue> destParamId, Converter<TSourceParamValue, TDestParamValue> converter)
      where TSourceParamValue : struct where TDestParamValue : struct
    {
      IValueChannelParameter<TDestParamValue> destParam = dest.Param(destParamId);
      sourceParam.TryWriteTo(destParam, converter);
    }

    public static void TryWriteTo<TSourceParamValue, TDestParamValue>(this IValueChannelParameter<TSourceParamValue> sourceParam,
      IValueChannelParameter<TDestParamValue> destParam, Converter<TSourceParamValue, TDestParamValue> converter)
      where TSourceParamValue : struct where TDestParamValue : struct
    {
      // When the source is missing, the converter is never called, and the target gets its own
      // default unconverted.
      if (sourceParam == null)
      {
        destParam.TrySetCurrentValue(destParam == null ? default(TDestParamValue) : destParam.DefaultValue);
      }
      else
      {
        // The converter still runs when destParam is null, with null as its second argument, and
        // its result is then discarded by the null-tolerant setter.
        destParam.TrySetCurrentValue(converter(sourceParam, destParam));
      }
    }

    /// <summary>
    /// This returns false for a null container or an absent Id. An entry stored under the Id with a
    /// different value type makes the cast in Param&lt;T&gt; throw InvalidCastException instead.
    /// </summary>
    public static bool HasParam<TParamValue>(this IChannelParamContainer paramContainer, Param<TParamValue> paramId) where TParamValue : struct
    {
      return paramContainer.Param(paramId) != null;
    }

    /// <summary>
    /// For a concrete Param&lt;long&gt;, Param&lt;int&gt; and the other numeric keys, C# picks
    /// these non-generic overloads over the generic one. The entry must then implement the min-max
    /// interface or the cast throws. A missing entry still yields null.
    /// </summary>
    public static IMinMaxChannelParameter<long> Param(this IChannelParamContainer paramContainer, Param<long> paramId)
    {
      return (IMinMaxChannelParameter<long>) paramContainer.Param<long>(paramId);
    }

    public static IMinMaxChannelParameter<ulong> Param(this IChannelParamContainer paramContainer, Param<ulong> paramId)
    {
      return (IMinMaxChannelParameter<ulong>) paramContainer.Param<ulong>(paramId);
    }

    public static IMinMaxChannelParameter<int> Param(this IChannelParamContainer paramContainer, Param<int> paramId)
    {
      return (IMinMaxChannelParameter<int>) paramContainer.Param<int>(paramId);
    }

    public static IMinMaxChannelParameter<uint> Param(this IChannelParamContainer paramContainer, Param<uint> paramId)
    {
      return (IMinMaxChannelParameter<uint>) paramContainer.Param<uint>(paramId);
    }

    public static IMinMaxChannelParameter<float> Param(this IChannelParamContainer paramContainer, Param<float> paramId)
    {
      return (IMinMaxChannelParameter<float>) paramContainer.Param<float>(paramId);
    }

    public static IMinMaxChannelParameter<double> Param(this IChannelParamContainer paramContainer, Param<double> paramId)
    {
      return (IMinMaxChannelParameter<double>) paramContainer.Param<double>(paramId);
    }

    /// <summary>
    /// TryGetValue leaves channelParameter null for an absent Id, and casting null gives null. So
    /// lookup failures surface as null, and only a wrong value type throws.
    /// </summary>
    public static IValueChannelParameter<TParamValue> Param<TParamValue>(this IChannelParamContainer paramContainer, Param<TParamValue> paramId)
      where TParamValue : struct
    {
      if (paramContainer == null)
      {
        return null;
      }
      IChannelParameter channelParameter;
      paramContainer.Parameters.TryGetValue(paramId.Id, out channelParameter);
      return (IValueChannelParameter<TParamValue>) channelParameter;
    }

    /// <summary>
    /// Yields an empty nullable when the container is null or the key is absent.
    /// </summary>
    public static TParamValue? TryGetCurrentValue<TParamValue>(this IChannelParamContainer paramContainer, Param<TParamValue> paramId) where TParamValue : struct
    {
      return paramContainer.Param(paramId).TryGetCurrentValue();
    }

    public static TParamValue? TryGetCurrentValue<TParamValue>(this IValueChannelParameter<TParamValue> param) where TParamValue : struct
    {
      if (param != null)
      {
        return new TParamValue?(param.CurrentValue);
      }
      return new TParamValue?();
    }

    public static TParamValue GetCurrentValue<TParamValue>(this IChannelParamContainer paramContainer, Param<TParamValue> paramId) where TParamValue : struct
    {
      // A null container or a missing entry both reach the throw below, which reports the name
      // "param".
      return paramContainer.Param(paramId).GetCurrentValue<TParamValue>();
    }

    public static TParamValue GetCurrentValue<TParamValue>(this IValueChannelParameter<TParamValue> param) where TParamValue : struct
    {
      if (param == null)
      {
        throw new ArgumentNullException("param");
      }
      return param.CurrentValue;
    }

    public static void TrySetCurrentValue<TParamValue>(this IChannelParamContainer paramContainer,
      Param<TParamValue> paramId, TParamValue value) where TParamValue : struct
    {
      // A null container or an absent key makes this write do nothing.
      paramContainer.Param<TParamValue>(paramId).TrySetCurrentValue<TParamValue>(value);
    }

    public static void TrySetCurrentValue<TParamValue>(this IValueChannelParameter<TParamValue> param, TParamValue value) where TParamValue : struct
    {
      if (param != null)
      {
        param.CurrentValue = value;
      }
    }

    public static void SetCurrentValue<TParamValue>(this IChannelParamContainer paramContainer,
      Param<TParamValue> paramId, TParamValue value) where TParamValue : struct
    {
      // Unlike TrySetCurrentValue, a missing container or entry throws ArgumentNullException.
      paramContainer.Param<TParamValue>(paramId).SetCurrentValue<TParamValue>(value);
    }

    public static void SetCurrentValue<TParamValue>(this IValueChannelParameter<TParamValue> param, TParamValue value) where TParamValue : struct
    {
      if (param == null)
      {
        throw new ArgumentNullException("param");
      }
      param.CurrentValue = value;
    }

    public static bool IsSingleChannelMode(this IChannelParamContainer paramContainer)
    {
      // A missing Mode entry or null container gives default(Mode) through GetValueOrDefault, and
      // ModeHelper classifies that default like any other mode.
      return ModeHelper.IsSingleChannel(paramContainer.TryGetCurrentValue(Params.Mode).GetValueOrDefault());
    }

    public static bool IsDualChannelMode(this IChannelParamContainer paramContainer)
    {
      return ModeHelper.IsDualChannel(paramContainer.TryGetCurrentValue(Params.Mode).GetValueOrDefault());
    }

    public static bool IsInputMode(this IChannelParamContainer paramContainer)
    {
      return ModeHelper.IsInputMode(paramContainer.TryGetCurrentValue(Params.Mode).GetValueOrDefault());
    }
  }
}
