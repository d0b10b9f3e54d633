/*
 * Provides static helpers: a test of whether a string converts to a type, byte-order swaps for 16-
 * and 32-bit values, UTF-8 decoding and hexadecimal ASCII parsing.
 */
using System;
using System.Text;

namespace ZENLANIX.System.Utility
{
    public static class Conversion
    {
        public static bool IsAssignableToType(string value, Type typeDef)
        {
            bool isAssignable = false;
            try
            {
                if (typeDef == typeof(Guid))
                {
                    // Only the 36-character hyphenated form passes this pre-check; a braced
                    // 38-character Guid returns false without parsing.
                    if (value.Length == 36 && value[8] == '-' && value[13] == '-' && value[18] == '-' && value[23] == '-')
                    {
                        new Guid(value);
                        return true;
                    }
                    return false;
                }
                Convert.ChangeType(value, typeDef);
                isAssignable = true;
            }
            catch (Exception)
            {
                isAssignable = false;
            }
            return isAssignable;
        }

        /// <summary>
        /// Invert the endian-ness of a unsigned short.
        /// </summary>
        public static UInt16 EndianUInt16Conversion(UInt16 value)
        {
            // Swaps the two bytes: 0x1234 becomes 0x3412.
            return (UInt16)((value >> 8 & 0x00ff) | (value << 8 & 0xff00));
        }


        /// <summary>
        /// Invert the endian-ness of a unsigned int.
        /// </summary>
        public static UInt32 EndianUInt32Conversion(UInt32 value)
        {
            // Each term moves one byte: 0x11223344 becomes 0x44332211.
            return ((value >> 24) & 0x000000FF)
                | ((value >> 8) & 0x0000FF00)
                | ((value << 8) & 0x00FF0000)
                | ((value << 24) & 0xFF000000);
        }
        public static String ByteArrayToUtf8String(byte[] values)
        {
            return global::System.Text.Encoding.UTF8.GetString(values, 0, values.Length);
        }

        /// <summary>
        /// Reads the bytes as hexadecimal digits of four bits each and overwrites the caller's
        /// array with the digit values; "1F" gives 1*16+15 = 31.
        /// </summary>
        public static int AsciiArrayToInt(byte[] values)
        {
            int val = 0;
            for (int i = 0; i < values.Length; ++i)
            {
                // Bytes above '9' have 55 subtracted, so only uppercase A to F yield 10 to 15.
                if (values[i] > (byte)'9')
                {
                    values[i] = (byte)(values[i] - ((byte)'A' - (byte)10));
                }
                else
                {
                    values[i] -= (byte)'0';
                }

                // Digits past eight shift the earlier ones out; eight digits starting at 8 or
                // above give a negative result, so "FFFFFFFF" gives -1.
                val = (val << 4) + values[i];
            }

            return val;
        }
    }
}
