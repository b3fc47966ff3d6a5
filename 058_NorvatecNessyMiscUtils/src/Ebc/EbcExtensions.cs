/*
 * Fires output pins. An output pin is a multicast delegate, and EbcFire calls each subscribed
 * input pin in turn and logs every call. All EbcFire overloads go through the object-returning
 * EbcFireCore, which invokes each pin with DynamicInvoke, keeps going when a pin throws, and
 * throws one AggregatedException after the last pin. The generic EbcFireCore casts that returned
 * object for Func pins. Transform and NoArgs build adapter delegates, so pins with different
 * signatures can be wired together.
 */
using System;
using System.Runtime.CompilerServices;
using log4net;
using System.Diagnostics;

namespace Norvatec.Nessy.Misc.Utils.Ebc
{
  public static class EbcExtensions
  {
    private static readonly ILog Log = LogManager.GetLogger(typeof (EbcExtensions));

    /// <summary>
    /// Returns a pin that accepts TSrc, converts the value with conversionCallback and passes the
    /// result on. The conversion runs on every call.
    /// </summary>
    public static Action<TSrc> Transform<TSrc, TDest>(Action<TDest> actionToCall,
      Convert<TSrc, TDest> conversionCallback)
    {
      return delegate(TSrc value)
        {
          TDest convertedValue = conversionCallback(value);
          actionToCall(convertedValue);
        };
    }

    /// <summary>
    /// Adapts a parameterless action to a one-argument pin, and the incoming value is discarded.
    /// </summary>
    public static Action<T> NoArgs<T>(Action actionToCall)
    {
      return delegate(T dummy)
      {
        actionToCall();
      };
    }



    #region EbcFire Functions

    public static void EbcFire(this Action outputPin, string pinName)
    {
      EbcFireCore(outputPin, pinName);
    }

    public static void EbcFire<T>(this Action<T> outputPin, string pinName, T arg)
    {
      // The argument is wrapped by hand so that a T which is itself an object array is passed as
      // one argument rather than spread across the params array.
      EbcFireCore(outputPin, pinName, new object[] { arg });
    }

    public static void EbcFire<T1, T2>(this Action<T1, T2> outputPin, string pinName, T1 arg1, T2 arg2)
    {
      EbcFireCore(outputPin, pinName, arg1, arg2);
    }

    public static void EbcFire<T1, T2, T3>(this Action<T1, T2, T3> outputPin, string pinName, T1 arg1, T2 arg2, T3 arg3)
    {
      EbcFireCore(outputPin, pinName, arg1, arg2, arg3);
    }

    public static void EbcFire<T1, T2, T3, T4>(this Action<T1, T2, T3, T4> outputPin, string pinName, T1 arg1, T2 arg2, T3 arg3, T4 arg4)
    {
      EbcFireCore(outputPin, pinName, arg1, arg2, arg3, arg4);
    }



    public static TResult EbcFire<TResult>(this Func<TResult> outputPin, string pinName)
    {
      return EbcFireCore<TResult>(outputPin, pinName);
    }

    public static TResult EbcFire<T, TResult>(this Func<T, TResult> outputPin, string pinName, T arg)
    {
      return EbcFireCore<TResult>(outputPin, pinName, new object[] { arg });
    }

    public static TResult EbcFire<T1, T2, TResult>(this Func<T1, T2, TResult> outputPin, string pinName, T1 arg1, T2 arg2)
    {
      return EbcFireCore<TResult>(outputPin, pinName, arg1, arg2);
    }

    public static TResult EbcFire<T1, T2, T3, TResult>(this Func<T1, T2, T3, TResult> outputPin, string pinName, T1 arg1, T2 arg2, T3 arg3)
    {
      return EbcFireCore<TResult>(outputPin, pinName, arg1, arg2, arg3);
    }

    public static TResult EbcFire<T1, T2, T3, T4, TResult>(this Func<T1, T2, T3, T4, TResult> outputPin, string pinName, T1 arg1, T2 arg2, T3 arg3, T4 arg4)
    {
      return EbcFireCore<TResult>(outputPin, pinName, arg1, arg2, arg3, arg4);
    }



    private static TResult EbcFireCore<TResult>(Delegate outputPin, string pinName, params object[] args)
    {
      object result = EbcFireCore(outputPin, pinName, args);

      try
      {
        // A null result (no pin connected) yields default for both reference and value types.
        if (result == null)
          return default(TResult);
        // A non-null value of the wrong type lands in the catch below, which logs, asserts in
        // debug builds and rethrows the original InvalidCastException.
        return (TResult) result;
      }
      catch (InvalidCastException)
      {
        string errMsg = string.Format(
          "Something's wrong - couldn't cast result to {0}. This must be a programming error.",
          typeof(TResult));

        Log.ErrorFormat(errMsg);

        Debug.Fail(errMsg);
        throw;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static object EbcFireCore(Delegate outputPin, string pinName, params object[] args)
    {
      if (outputPin == null)
        return null;

      Log.DebugFormat("FIRE: output pin '{0}'.", pinName);

      object result = null;
      AggregatedException e = null;
      // Each subscriber of the multicast delegate is invoked separately, so one failing input pin
      // does not stop the rest.
      foreach (Delegate inputPin in outputPin.GetInvocationList())
      {
        string inputPinName = GetInputPinName(inputPin);

        try
        {
          Log.DebugFormat("EXECUTE: output pin '{0}' => '{1}'...", pinName, inputPinName);

          // DynamicInvoke wraps an exception thrown by the pin in a TargetInvocationException, and
          // that wrapper is what gets logged and aggregated. The result is overwritten on each
          // call, so a Func pin with several subscribers returns the value of the last one
          // invoked.
          result = inputPin.DynamicInvoke(args);
        }
        catch (Exception err)
        {
          // Caution: We don't throw the error just yet.
          // Instead, the errors are aggregated and thrown after all input pins were called.

          string msg = StringHelper.SafeFormat("ERROR: output pin '{0}' => '{1}' threw an exception.", pinName, inputPinName);
          Log.Error(msg, err);

          if (e == null) e = new AggregatedException();
          e.Aggregate(err);
        }
      }

      // Thrown only after every pin has run. It holds one entry per failed pin, and any return
      // value is then lost.
      if (e != null)
        throw e;

      return result;
    }

    private static string GetInputPinName(Delegate inputPin)
    {
      try
      {
        if (inputPin.Method.DeclaringType != null)
          return inputPin.Method.DeclaringType.Name + "." + inputPin.Method.Name;
        else
          return inputPin.Method.Name;
      }
      catch
      {
        // Any failure while reading the method's metadata yields this placeholder, so naming a pin
        // for the log cannot abort the firing.
        return "<Unknown>";
      }
    }
    #endregion
  }
}
