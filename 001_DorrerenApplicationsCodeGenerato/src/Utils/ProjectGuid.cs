/*
 * Derives a GUID string from the hash codes of an assembly name and of its reverse, packed into
 * eight bytes that are repeated to fill the Guid's sixteen.
 */
using System;
using System.Linq;

namespace Dorreren.Applications.CodeGenerator.Utils
{
    internal static class ProjectGuid
    {
        public static string Generate(string assemblyName)
        {
            var hash = (long)assemblyName.GetHashCode();
            var reversedHash = (ulong)new string(assemblyName.Reverse().ToArray()).GetHashCode();

            ulong list = ((ulong)(hash << 32)) | reversedHash;

            Guid guid = new Guid(BitConverter.GetBytes(list).Concat(BitConverter.GetBytes(list)).ToArray());

            return guid.ToString();
        }
    }
}
