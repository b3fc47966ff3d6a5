using System;
using System.Diagnostics;
using System.Text;

using Microsoft.Practices.CompositeUI.EventBroker;

namespace Norvatec.Nessy.Misc.Utils
{
    public static class ExceptionHelper
    {
        /// <summary>
        /// 	Returns the details of an exception.
        /// </summary>
        /// <param name="err">
        /// 	The exception to format.
        /// </param>
        public static string GetDetailedExceptionInfo(Exception err)
        {
            // The default indent of ten spaces is added once per level of inner exception, so the
            // third exception in a chain is indented by twenty spaces.
            return GetDetailedExceptionInfo(err, Environment.NewLine, new string(' ', 10));
        }

        /// <summary>
        ///		Returns the details of an exception.
        /// </summary>
        /// <param name="err">
        ///		The exception to format.
        /// </param>
        /// <param name="newLine">
        ///		The value to use as the line terminator between lines in the
        ///		formatted output. <see cref="Environment.NewLine"/> is ususally a good choice.
        /// </param>
        /// <param name="indent">
        ///		The indentation per inner exception information.
        /// </param>
        public static string GetDetailedExceptionInfo(Exception err, string newLine, string indent)
        {
            if (err == null)
            {
                return string.Empty;
            }

            // special formatting for CAB EventPublish
            if (err is EventTopicException)
            {
                // EventTopicException collects the exceptions thrown by several subscribers, so it
                // is formatted as a list rather than followed through InnerException.
                return GetCabExceptionInfo((EventTopicException) err, newLine, indent, true);
            }
            else
            {
                // Each exception in the InnerException chain gets its own block, indented one step
                // further than its outer exception.
                return GetNonCabExceptionDetailedInfo(err, newLine, indent);
            }
        }

        /// <summary>
        ///		Returns a brief description of an exception.
        /// </summary>
        /// <param name="err">
        ///		The exception to format.
        /// </param>
        /// <seealso cref="GetDetailedExceptionInfo(Exception, string, string)"/>
        public static string GetExceptionInfo(Exception err)
        {
            return GetExceptionInfo(err, Environment.NewLine, string.Empty);
        }

        /// <summary>
        ///		Returns a brief description of an exception.
        /// </summary>
        /// <param name="err">
        ///		The exception to format.
        /// </param>
        /// <param name="newLine">
        ///		The value to use as the line terminator between lines in the
        ///		formatted output. <see cref="Environment.NewLine"/> is ususally a good choice.
        /// </param>
        /// <param name="indent">
        ///		The indentation per inner exception information.
        /// </param>
        /// <seealso cref="GetDetailedExceptionInfo(Exception, string, string)"/>
        public static string GetExceptionInfo(Exception err, string newLine, string indent)
        {
            if (err == null)
            {
                return string.Empty;
            }

            // special formatting for CAB EventPublish
            if (err is EventTopicException)
            {
                // Passing false lists each collected exception by itself, without walking its
                // inner exceptions.
                return GetCabExceptionInfo((EventTopicException) err, newLine, indent, false);
            }
            else
            {
                return GetNonCabExceptionInfo(err, newLine, indent);
            }
        }

        /// <summary>
        ///		Used to handle exceptions other than those from CAB's EventPublish method,
        ///		including all inner exceptions.
        /// </summary>
        private static string GetNonCabExceptionDetailedInfo(Exception err, string newLine, string indent)
        {
            string currentIndent = string.Empty;
            System.Collections.Generic.List<string> exceptionInfoList = new System.Collections.Generic.List<string>();
            // Walks from the outermost exception to the innermost one; the list order matches that
            // walk, so the outer exception comes first in the output.
            for (Exception currentException = err; currentException != null; currentException = currentException.InnerException)
            {
                string exceptionInfo = GetExceptionInfo(currentException, newLine, currentIndent);
                exceptionInfoList.Add(exceptionInfo);
                // The indent grows after each block is formatted, so the outermost exception has
                // no indentation at all.
                currentIndent += indent;
            }
            const string SEPARATOR_PATTERN = "{0}{0}{0}-----------------------------------------------------------------------------------------------------------{0}{0}{0}";
            string separator = StringHelper.Format(SEPARATOR_PATTERN, newLine);
            return string.Join(separator, exceptionInfoList.ToArray());
        }

        /// <summary>
        ///		Used to handle exceptions other than those from CAB's EventPublish method.
        /// </summary>
        private static string GetNonCabExceptionInfo(Exception err, string newLine, string indent)
        {
            // format exception info in a readable way
            const string EXCEPTION_INFO_PATTERN = "Message:{0}{1}{0}{0}Type:{0}{2}{0}{0}Stacktrace:{0}{3}";
            // The pattern is always built with Environment.NewLine, because ReformatLines splits
            // on that value before putting in the caller's newLine.
            string exceptionInfo = StringHelper.Format(EXCEPTION_INFO_PATTERN, Environment.NewLine, err.Message, err.GetType().FullName, err.StackTrace);

            // replace newLine and add indendation
            return ReformatLines(exceptionInfo, newLine, indent);
        }

        /// <summary>
        /// The header and the overview list are built with Environment.NewLine and only converted
        /// to the caller's newLine at the end, so inner results are requested with
        /// Environment.NewLine too.
        /// </summary>
        private static string GetCabExceptionInfo(EventTopicException err, string newLine, string indent, bool showDetails)
        {
            Debug.Assert(err != null);

            System.Text.StringBuilder sb = new StringBuilder();
            sb.AppendFormat("Exception(s) occured during CAB Event '{1}'{0}{0}Stacktrace:{0}{2}{0}{0}Exception overview:",
                            Environment.NewLine, err.Topic.Name, err.StackTrace);

            foreach (Exception ex in err.Exceptions)
            {
                sb.AppendFormat("{0}{0}{0}==========================================================================================================={0}{0}{0}", Environment.NewLine);

                string exceptionInfo;

                if (showDetails)
                {
                    exceptionInfo = GetDetailedExceptionInfo(ex, Environment.NewLine, indent);
                }
                else
                {
                    exceptionInfo = GetExceptionInfo(ex, Environment.NewLine, indent);
                }

                sb.Append(exceptionInfo);
            }
            // The indentation is applied per exception, so the whole text is only given new line
            // endings here.
            return ReformatLines(sb.ToString(), newLine, string.Empty);
        }

        /// <summary>
        /// Splits on Environment.NewLine, writes each line with the given indent, and ends every
        /// line, including the last, with newLine. Empty lines are never indented, so blank
        /// separators carry no trailing spaces.
        /// </summary>
        private static string ReformatLines(string exceptionInfo, string newLine, string indent)
        {
            System.Text.StringBuilder sb = new StringBuilder();
            string[] lines = exceptionInfo.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

            foreach (string line in lines)
            {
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
