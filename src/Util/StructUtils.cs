/*
 * The three calls form one lifecycle: allocate a zeroed block of count structs, let native code
 * fill it, copy entries out, then free it. Nothing else frees the block.
 */
using System;
using System.Runtime.InteropServices;

namespace MI610ThirdEdition.Util
{
    /// <summary>
    /// Unmanaged arrays of struct T for the driver library to fill.
    /// </summary>
    class StructUtils<T> where T : struct
    {
        public static IntPtr GetStructToIntPtr(int count)
        {
            int size = Marshal.SizeOf(typeof(T)) * count;
            IntPtr ptr = Marshal.AllocHGlobal(size);
            byte[] zero = new byte[size];
            // AllocHGlobal leaves memory uninitialised, so it is cleared here.
            Marshal.Copy(zero, 0, ptr, size);
            return ptr;
        }

        public static T[] IntPtrtToStructArray(IntPtr ptr, int count)
        {
            int size = Marshal.SizeOf(typeof(T));
            T[] result = new T[count];
            for (int i = 0; i < count; i++)
            {
                // Entry i starts i * size bytes past ptr; ToInt64 keeps the sum correct on 64-bit.
                result[i] = (T)Marshal.PtrToStructure(new IntPtr(ptr.ToInt64() + i * size), typeof(T));
            }
            return result;
        }

        public static void CloseIntPtr(IntPtr ptr)
        {
            Marshal.FreeHGlobal(ptr);
        }
    }
}
