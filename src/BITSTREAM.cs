/*
 * Holds a packed bit-stream descriptor whose data bytes live in unmanaged memory, so native code
 * can read it. The constructor copies managed bytes in, GetDataBlock copies them back out, and the
 * finalizer frees the buffer.
 */
using System;
using System.Runtime.InteropServices;


namespace HINet4
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class BITSTREAM
    {
     public Byte OutPutSelect;
	 public UInt16 ClockStartBit;
	 public UInt16 RepeatCount;
	 public Byte ClockDivider;
	 public UInt16 BlockSize;
	 public IntPtr DataBlock;

    public BITSTREAM(
         Byte OutPutSelect,           
         UInt16 ClockStartBit,
	     UInt16 RepeatCount,
	     Byte ClockDivider,
	     UInt16 BlockSize,
	     Byte[] DataBlock)
    {
        this.OutPutSelect = OutPutSelect;
        this.ClockStartBit = ClockStartBit;
        this.RepeatCount = RepeatCount;
        this.ClockDivider = ClockDivider;
        this.BlockSize = BlockSize;
        // BlockSize counts bits and is rounded up to whole bytes: 10 bits gives (10+7)/8 = 2
        // bytes. The source array must hold at least that many bytes, or Marshal.Copy throws.
        this.DataBlock = Marshal.AllocHGlobal((this.BlockSize + 7)/ 8 );    
        Marshal.Copy(DataBlock, 0, this.DataBlock, (this.BlockSize + 7) / 8);

    }
    ~BITSTREAM() {
        Marshal.FreeHGlobal(DataBlock);
    }

    public Byte[] GetDataBlock() {
        // Returns a new array on each call, left zero-filled when no buffer is attached.
        Byte[] b = new Byte[(BlockSize + 7) / 8];              
        if (DataBlock != IntPtr.Zero)
        {
            Marshal.Copy(DataBlock, b, 0, (BlockSize + 7) / 8);
        }
        return b;
    }
    }
}
