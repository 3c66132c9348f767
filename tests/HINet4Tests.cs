/*
 * Checks the interop types: BITSTREAM keeps just the bytes its bit count covers, marshals to a
 * packed layout and rejects too little data, and the enums map bytes to names with zero as the
 * default.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

namespace HINet4
{
    public class HINet4Tests
    {
        [Fact]
        public void BitStreamKeepsWholeBytesOfItsBitsAtPackedOffsets()
        {
            BITSTREAM b = new BITSTREAM(1, 2, 3, 4, 12, new Byte[] { 0xAB, 0x0C, 0xFF });
            // 12 bits round up to 2 bytes, so the trailing 0xFF is dropped.
            Assert.Equal(new Byte[] { 0xAB, 0x0C }, b.GetDataBlock());
            // Fields of 1, 2, 2, 1 and 2 bytes sit back to back with no padding, putting the
            // pointer at offset 8.
            Assert.Equal(8 + IntPtr.Size, Marshal.SizeOf(b));
            IntPtr p = Marshal.AllocHGlobal(Marshal.SizeOf(b));
            Marshal.StructureToPtr(b, p, false);
            Assert.Equal(1, Marshal.ReadByte(p, 0));
            Assert.Equal(2, Marshal.ReadInt16(p, 1));
            Assert.Equal(3, Marshal.ReadInt16(p, 3));
            Assert.Equal(4, Marshal.ReadByte(p, 5));
            Assert.Equal(12, Marshal.ReadInt16(p, 6));
            Assert.Equal(b.DataBlock, Marshal.ReadIntPtr(p, 8));
            Marshal.FreeHGlobal(p);
        }

        [Fact]
        public void BitStreamThrowsWhenDataIsShorterThanItsBits()
        {
            // 17 bits need 3 bytes, but only 2 are given.
            Assert.ThrowsAny<ArgumentException>(() => new BITSTREAM(0, 0, 0, 0, 17, new Byte[2]));
        }

        [Fact]
        public void ReturnCodeNamesTheByteOfANativeCall()
        {
            Assert.Equal(HIPRO_RETURN_CODE.InvalidAuthorizationCodeDevice, (HIPRO_RETURN_CODE)47);
            // The cast of 220 succeeds even though no member has that value.
            Assert.False(Enum.IsDefined(typeof(HIPRO_RETURN_CODE), (HIPRO_RETURN_CODE)220));
            Assert.Equal(HIPRO_RETURN_CODE.NoHiproError, default(HIPRO_RETURN_CODE));
        }

        [Fact]
        public void ChannelDefaultsToLeft()
        {
            Assert.Equal(Channel.Left, default(Channel));
            Assert.Equal(Channel.Right, (Channel)1);
        }
    }
}
