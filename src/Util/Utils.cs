using System;
using System.Text;
using System.Text.RegularExpressions;

namespace MI610ThirdEdition.Util
{
    /// <summary>
    /// Byte array and text helpers.
    /// </summary>
    class Utils
    {
        public static string ByteArrayTOAscallString(byte[] data)
        {
            return Encoding.ASCII.GetString(data);
        }

        /// <summary>
        /// Copies length bytes from start into a new array.
        /// </summary>
        public static byte[] GetSubByteArray(byte[] data, int start, int length)
        {
            byte[] result = new byte[length];
            Array.Copy(data, start, result, 0, length);
            return result;
        }

        public static string ByteArrayToHexString(byte[] data)
        {
            return ByteArrayToHexString(data, 0, data.Length);
        }

        /// <summary>
        /// Upper-case hex without separators, e.g. {0xE2, 0x00} gives "E200".
        /// </summary>
        public static string ByteArrayToHexString(byte[] data, int start, int length)
        {
            StringBuilder builder = new StringBuilder();
            for (int i = start; i < start + length; i++)
            {
                builder.Append(data[i].ToString("X2"));
            }
            return builder.ToString();
        }

        /// <summary>
        /// Upper-case hex bytes separated by single spaces, e.g. "A0 04 01 74".
        /// </summary>
        public static string ByteArrayToHexStringFormatTrim(byte[] data, int start, int length)
        {
            StringBuilder builder = new StringBuilder();
            for (int i = start; i < start + length; i++)
            {
                builder.Append(data[i].ToString("X2")).Append(' ');
            }
            return builder.ToString().Trim();
        }

        /// <summary>
        /// True for a dotted IPv4 address such as "127.0.0.1".
        /// </summary>
        public static bool IsMathIpAddress(string ip)
        {
            return Regex.IsMatch(ip, @"^((25[0-5]|2[0-4]\d|1\d\d|[1-9]?\d)\.){3}(25[0-5]|2[0-4]\d|1\d\d|[1-9]?\d)$");
        }
    }
}
