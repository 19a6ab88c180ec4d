/*
 * Wraps two stdcall exports of PeldetroUtil.dll: a debug logger and a routine that fills a native
 * int buffer. GetHwDefaultsSimple hands that routine an unmanaged 128-int buffer and copies back
 * its first 117 entries. ConvertIntArrayToString turns those ints into a string ending at the
 * first zero, which GetEnvVar, GetLicenseType and GetHwDefaultsAsString return.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;


namespace MelmeNex
{
    internal sealed class PeldetroUtilCalls
    {
        [DllImport("PeldetroUtil.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void LogDebugString(string str);

        [DllImport("PeldetroUtil.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void GetHardwareDefaults(System.IntPtr pIntArray);

        public static string GetLicenseType()
        {
            return GetEnvVar("PELDETRO_LIC_TYPE");
        }

        /// <summary>
        /// Each int becomes one UTF-16 char, and a zero ends the string, so {72, 105, 0, 88} gives
        /// "Hi"; an array with no zero converts in full.
        /// </summary>
        public static string ConvertIntArrayToString(int[] pi)
        {
            List<char> cs = new List<char>(pi.Length);
            for (int i = 0; i < pi.Length; i++)
            {
                if (pi[i] == 0) break;
                cs.Add((char)pi[i]);
            }
            return new string(cs.ToArray());
        }

        public static string GetEnvVar(string varName)
        {
            // varName appears only in this log line; the returned text comes from the
            // hardware-defaults buffer.
            LogDebugString("GETDHTENV " + varName);
            return ConvertIntArrayToString(GetHwDefaultsSimple());
        }

        public static string GetHwDefaultsAsString()
        {
            return ConvertIntArrayToString(GetHwDefaultsSimple());
        }

        public static int[] GetHwDefaultsSimple()
        {
            int[] arr = new int[128];
            // Entries 117 to 127 are never copied back and stay zero, so the resulting string is
            // at most 117 characters.
            uint retCount = 117;

            System.IntPtr ptr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(int)) * arr.Length);
            // Copying the new array first hands the native call a zero-filled buffer.
            Marshal.Copy(arr, 0, ptr, arr.Length);
            GetHardwareDefaults(ptr);
            if (retCount > 0)
            {
                Marshal.Copy(ptr, arr, 0, (int)retCount);
                Marshal.FreeCoTaskMem(ptr);
            }
            return arr;
        }
    }
}
