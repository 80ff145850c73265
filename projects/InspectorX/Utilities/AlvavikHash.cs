/*
 * Computes a 64-bit hash of a byte array, or of a string's UTF-16 bytes, by folding the input into
 * three 32-bit words twelve bytes at a time. The words are static fields shared by every method.
 * HashByteArray seeds them from the length, adds each block and calls Mix, then adds the last one
 * to twelve bytes and calls Final. HashByteArray64 then reads b and c.
 */
using System;
using System.Text;

namespace InspectorX.Utilities
{
    class AlvavikHash
    {
        static private UInt32 a;
        static private UInt32 b;
        static private UInt32 c;

        public static Int64 HashByteArray64(byte[] data)
        {
            HashByteArray(data);
            // c fills the low 32 bits and b the high 32, while a is dropped. If b's top bit is
            // set, for example b = 0x80000000, the result is negative.
            return c + ((Int64)b << 32);
        }

        public static Int64 HashString64(String data)
        {
            // The encoder is big-endian only on big-endian hosts, so the bytes follow the
            // machine's char layout. No byte-order mark is written, and invalid surrogates are
            // replaced rather than thrown. On a little-endian host "A" gives 0x41, 0x00.
            UnicodeEncoding enc = new UnicodeEncoding
                                      (!BitConverter.
                                           IsLittleEndian, false, false);
            byte[] buffer = enc.GetBytes(data);
            return HashByteArray64(buffer);
        }

        static private void HashByteArray(byte [] data)
        {
            if (data == null)
            {
                throw new ApplicationException("Cannot hash a null byte array");
            }
            UInt32 length = (UInt32) data.Length;
            UInt32 initVal = (UInt32)(0xdeadbeef + length);
            c = initVal;
            b = initVal;
            a = initVal;

            c = (UInt32)((UInt32)c + 0x0BEDFACE);  /* 200145614 */

            Int32 i = 0;

            // The strict < leaves the last block, even a full one, to the tail code. A 24-byte
            // array mixes one block here and leaves 12.
            while ((i + 12) < length)
            {
                // Bytes pack little-endian with the first byte lowest, so 01 02 03 04 adds
                // 0x04030201. This relies on C# evaluating the i++ operands left to right.
                a = (UInt32)((UInt32)a + ((UInt32)data[i++] |
                    (UInt32)((UInt32)data[i++] << 8) |
                    (UInt32)((UInt32)data[i++] << 16) |
                    (UInt32)((UInt32)data[i++] << 24)));
                b = (UInt32)((UInt32)b + ((UInt32)data[i++] |
                    (UInt32) ((UInt32)data[i++] << 8) |
                    (UInt32) ((UInt32)data[i++] << 16) |
                    (UInt32) ((UInt32)data[i++] << 24)));
                c = (UInt32) ((UInt32) c + ((UInt32) data[i++] |
                    (UInt32) ((UInt32) data[i++] << 8) |
                    (UInt32) ((UInt32) data[i++] << 16) |
                    (UInt32) ((UInt32) data[i++] << 24)));
                Mix();
            }

            // Only an empty array reaches this, and it skips Final.
            if (i == length)
            {
                return;
            }

            // Leftover bytes fill a, then b, then c, at the same byte positions. With 5 left, four
            // go to a and the fifth to b's low byte.
            if (i < length)
                a = (UInt32) (a + data[i++]);
            if (i < length)
                a = (UInt32) (a + (UInt32)((UInt32) data[i++] << 8));
            if (i < length)
                a = (UInt32) (a + (UInt32) ((UInt32) data[i++] << 16));
            if (i < length)
                a = (UInt32) (a + (UInt32) ((UInt32) data[i++] << 24));
            if (i < length)
                b = (UInt32) (b + data[i++]);
            if (i < length)
                b = (UInt32) (b + (UInt32) ((UInt32) data[i++] << 8));
            if (i < length)
                b = (UInt32) (b + (UInt32) ((UInt32) data[i++] << 16));
            if (i < length)
                b = (UInt32) (b + (UInt32) ((UInt32) data[i++] << 24));
            if (i < length)
                c = (UInt32) (c + data[i++]);
            if (i < length)
                 c = (UInt32) (c + (UInt32) ((UInt32) data[i++] << 8));
            if (i < length)
                 c = (UInt32) (c + (UInt32) ((UInt32) data[i++] << 16));
            if (i < length)
                 c = (UInt32) (c + (UInt32) ((UInt32) data[i++] << 24));

            Final();
        }

        /// <summary>
        /// Each step subtracts one word, XORs in a rotation of another and adds the third. The two
        /// shifts sum to 32, so c &lt;&lt; 4 ^ c &gt;&gt; 28 rotates c by 4.
        /// </summary>
        static private void Mix()
        {
            a = (UInt32) (a - c);
            a = (UInt32) (a ^ ((UInt32) (c << 4) ^ (UInt32) (c >> 28)));
            c = (UInt32) (c + b);
            b = (UInt32) (b - a);
            b = (UInt32) (b ^ ((UInt32) (a << 6) ^ (UInt32) (a >> 26)));
            a = (UInt32) (a + c);
            c = (UInt32) (c - b);
            c = (UInt32) (c ^ ((UInt32) (b << 8) ^ (UInt32) (b >> 24)));
            b = (UInt32) (b + a );
            a = (UInt32) (a - c);
            a = (UInt32) (a ^ ((UInt32) (c << 16) ^ (UInt32) (c >> 16)));
            c = (UInt32) (c + b);
            b = (UInt32) (b - a);
            b = (UInt32) (b ^ ((UInt32) (a << 19) ^ (UInt32) (a >> 13)));
            a = (UInt32) (a + c);
            c = (UInt32) (c - b);
            c = (UInt32) (c ^ ((UInt32) (b << 4) ^ (UInt32) (b >> 28)));
            b = (UInt32) (b + a);
        }

        /// <summary>
        /// Runs once after the tail is added, folding each word into the others with further
        /// rotations before b and c are read.
        /// </summary>
        static private void Final()
        {
            c = (UInt32) (c ^ b);
            c = (UInt32) ((UInt32) c - (UInt32) ((UInt32) (b << 14) ^ (UInt32) (b >> 18)));
            a = (UInt32) (a ^ c);
            a = (UInt32) ((UInt32) a - (UInt32) ((UInt32) (c << 11) ^ (UInt32) (c >> 21)));
            b = (UInt32) (b ^ a);
            b = (UInt32) ((UInt32) b - (UInt32) ((UInt32) (a << 25) ^ (UInt32) (a >> 7)));
            c = (UInt32) (c ^ b);
            c = (UInt32) ((UInt32) c - (UInt32) ((UInt32) (b << 16) ^ (UInt32) (b >> 16)));
            a = (UInt32) (a ^ c);
            a = (UInt32) ((UInt32) a - (UInt32) ((UInt32) (c << 4) ^ (UInt32) (c >> 28)));
            b = (UInt32) (b ^ a);
            b = (UInt32) ((UInt32) b - (UInt32) ((UInt32) (a << 14) ^ (UInt32) (a >> 18)));
            c = (UInt32) (c ^ b);
            c = (UInt32) ((UInt32) c - (UInt32) ((UInt32) (b << 24) ^ (UInt32) (b >> 8)));
        }
    }
}
