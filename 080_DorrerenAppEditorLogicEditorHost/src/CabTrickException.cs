/*
 * An exception that carries no message or data of its own; only the parameterless constructor is
 * declared.
 */
namespace Dorreren.AppEditor.LogicEditorHost
{
    using System;

#pragma warning disable S3925 // "ISerializable" should be implemented correctly
    internal sealed class CabTrickException : Exception
#pragma warning restore
    {
        #region Construction

        public CabTrickException()
        {
        }

        #endregion
    }
}
