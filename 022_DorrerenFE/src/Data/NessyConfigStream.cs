using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dorreren.FE.FE;
using Dorreren.FE.Helper;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.Data
{
    /// <summary>
    /// Entry point for whole configuration streams: a 16-bit FE count followed by the FEs in order.
    /// Every read error is rethrown as FESerializationException naming the FEs already read, so a
    /// caller can tell how far a stream got.
    /// </summary>
    public static class NessyConfigStream
    {
        /// <summary>
        /// Writes FEs to configuration stream.
        /// </summary>
        /// <param name="fes">FEs to be written.</param>
        /// <returns>Configuration stream.</returns>
        public static byte[] WriteFEsToStream(IEnumerable<IFEBase> fes)
        {
            // Checked here and not only in the overload, because the MemoryStream would otherwise
            // be created for nothing.
            if (fes == null) throw new ArgumentNullException(nameof(fes));

            using (var stream = new MemoryStream())
            {
                WriteFEsToStream(stream, fes);
                // Flush is kept before ToArray; ToArray returns the whole buffer independent of
                // the current position.
                stream.Flush();

                return stream.ToArray();
            }
        }

        /// <summary>
        /// Writes FEs to configuration stream.
        /// </summary>
        /// <param name="stream">Stream where the first is written on.</param>
        /// <param name="fes">FEs to be written.</param>
        public static void WriteFEsToStream(Stream stream, IEnumerable<IFEBase> fes)
        {
            if (stream == null) throw new ArgumentNullException(nameof(stream));
            if (fes == null) throw new ArgumentNullException(nameof(fes));

            // Materialized once, so the written count and the written FEs come from the same
            // enumeration, even for lazy or changing sources.
            var feArray = fes.ToArray();
            // The count field is 16 bits wide; more than 65535 FEs throws OverflowException before
            // anything is written, so no truncated count reaches the stream.
            var count = checked((ushort)feArray.Length);
            // The count is written with the plain stream extension, outside any NessyStreamWriter,
            // so it never takes alignment padding.
            stream.WriteUInt16(count);

            foreach (var fe in feArray)
            {
                // Each FE writes its own header and body; the order here is the order a reader
                // will see.
                fe.WriteTo(stream);
            }
        }

        /// <summary>
        /// Writes FE configs to configuration stream.
        /// </summary>
        /// <param name="feConfigs">FE configs to be written.</param>
        /// <returns>Configuration stream.</returns>
        public static byte[] WriteFEConfigsToStream(IEnumerable<byte[]> feConfigs)
        {
            if (feConfigs == null) throw new ArgumentNullException(nameof(feConfigs));

            using (var stream = new MemoryStream())
            {
                WriteFEConfigsToStream(stream, feConfigs);
                stream.Flush();

                return stream.ToArray();
            }
        }

        /// <summary>
        /// Writes FE configs to configuration stream.
        /// </summary>
        /// <param name="stream">Stream where the first is written on.</param>
        /// <param name="feConfigs">FE configs to be written.</param>
        public static void WriteFEConfigsToStream(Stream stream, IEnumerable<byte[]> feConfigs)
        {
            if (stream == null) throw new ArgumentNullException(nameof(stream));
            if (feConfigs == null) throw new ArgumentNullException(nameof(feConfigs));

            var feConfigArray = feConfigs.ToArray();
            // Same 16-bit limit as for FEs: more than 65535 configs throws before any byte is
            // written.
            var count = checked((ushort)feConfigArray.Length);
            stream.WriteUInt16(count);

            foreach (var feConfig in feConfigArray)
            {
                // Configs are already serialized blobs and are appended with no length prefix or
                // padding, so each blob must carry its own framing. A null entry fails only after
                // the count and earlier blobs were written.
                stream.WriteBytes(feConfig);
            }
        }

        /// <summary>
        /// Reads FEs from a configuration stream.
        /// </summary>
        /// <param name="stream">NESSY configuration stream.</param>
        /// <param name="createFECallback">Callback that should create FE instances that are filled with data read from the configuration stream.</param>
        /// <returns>Data of read FEs.</returns>
        public static IList<IFEBase> ReadFEsFromStream(byte[] stream, FE.CreateFECallback createFECallback)
        {
            // int.MaxValue means "no limit": Math.Min with the 16-bit count then always picks the
            // stream count.
            return ReadFEsFromStream(stream, createFECallback, int.MaxValue);
        }

        /// <summary>
        /// Reads FEs from a configuration stream.
        /// </summary>
        /// <param name="stream">NESSY configuration stream.</param>
        /// <param name="createFECallback">Callback that should create FE instances that are filled with data read from the configuration stream.</param>
        /// <returns>Data of read FEs.</returns>
        public static IEnumerable<IFEBase> ReadFEsFromStream(Stream stream, FE.CreateFECallback createFECallback)
        {
            return ReadFEsFromStream(stream, createFECallback, int.MaxValue);
        }

        /// <summary>
        /// Reads FEs from a configuration stream.
        /// </summary>
        /// <param name="stream">NESSY configuration stream.</param>
        /// <param name="createFECallback">Callback that should create FE instances that are filled with data read from the configuration stream.</param>
        /// <param name="maxCount">Maximum amount of FEs that may be read from the given configuration stream; <see cref="int.MaxValue"/> if this value should be ignored,</param>
        /// <returns>Data of read FEs.</returns>
        public static IList<IFEBase> ReadFEsFromStream(byte[] stream, FE.CreateFECallback createFECallback, int maxCount)
        {
            if (stream == null) throw new ArgumentNullException(nameof(stream));
            if (createFECallback == null) throw new ArgumentNullException(nameof(createFECallback));

            using (var memoryStream = new MemoryStream(stream))
            {
                // ToList forces the lazy iterator to run completely while the MemoryStream is
                // still open; returning the bare enumerable would read from a disposed stream.
                return ReadFEsFromStream(memoryStream, createFECallback, maxCount).ToList();
            }
        }

        /// <summary>
        /// Reads FEs from a configuration stream.
        /// </summary>
        /// <param name="stream">NESSY configuration stream.</param>
        /// <param name="createFECallback">Callback that should create FE instances that are filled with data read from the configuration stream.</param>
        /// <param name="maxCount">Maximum amount of FEs that may be read from the given configuration stream; <see cref="int.MaxValue"/> if this value should be ignored,</param>
        /// <returns>Data of read FEs.</returns>
        public static IEnumerable<IFEBase> ReadFEsFromStream(Stream stream, FE.CreateFECallback createFECallback, int maxCount)
        {
            if (stream == null) throw new ArgumentNullException(nameof(stream));
            if (createFECallback == null) throw new ArgumentNullException(nameof(createFECallback));

            // Read without alignment, matching the unpadded count written by WriteFEsToStream.
            var count = stream.ReadUInt16();
            var successfullyReadFEs = new List<IFEBase>();

            // One reader is shared by all FEs so alignment continues across FE boundaries, in
            // compacted layout. It starts counting at zero after the count field, not at the real
            // stream position.
            var reader = new NessyStreamReader(Alignment.NessyCompacted, stream);

            // Reads the smaller of the stream count and maxCount; extra FEs stay unread in the
            // stream. A maxCount of zero or less reads nothing.
            for (int i = 0; i < Math.Min(count, maxCount); i++)
            {
                var streamHeaderData = FEBase.ReadHeaderData(reader);
                var fe = CreateFE(createFECallback, streamHeaderData, successfullyReadFEs);

                // The header is checked against the created FE before any FE-specific handling, so
                // a mismatched instance never sees header or body data.
                ThrowIfInvalidHeaderData(fe, streamHeaderData, successfullyReadFEs);

                // Called before the body is read, so the FE can prepare from the header (for
                // example its version) before ReadBodyData.
                fe.OnLoadedFromConfigStream(streamHeaderData);

                ReadBodyData(reader, fe, successfullyReadFEs);

                // Yielded before it is added to the success list; if the consumer stops after this
                // item, it is still handed out but never listed.
                yield return fe;
                // Runs only when the consumer asks for the next item, so an FE is listed as read
                // only after the caller has moved past it.
                successfullyReadFEs.Add(fe);
            }
        }

        /// <summary>
        /// Wraps the callback so both a throwing callback and a null result end as
        /// FESerializationException with the read-so-far list; the callback's own exception is kept
        /// as InnerException.
        /// </summary>
        private static FEBase CreateFE(FE.CreateFECallback createFECallback, FEHeaderData streamHeaderData, ICollection<IFEBase> successfullyReadFEs)
        {
            FEBase fe;

            try
            {
                fe = createFECallback(streamHeaderData);
            }
            catch (Exception e)
            {
                var message = $"Couldn't read all FEs from the configuration stream (successfully read so far: {FormatSuccessfullyReadFEs(successfullyReadFEs)}). The FE creation callback threw an exception when an FE instance for FE ID {streamHeaderData.FunctionId} and version {streamHeaderData.Version} should be created. Exception message: '{e.Message}'. See InnerException for more information.";
                throw ErrorHandler.PreThrow(new FESerializationException(message, e));
            }

            // A null instance is rejected here because every later step dereferences the FE.
            if (fe == null)
            {
                var message = $"Couldn't read all FEs from the configuration stream (successfully read so far: {FormatSuccessfullyReadFEs(successfullyReadFEs)}). The FE creation callback returned null when an FE instance for FE ID {streamHeaderData.FunctionId} and version {streamHeaderData.Version} should be created.";
                throw ErrorHandler.PreThrow(new FESerializationException(message));
            }

            return fe;
        }

        /// <summary>
        /// Any exception from the compatibility check, of any type, becomes an
        /// FESerializationException that names the FE and the FEs read before it.
        /// </summary>
        private static void ThrowIfInvalidHeaderData(FEBase fe, FEHeaderData streamHeaderData, ICollection<IFEBase> successfullyReadFEs)
        {
            try
            {
                FEHeaderData.ThrowIfIncompatibleHeaderInConfigStream(streamHeaderData, fe);
            }
            catch (Exception e)
            {
                var message = $"Couldn't read all FEs from the configuration stream (successfully read so far: {FormatSuccessfullyReadFEs(successfullyReadFEs)}). Error when reading FE '{fe.Name}': {e.Message}";
                throw ErrorHandler.PreThrow(new FESerializationException(message, e));
            }
        }

        /// <summary>
        /// Body read failures of any exception type are wrapped the same way as header failures.
        /// </summary>
        private static void ReadBodyData(NessyStreamReader reader, FEBase fe, ICollection<IFEBase> successfullyReadFEs)
        {
            try
            {
                fe.ReadBodyData(reader);
            }
            catch (Exception e)
            {
                var message = $"Couldn't read all FEs from the configuration stream (successfully read so far: {FormatSuccessfullyReadFEs(successfullyReadFEs)}). Error when reading FE '{fe.Name}': {e.Message}";
                throw ErrorHandler.PreThrow(new FESerializationException(message, e));
            }
        }

        /// <summary>
        /// Reads the data of exactly the given FEs from a NESSY configuration stream.
        /// </summary>
        /// <param name="stream">NESSY configuration stream.</param>
        /// <param name="fes">FEs to be read.</param>
        public static void ReadExactFEsFromStream(byte[] stream, IEnumerable<IFEBase> fes)
        {
            if (stream == null) throw new ArgumentNullException(nameof(stream));
            if (fes == null) throw new ArgumentNullException(nameof(fes));

            using (var memoryStream = new MemoryStream(stream))
            {
                ReadExactFEsFromStream(memoryStream, fes);
            }
        }

        /// <summary>
        /// Reads the data of exactly the given FEs from a NESSY configuration stream.
        /// </summary>
        /// <param name="stream">NESSY configuration stream.</param>
        /// <param name="fes">FEs to be read.</param>
        public static void ReadExactFEsFromStream(Stream stream, IEnumerable<IFEBase> fes)
        {
            if (stream == null) throw new ArgumentNullException(nameof(stream));
            if (fes == null) throw new ArgumentNullException(nameof(fes));

            var feArray = fes.ToArray();
            // Read without alignment, matching the unpadded count written by WriteFEsToStream.
            var feCount = stream.ReadUInt16();

            // Only too many FEs is an error; an empty fes list reads nothing but the count.
            if (feArray.Length > feCount)
            {
                var message = $"Couldn't read FEs from the configuration stream. The number of FEs in the stream is {feCount}, but this function was called with {feArray.Length} FEs to be read.";
                throw ErrorHandler.PreThrow(new FESerializationException(message));
            }

            var successfullyReadFEs = new List<IFEBase>();

            foreach (var fe in feArray)
            {
                try
                {
                    fe.ReadFrom(stream);
                    successfullyReadFEs.Add(fe);
                }
                catch (FEException e)
                {
                    var message = $"Couldn't read all FEs from the configuration stream (successfully read so far: {FormatSuccessfullyReadFEs(successfullyReadFEs)}). Error when reading FE '{fe.Name}': {e.Message}";
                    throw ErrorHandler.PreThrow(new FESerializationException(message, e));
                }
            }
        }

        /// <summary>
        /// Renders the progress list for error messages, e.g. two FEs "A" and "B" give 'A' =&gt;
        /// 'B'; an empty list gives none.
        /// </summary>
        private static string FormatSuccessfullyReadFEs(ICollection<IFEBase> successfullyReadFEs)
        {
            var result = successfullyReadFEs.Count == 0 ? "none" : string.Join(" => ", successfullyReadFEs.Select(fe => $"'{fe.Name}'").ToArray());

            return result;
        }
    }
}
