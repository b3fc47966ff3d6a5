/*
 * Writes and reads the UI configuration of a sequence of elements as one block: a UInt16 count
 * followed by each element's data in order. Writers accept either the elements themselves or
 * already serialized byte arrays, and the byte-array overloads wrap a MemoryStream around the
 * stream-based ones. Reading walks the given elements in the same order and wraps element failures
 * in an exception naming the elements already read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dorreren.FE.Helper;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.Data
{
    public static class DorrerenUIStream
    {
        public static byte[] WriteFEsToStream(IEnumerable<IFEBase> fes)
        {
            if (fes == null)
                throw new ArgumentNullException(nameof(fes));
            using (var stream = new MemoryStream())
            {
                WriteFEsToStream(stream, fes);
                stream.Flush();
                return stream.ToArray();
            }
        }

        public static void WriteFEsToStream(Stream stream, IEnumerable<IFEBase> fes)
        {
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));
            if (fes == null)
                throw new ArgumentNullException(nameof(fes));

            // Materialized once so the count written matches exactly the elements written after
            // it, even when the sequence is lazy.
            var feArray = fes.ToArray();

            // checked turns more than 65535 elements into an OverflowException instead of a
            // wrapped-around count.
            var count = checked((ushort)feArray.Length);
            stream.WriteUInt16(count);

            foreach (var fe in feArray)
            {
                fe.WriteUIConfigTo(stream);
            }
        }

        public static byte[] WriteUIConfigsToStream(IEnumerable<byte[]> feUIConfigs)
        {
            if (feUIConfigs == null)
                throw new ArgumentNullException(nameof(feUIConfigs));
            using (var stream = new MemoryStream())
            {
                WriteUIConfigsToStream(stream, feUIConfigs);
                stream.Flush();
                return stream.ToArray();
            }
        }

        public static void WriteUIConfigsToStream(Stream stream, IEnumerable<byte[]> feUIConfigs)
        {
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));
            if (feUIConfigs == null)
                throw new ArgumentNullException(nameof(feUIConfigs));

            // Materialized once for the same reason as in the element overload: the count must
            // match what follows.
            var feArray = feUIConfigs.ToArray();

            var count = checked((ushort)feArray.Length);
            stream.WriteUInt16(count);

            foreach (var fe in feArray)
            {
                stream.WriteBytes(fe);
            }
        }

        public static void ReadFEsFromStream(byte[] stream, IEnumerable<IFEBase> fes)
        {
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));
            if (fes == null)
                throw new ArgumentNullException(nameof(fes));

            using (var ms = new MemoryStream(stream))
            {
                ReadFEsFromStream(ms, fes);
            }
        }

        public static void ReadFEsFromStream(Stream stream, IEnumerable<IFEBase> fes)
        {
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));
            if (fes == null)
                throw new ArgumentNullException(nameof(fes));

            var feArray = fes.ToArray();

            var count = stream.ReadUInt16();
            // Only asking for more elements than the stream holds is an error; passing fewer is
            // accepted, and the remaining stream data is left unread.
            if (feArray.Length > count)
            {
                var message = string.Format(
                    "Couldn't read the UI configuration of the passed FEs from the UI stream. The number of FEs in the stream is {0}, but this function was called with {1} FEs to be read.",
                    count, feArray.Length);

                throw ErrorHandler.PreThrow(new FESerializationException(message));
            }

            var successfullyReadFEs = new List<IFEBase>();

            // Elements must be passed in the order they were written, since each one reads from
            // the current stream position.
            foreach (var fe in feArray)
            {
                try
                {
                    fe.ReadUIConfigFrom(stream);

                    successfullyReadFEs.Add(fe);
                }
                catch (FEException ex)
                {
                    // Only FEException is wrapped; the message lists what was read, e.g. 'A' =>
                    // 'B' when the third element fails, and other exception types propagate
                    // unchanged.
                    var message = string.Format(
                        "Couldn't read the UI configuration of all passed FEs from the UI stream (successfully read so far: {0}). Error when reading FE '{1}': {2}",
                        FormatSuccessfullyReadFEs(successfullyReadFEs), fe.Name, ex.Message);

                    throw ErrorHandler.PreThrow(new FESerializationException(message, ex));
                }
            }
        }

        private static string FormatSuccessfullyReadFEs(ICollection<IFEBase> successfullyReadFEs)
        {
            // Yields "none" for an empty list, otherwise the quoted names joined with " => ".
            var result = successfullyReadFEs.Count == 0
                ? "none"
                : string.Join(" => ", successfullyReadFEs.Select(fe => "'" + fe.Name + "'").ToArray());

            return result;
        }
    }
}
