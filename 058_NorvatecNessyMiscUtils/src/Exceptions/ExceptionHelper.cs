/*
 * Turns exceptions into readable multi-line text. GetExceptionInfo describes one exception, and
 * GetDetailedExceptionInfo also walks the InnerException chain with growing indentation. An
 * EventTopicException is instead expanded into one section per exception it collected. All text is
 * first built with Environment.NewLine and then passed through ReformatLines, which swaps in the
 * caller's newline and indent.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Norvatec.Nessy.Misc.Utils.Exceptions
{
  public static class ExceptionHelper
  {
    public static string GetDetailedExceptionInfo(Exception err)
    {
      // Ten spaces of indentation are added for each level of inner exception.
      return GetDetailedExceptionInfo(err, Environment.NewLine, new string(' ', 10));
    }

    public static string GetDetailedExceptionInfo(Exception err, string newLine, string indent)
    {
      if (err == null)
        return string.Empty;

      EventTopicException cabException = err as EventTopicException;
      if (cabException != null)
      {
        return GetCabExceptionInfo(cabException, newLine, indent, true);
      }
      else
      {
        return GetNonCabExceptionDetailedInfo(err, newLine, indent);
      }
    }

    public static string GetExceptionInfo(Exception err)
    {
      return GetExceptionInfo(err, Environment.NewLine, string.Empty);
    }

    public static string GetExceptionInfo(Exception err, string newLine, string indent)
    {
      if (err == null)
        return string.Empty;

      EventTopicException cabException = err as EventTopicException;
      if (cabException != null)
      {
        return GetCabExceptionInfo(cabException, newLine, indent, false);
      }
      else
      {
        return GetNonCabExceptionInfo(err, newLine, indent);
      }
    }

    private static string GetNonCabExceptionDetailedInfo(Exception err, string newLine, string indent)
    {
      string curIndent = string.Empty;
      List<string> exceptionInfos = new List<string>();
      // The indent grows by one step per level. With the default ten-space indent, the outer
      // exception gets none, its inner exception gets 10 spaces and the next gets 20.
      for (Exception curErr = err; curErr != null; curErr = curErr.InnerException)
      {
        string info = GetExceptionInfo(curErr, newLine, curIndent);

        exceptionInfos.Add(info);

        curIndent += indent;
      }

      string sep = StringHelper.SafeFormat("{0}{0}{0}-----------------------------------------------------------------------------------------------------------{0}{0}{0}",
        newLine);

      return string.Join(sep, exceptionInfos.ToArray());
    }

    private static string GetNonCabExceptionInfo(Exception err, string newLine, string indent)
    {
      // Lines are joined with Environment.NewLine because ReformatLines splits on exactly that
      // string before it applies newLine and indent.
      string message = StringHelper.SafeFormat(
          "Message:"    + Environment.NewLine + "{1}" + Environment.NewLine + Environment.NewLine +
          "Type:"       + Environment.NewLine + "{2}" + Environment.NewLine + Environment.NewLine +
          "Stacktrace:" + Environment.NewLine + "{3}",
          Environment.NewLine, err.Message, err.GetType().FullName, err.StackTrace);

      return ReformatLines(message, newLine, indent);
    }

    private static string GetCabExceptionInfo(EventTopicException err, string newLine, string indent, bool showDetails)
    {
      System.Diagnostics.Debug.Assert(err != null);

      StringBuilder sb = new StringBuilder();

      sb.AppendFormat(
        "Exception(s) occured during CAB Event '{1}'{0}{0}"   +
        "Stacktrace:{0}" +
        "{2}{0}{0}"                                           +
        "Exception overview:"                                 ,
        Environment.NewLine, err.Topic.Name, err.StackTrace);

      foreach (Exception innerErr in err.Exceptions)
      {
        sb.AppendFormat("{0}{0}{0}===========================================================================================================", Environment.NewLine);
        sb.AppendFormat("{0}{0}{0}", Environment.NewLine);

        string info;
        if (showDetails)
        {
          // In detailed mode, indent is the step added per inner level. In GetExceptionInfo it is
          // applied once to every line.
          info = GetDetailedExceptionInfo(innerErr, Environment.NewLine, indent);
        }
        else
        {
          info = GetExceptionInfo(innerErr, Environment.NewLine, indent);
        }

        sb.Append(info);
      }

      // Inner sections were built with Environment.NewLine, so this pass can convert them to the
      // caller's newLine. No indent is added here because the sections already carry their own.
      return ReformatLines(sb.ToString(), newLine, string.Empty);
    }

    private static string ReformatLines(string exceptionInfo, string newLine, string indent)
    {
      StringBuilder sb = new StringBuilder();

      string[] lines = exceptionInfo.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
      foreach (string line in lines)
      {
        // Empty lines get no indent but keep their line break, and every line, the last one
        // included, ends with newLine. For example, "a", "", "b" with indent "  " and newLine "\n"
        // gives "  a\n\n  b\n".
        if (!string.IsNullOrEmpty(line))
        {
          sb.Append(indent);
          sb.Append(line);
        }

        sb.Append(newLine);
      }

      return sb.ToString();
    }
  }
}
