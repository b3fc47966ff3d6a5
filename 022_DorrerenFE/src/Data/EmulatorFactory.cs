/*
 * Maps an Alignment value to its emulator: Keil, VC and NessyCompacted each get their own; any
 * other value raises an ArgumentException.
 */
using System;
using Dorreren.FE.Helper;

namespace Dorreren.FE.Data
{
    internal static class EmulatorFactory
    {
        public static Emulator Create(Alignment alignment)
        {
            if (alignment == Alignment.Keil)
                return new KeilEmulator();

            if (alignment == Alignment.VC)
                return new VCEmulator();

            if (alignment == Alignment.NessyCompacted)
                return new DorrerenCompactedStreamEmulator();

            throw ErrorHandler.PreThrow(new ArgumentException("Unsupported alignment."));
        }
    }
}
