/*
 * Turns a path on a mapped drive into its UNC form through the Windows WNetGetUniversalName API in
 * mpr.dll. GetUNCPath first calls with a buffer the size of the struct. When the API reports
 * ERROR_MORE_DATA, it calls again with an unmanaged buffer of the size the API asked for, copies
 * the struct out and frees the buffer. Any other non-zero result gives an empty string.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.SqlServer.Management.Smo;

namespace CyraVan.Utils
{
    public class MappedDrive
    {
        // obtains local path to network shared directory with UNC style access
        [DllImport("mpr", CharSet = CharSet.Auto)]
        protected static extern int WNetGetUniversalName(string lpLocalPath,
                                int dwInfoLevel,
                                IntPtr lpBuffer,
                                ref int lpBufferSize);


        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct UNIVERSAL_NAME_INFO
        {
            [MarshalAs(UnmanagedType.LPTStr)]
            public String lpUniversalName;
        }

        protected const int NO_ERROR = 0;
        protected const int ERROR_MORE_DATA = 234;
        protected const int ERROR_NOT_CONNECTED = 2250;
        protected const int UNIVERSAL_NAME_INFO_LEVEL = 1;


        [DllImport("mpr.dll", CharSet = CharSet.Auto)]
        static extern int WNetGetUniversalName(
                string lpLocalPath,
                int dwInfoLevel,
                ref UNIVERSAL_NAME_INFO lpBuffer,
                ref int lpBufferSize);


        public static String GetUNCPath(String mappedDrive)
        {
            UNIVERSAL_NAME_INFO buffer = new UNIVERSAL_NAME_INFO();

            // bufferSize is passed by ref so the API can write back the size it needs.
            int bufferSize = Marshal.SizeOf(buffer);
            int result = WNetGetUniversalName(@mappedDrive, UNIVERSAL_NAME_INFO_LEVEL, ref buffer, ref bufferSize);
            if (ERROR_MORE_DATA == result)
            {
                // The unmanaged buffer holds the struct and the string it points to, so
                // PtrToStructure must copy the string before the buffer is freed.
                IntPtr pBuffer = Marshal.AllocHGlobal(bufferSize);
                try
                {
                    result = WNetGetUniversalName(@mappedDrive,
                        UNIVERSAL_NAME_INFO_LEVEL,
                        pBuffer,
                        ref bufferSize);
                    if (NO_ERROR == result)
                    {
                        buffer = (UNIVERSAL_NAME_INFO)Marshal.PtrToStructure(
                          pBuffer, typeof(UNIVERSAL_NAME_INFO));
                    }
                }
                finally
                {
                    Marshal.FreeHGlobal(pBuffer);
                }
            }
            switch (result)
            {
                case (NO_ERROR):
                    // For example, "Z:\data" on a drive mapped to \\host\share returns
                    // "\\host\share\data".
                    return buffer.lpUniversalName;
                default:
                    return String.Empty;
            }
        }
    }
}
