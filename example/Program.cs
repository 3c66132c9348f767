/*
 * Decodes the hex argument, wraps it in a BITSTREAM with the given bit count and all other fields
 * zero, and prints its data block as hyphenated hex and the third argument's HIPRO_RETURN_CODE
 * name.
 */
using System;

namespace HINet4
{
    /// <summary>
    /// Example: Example.exe BITS HEXDATA CODE, such as 12 AB0CFF 47.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Two hex digits make one byte, so an odd trailing digit is ignored.
            Byte[] data = new Byte[args[1].Length / 2];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = Convert.ToByte(args[1].Substring(2 * i, 2), 16);
            }
            BITSTREAM stream = new BITSTREAM(0, 0, 0, 0, UInt16.Parse(args[0]), data);
            Console.WriteLine(BitConverter.ToString(stream.GetDataBlock()));
            Console.WriteLine((HIPRO_RETURN_CODE)Byte.Parse(args[2]));
        }
    }
}
