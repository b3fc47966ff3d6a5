/*
 * Exercises what every FE gets from its base: a UI-parameter stream, change events grouped by
 * transactions, protection areas that choose what the CRC covers, parameter lock flags and the CRC
 * itself. Each test builds fresh TestFE instances and checks state round trips between a source
 * and a target instance through streams or masks. UI-parameter changes are kept apart from the
 * config stream. Only parameter changes raise ConfigStreamChanged, and only enabled protection
 * areas affect CalculatedActualCrc.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;
using Xunit;

namespace Nessy.FE.Tests
{
    public class FEBaseTests
    {
        [Fact]
        public void UIStream_RoundTrip_RestoresUIParameters_AndRejectsANewerMinorVersion()
        {
            var source = new TestFE();
            source.Unit.Value = 7;
            source.NameUIParam.Value = "Pump";
            var bytes = DorrerenUIStream.WriteFEsToStream(new[] { source });

            var target = new TestFE();
            // Reading fills the given FE instances from the bytes; it does not create new ones.
            DorrerenUIStream.ReadFEsFromStream(bytes, new[] { target });
            Assert.Equal(7u, target.Unit.Value);
            Assert.Equal("Pump", target.NameUIParam.Value);

            bytes[3] = 9; // count (2 bytes), major, minor: a UI stream of version 1.9 is newer than the FE
            // A minor version above the FE's own is rejected with FESerializationException.
            Assert.Throws<FESerializationException>(() => DorrerenUIStream.ReadFEsFromStream(bytes, new[] { new TestFE() }));
        }

        [Fact]
        public void ValueChanges_AreCollectedPerTransaction_AndOnlyParametersChangeTheConfigStream()
        {
            var fe = new TestFE();
            var batches = new List<ValuesChangedEventArgs>();
            var configStreamChanges = 0;
            fe.ValuesChanged += (s, e) => batches.Add(e);
            fe.ConfigStreamChanged += (s, e) => configStreamChanges++;

            // Disposing the transaction ends it. Both changes made inside it arrive as one
            // ValuesChanged batch with 2 collected args and a single ConfigStreamChanged.
            using (fe.BeginChangeTransaction())
            {
                fe.Limit.Value = 20;
                fe.Mode.Level.Value = 3;
            }
            Assert.Equal(2, Assert.Single(batches).CollectedArgs.Count);
            Assert.Equal(1, configStreamChanges);

            // A UI-parameter change outside a transaction gives a batch of its own and leaves the
            // config stream count at 1.
            fe.Unit.Value = 5;
            Assert.Equal(2, batches.Count);
            Assert.Equal(new IFEUIParameter[] { fe.Unit }, batches[1].GetUIParamChanges().ChangedUIParams);
            Assert.Equal(1, configStreamChanges);
        }

        [Fact]
        public void ProtectionAreas_SelectWhatTheCrcCovers_AndTravelAsMask()
        {
            var fe = new TestFE();
            var limitPA = fe.GetParamPAs(fe.Limit).Single();
            Assert.Equal("Limit", limitPA.Name);
            // One mask byte with no bits set: no protection area is enabled yet.
            Assert.Equal(new byte[] { 0 }, fe.GetProtectionAreaMask());

            var crcWithoutLimit = fe.CalculatedActualCrc;
            fe.Limit.Value = 500;
            // While Limit's area is off, changing Limit leaves the CRC unchanged.
            Assert.Equal(crcWithoutLimit, fe.CalculatedActualCrc);

            fe.SetProtectionArea(limitPA, true);
            // Enabling Limit's area sets bit 3, so the mask becomes 0x08.
            Assert.Equal(new byte[] { 1 << 3 }, fe.GetProtectionAreaMask());
            var crcWithLimit = fe.CalculatedActualCrc;
            Assert.NotEqual(crcWithoutLimit, crcWithLimit);
            fe.Limit.Value = 501;
            Assert.NotEqual(crcWithLimit, fe.CalculatedActualCrc);

            var other = new TestFE();
            // The mask carries only which areas are enabled: Limit's area comes on and In's input
            // area stays off.
            other.SetProtectionAreaMask(fe.GetProtectionAreaMask());
            Assert.True(other.GetParamPAs(other.Limit).Single().Enabled);
            Assert.False(other.GetInputPA(other.In).Enabled);
            // A mask of the wrong length, 2 bytes where this FE uses 1, is rejected.
            Assert.Throws<ArgumentException>(() => other.SetProtectionAreaMask(new byte[2]));
        }

        [Fact]
        public void LockFlags_ComposedTypesAreLockedWhenAllMembersAre_AndSurviveWriteAndRead()
        {
            var fe = new TestFE();
            var locks = fe.ParameterLockFlags;
            locks.SetLocked(fe.Mode, fe.Mode.Level, true);
            Assert.True(locks.IsLocked(fe.Mode, fe.Mode.Level));
            // Locking one member does not lock the struct itself.
            Assert.False(locks.IsLocked(fe.Mode, fe.Mode));

            locks.SetLocked(fe.Mode, fe.Mode, true);
            // Locking the struct locks each member, and unlocking a single member makes the struct
            // count as unlocked again.
            Assert.True(locks.IsLocked(fe.Mode, fe.Mode.Kind));
            Assert.True(locks.IsLocked(fe.Mode, fe.Mode));
            locks.SetLocked(fe.Mode, fe.Mode.Time, false);
            Assert.False(locks.IsLocked(fe.Mode, fe.Mode));
            // Lock flags are kept per parameter; Limit was never touched.
            Assert.False(locks.IsLocked(fe.Limit, fe.Limit));

            var ms = new MemoryStream();
            locks.Write(ms);
            var other = new TestFE();
            ms.Position = 0;
            // Reading restores the flags on a different instance because the layout is the same.
            other.ParameterLockFlags.Read(ms);
            Assert.True(other.ParameterLockFlags.IsLocked(other.Mode, other.Mode.Level));
            Assert.True(other.ParameterLockFlags.IsLocked(other.Mode, other.Mode.Kind));
            Assert.False(other.ParameterLockFlags.IsLocked(other.Mode, other.Mode.Time));

            var foreign = ms.ToArray();
            foreign[1] = 1; // function id 4711 -> 4609
            // Flags written for another function ID are refused.
            Assert.Throws<IncompatibleFEHeaderDataException>(() => other.ParameterLockFlags.Read(new MemoryStream(foreign)));
        }

        [Fact]
        public void Crc_IsTheStandardCrcOverTheProtectedBytes_AndEndsTheConfigStream()
        {
            var check = Encoding.ASCII.GetBytes("123456789");
            Assert.Equal(FECrc.Crc16(0x29B1), FECrc.Calculate(true, check)); // CRC-16/CCITT-FALSE check value
            Assert.Equal(FECrc.Crc32(0xCBF43926), FECrc.Calculate(false, check)); // CRC-32 check value

            var fe = new TestFE();
            foreach (var pa in fe.ProtectionAreas) fe.SetProtectionArea(pa, true);
            // StreamCrc has not been set, so it does not match the computed CRC.
            Assert.False(fe.IsActualCrcValid);
            fe.StreamCrc = fe.CalculatedActualCrc;
            Assert.True(fe.IsActualCrcValid);
            fe.Mode.Kind.Value = TestMode.Fast;
            // Once all areas are enabled, any parameter change invalidates the stored CRC.
            Assert.False(fe.IsActualCrcValid);

            var ms = new MemoryStream();
            fe.WriteTo(ms);
            var stream = ms.ToArray();
            // The written stream ends with the CRC's low 16 bits, read back as a ushort in the
            // platform's byte order.
            Assert.Equal((ushort)fe.StreamCrc, BitConverter.ToUInt16(stream, stream.Length - 2));

            // TryParse accepts the text form that ToString produces.
            Assert.Equal(fe.StreamCrc, FECrc.TryParse(true, fe.StreamCrc.ToString()));
            // In 16-bit mode this input yields null rather than throwing.
            Assert.Null(FECrc.TryParse(true, "0x12345"));
        }
    }
}
