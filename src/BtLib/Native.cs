/*
 * Declares the native entry point BTRCALL, through which record manager operations are issued.
 */
using System.Runtime.InteropServices;

namespace BtLib
{
    // The record manager's client library
    public static class Native
    {
        /// <summary>
        /// datalen is passed by ref, so the native call can write a length back into it.
        /// </summary>
        [DllImport("wbtrv32", EntryPoint = "BTRCALL")]
        public static extern short BtrCall(Operation op, byte[] posblk, byte[] data, ref short datalen,
            byte[] key, short keylen, short keynum);
    }
}
