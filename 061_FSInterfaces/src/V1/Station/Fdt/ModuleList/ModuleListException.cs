/*
 * Exception type for module-list errors, following the standard exception pattern. It has message
 * and inner-exception constructors, plus a serialization constructor and a GetObjectData override
 * for runtime serialization.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace FSInterfaces.V1.Station.Fdt.ModuleList
{
    [Serializable]
    public class ModuleListException : Exception
    {
        public ModuleListException()
        {
        }

        public ModuleListException(string message)
            : base(message)
        {
        }

        public ModuleListException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// The runtime calls this constructor when deserializing. The type adds no fields of its
        /// own, so the base class restores all state.
        /// </summary>
        protected ModuleListException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
                throw new ArgumentNullException("info");
        }

        /// <summary>
        /// Callers must hold the serialization formatter permission; nothing is written beyond the
        /// base exception's data.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null) throw new ArgumentNullException("info");
            base.GetObjectData(info, context);
        }
    }
}
