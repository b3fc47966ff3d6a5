using System;

namespace Dorreren.Applications.CodeGenerator
{
    /// <summary>
    /// The one exception the generators report their failures with.
    /// </summary>
    public class CodeGeneratorException : Exception
    {
        public CodeGeneratorException(string message) : base(message)
        {
        }

        public CodeGeneratorException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
