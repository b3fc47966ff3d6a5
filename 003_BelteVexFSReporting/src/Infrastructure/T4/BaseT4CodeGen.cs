/*
 * Base for T4-style text templates that build report XML. A subclass implements TransformText,
 * which writes into GenerationEnvironment through Write and WriteLine while a stack of pushed
 * indents sets the current prefix. Generate clears that buffer, runs the hook and the template,
 * and appends the result as a line to the caller's builder. ToString and ToReportingGenerator each
 * run a full generation.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Dorreren.Reporting.Infrastructure;

namespace BelteVex.FSReporting.Infrastructure.T4
{

    public abstract class BaseT4CodeGen : IT4CodeGen
    {
        private StringBuilder _generationEnvironmentField;
        private List<int> _indentLengthsField;
        private bool _endsWithNewline;
        private string _currentIndentField = string.Empty;
        private readonly ToStringInstanceHelper _toStringHelperField = new ToStringInstanceHelper();
        public abstract string TransformText();

        public void Generate(StringBuilder sb)
        {
            LogGenerateCall();
            // Clearing before the hook lets each call start from an empty buffer, so running a
            // template twice does not duplicate output.
            GenerationEnvironment.Length = 0;
            OnBeforeTransformText();
            var tt = TransformText();
            sb.AppendLine(tt);
        }

        protected virtual void LogGenerateCall()
        {
            //base class override me
        }

        protected virtual void OnBeforeTransformText()
        {
        }

        protected System.Text.StringBuilder GenerationEnvironment
        {
            get
            {
                if (_generationEnvironmentField == null)
                {
                    _generationEnvironmentField = new System.Text.StringBuilder();
                }
                return _generationEnvironmentField;
            }
            set
            {
                _generationEnvironmentField = value;
            }
        }

        private System.Collections.Generic.List<int> IndentLengths
        {
            get
            {
                if (_indentLengthsField == null)
                {
                    _indentLengthsField = new System.Collections.Generic.List<int>();
                }
                return _indentLengthsField;
            }
        }

        public string CurrentIndent
        {
            get
            {
                return _currentIndentField;
            }
        }

        public void Write(string textToAppend)
        {
            if (string.IsNullOrEmpty(textToAppend))
            {
                return;
            }
            // If we're starting off, or if the previous text ended with a newline,
            // we have to append the current indent first.
            if (((GenerationEnvironment.Length == 0) 
                        || _endsWithNewline))
            {
                GenerationEnvironment.Append(_currentIndentField);
                _endsWithNewline = false;
            }
            // Check if the current text ends with a newline
            if (textToAppend.EndsWith(System.Environment.NewLine, StringComparison.CurrentCulture))
            {
                _endsWithNewline = true;
            }
            // This is an optimization. If the current indent is "", then we don't have to do any
            // of the more complex stuff further down.
            if ((_currentIndentField.Length == 0))
            {
                GenerationEnvironment.Append(textToAppend);
                return;
            }
            // Everywhere there is a newline in the text, add an indent after it
            textToAppend = textToAppend.Replace(System.Environment.NewLine, (System.Environment.NewLine + _currentIndentField));
            // If the text ends with a newline, then we should strip off the indent added at the very end
            // because the appropriate indent will be added when the next time Write() is called
            if (_endsWithNewline)
            {
                GenerationEnvironment.Append(textToAppend, 0, (textToAppend.Length - _currentIndentField.Length));
                return;
            }
            GenerationEnvironment.Append(textToAppend);
        }

        /// <summary>
        /// An empty text makes Write return at once, so a blank line gets no indent; setting the
        /// flag means the next Write adds the indent.
        /// </summary>
        public void WriteLine(string textToAppend)
        {
            Write(textToAppend);
            GenerationEnvironment.AppendLine();
            _endsWithNewline = true;
        }

        public void Write(string format, params object[] args)
        {
            Write(string.Format(System.Globalization.CultureInfo.CurrentCulture, format, args));
        }

        public void WriteLine(string format, params object[] args)
        {
            WriteLine(string.Format(System.Globalization.CultureInfo.CurrentCulture, format, args));
        }

        /// <summary>
        /// Each pushed length is recorded so that PopIndent removes exactly that piece even when
        /// indents differ in width.
        /// </summary>
        public void PushIndent(string indent)
        {
            if ((indent == null))
            {
                throw new System.ArgumentNullException("indent");
            }
            _currentIndentField = (_currentIndentField + indent);
            IndentLengths.Add(indent.Length);
        }

        /// <summary>
        /// Returns the removed indent, or "" when the stack is empty or the popped indent had zero
        /// length.
        /// </summary>
        public string PopIndent()
        {
            string returnValue = "";
            if ((IndentLengths.Count > 0))
            {
                var indentLength = IndentLengths[(IndentLengths.Count - 1)];
                IndentLengths.RemoveAt((IndentLengths.Count - 1));
                if ((indentLength > 0))
                {
                    returnValue = _currentIndentField.Substring((_currentIndentField.Length - indentLength));
                    _currentIndentField = _currentIndentField.Remove((_currentIndentField.Length - indentLength));
                }
            }
            return returnValue;
        }

        public void ClearIndent()
        {
            IndentLengths.Clear();
            _currentIndentField = "";
        }

        public ToStringInstanceHelper ToStringHelper
        {
            get
            {
                return _toStringHelperField;
            }
        }

        /// <summary>
        /// Runs the template once and wraps the resulting text in a report wrapper.
        /// </summary>
        public ReportingGenerator ToReportingGenerator()
        {
            var report = ToString();
            return new ReportXmlWrapper(report);
        }

        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            // Generate ends with AppendLine, so this result carries a trailing newline.
            this.Generate(builder);
            return builder.ToString();
        }

        public class ToStringInstanceHelper
        {
            private IFormatProvider _formatProviderField = System.Globalization.CultureInfo.InvariantCulture;

            public IFormatProvider FormatProvider
            {
                get
                {
                    return _formatProviderField;
                }
                // Null is ignored, so the provider always stays set and starts as the invariant
                // culture.
                set
                {
                    if ((value != null))
                    {
                        _formatProviderField = value;
                    }
                }
            }

            /// <summary>
            /// Uses the object's ToString(IFormatProvider) overload when it has one, so a double
            /// 1.5 gives "1.5" under the invariant culture; otherwise it uses plain ToString, and
            /// null throws.
            /// </summary>
            public string ToStringWithCulture(object objectToConvert)
            {
                if ((objectToConvert == null))
                {
                    throw new System.ArgumentNullException("objectToConvert");
                }
                System.Type type = objectToConvert.GetType();
                System.Reflection.MethodInfo method = type.GetMethod("ToString", new Type[] {
                        typeof(System.IFormatProvider)});
                if ((method == null))
                {
                    return objectToConvert.ToString();
                }
                else
                {
                    return ((string)(method.Invoke(objectToConvert, new object[] {
                                _formatProviderField})));
                }
            }
        }
    }

}
