/*
 * Computes the reflected CRC-32 of a byte range, continuing from an earlier CRC value, with
 * sixteen 256-entry lookup tables built once in the static constructor. Append takes sixteen bytes
 * per step through all sixteen tables, then finishes the leftover bytes one at a time through the
 * first table.
 */
using System;

namespace Force.Crc32
{
    internal class SafeProxy
    {
        /// <summary>
        /// Reflected form of the standard CRC-32 polynomial, so bits are shifted right, least
        /// significant first.
        /// </summary>
        private const UInt32 Poly = 0xedb88320u;

        // slice-by-16 lookup table
        private static readonly UInt32[] _table = new UInt32[16 * 256];

        static SafeProxy()
        {
            // Build up a conventional lookup table
            // for one byte at a time
            for (UInt32 i = 0; i < 256; i++)
            {
                UInt32 crc = i;

                // Each pass of j shifts in eight more zero bits, so slice j holds the CRC of byte
                // i followed by j zero bytes, and slice 0 is the ordinary one-byte table.
                for (int j = 0; j < 16; j++)
                {
                    for (int k = 0; k < 8; k++)
                    	crc = (crc & 1) == 1 ? Poly ^ (crc >> 1) : crc >> 1;

                    _table[(j * 256) + i] = crc;
                }
            }
        }

        public UInt32 Append(UInt32 crc, byte[] input, int offset, int length)
        {
            unchecked
            {
                // The running CRC is inverted on entry and inverted back on return, so passing 0
                // starts a fresh CRC and passing an earlier result continues it.
                UInt32 crcLocal = uint.MaxValue ^ crc;
                UInt32[] table = _table;

                while (length >= 16)
                {
                    // Only the first four bytes overlap the 32-bit running CRC. Bytes 4 to 15 are
                    // looked up alone, and byte 15 uses slice 0. No bounds check is made, so
                    // offset plus length must lie within input.
                    crcLocal = table[(15 * 256) + ((crcLocal ^ input[offset]) & 0xFF)]
                                    ^ table[(14 * 256) + (((crcLocal >> 8) ^ input[offset + 1]) & 0xFF)]
                                    ^ table[(13 * 256) + (((crcLocal >> 16) ^ input[offset + 2]) & 0xFF)]
                                    ^ table[(12 * 256) + (((crcLocal >> 24) ^ input[offset + 3]) & 0xFF)]
                                    ^ table[(11 * 256) + ((input[offset + 4]))]
                                    ^ table[(10 * 256) + ((input[offset + 5]))]
                                    ^ table[(9 * 256) + ((input[offset + 6]))]
                                    ^ table[(8 * 256) + ((input[offset + 7]))]
                                    ^ table[(7 * 256) + ((input[offset + 8]))]
                                    ^ table[(6 * 256) + ((input[offset + 9]))]
                                    ^ table[(5 * 256) + ((input[offset + 10]))]
                                    ^ table[(4 * 256) + ((input[offset + 11]))]
                                    ^ table[(3 * 256) + ((input[offset + 12]))]
                                    ^ table[(2 * 256) + ((input[offset + 13]))]
                                    ^ table[(1 * 256) + ((input[offset + 14]))]
                                    ^ table[(0 * 256) + ((input[offset + 15]))];

                    offset += 16;
                    length -= 16;
                }

                // A length of zero or less skips both loops and returns crc unchanged.
                while (--length >= 0)
                    crcLocal = table[(crcLocal ^ input[offset++]) & 0xFF] ^ (crcLocal >> 8);

                return crcLocal ^ uint.MaxValue;
            }
        }
    }
}
