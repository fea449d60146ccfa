/*
 * P/Invoke declarations for the stdcall exports of sanray_api.dll. Each call returns a bool and
 * reports the driver's error code through a ref UInt32. SrInit is called before SrOpen, which
 * writes the device handle that every later call takes as its first argument. SrClose takes that
 * handle by reference. Byte arrays are allocated by the caller, and their sizes are passed
 * separately.
 */
using System;
using System.Runtime.InteropServices;

namespace BMS_EPC
{
    static public class EPC_API
    {
        [DllImport("sanray_api.dll", EntryPoint = "SrInit", CallingConvention = CallingConvention.StdCall)]
        public static extern bool SrInit();

        [DllImport("sanray_api.dll", EntryPoint = "SrOpen", CallingConvention = CallingConvention.StdCall)]
        public static extern bool SrOpen(ref IntPtr Handle, string strPort, ref UInt32 Err);
        [DllImport("sanray_api.dll", EntryPoint = "SrClose", CallingConvention = CallingConvention.StdCall)]
        public static extern bool SrClose(ref IntPtr Handle, ref UInt32 Err);

        /// <summary>
        /// The managed name GetEPC binds to the native SrGetSingleLabel export. Because szEpc is
        /// marked [Out], the bytes the driver writes are copied back into the caller's array.
        /// </summary>
        [DllImport("sanray_api.dll", EntryPoint = "SrGetSingleLabel", CallingConvention = CallingConvention.StdCall)]
        public static extern bool GetEPC(IntPtr epcHandle, ref UInt16 pc, ref Double pdbRssi, [Out] byte[] szEpc, UInt32 iszLen, ref UInt32 plenEpc, ref UInt32 pdwErr);

        [DllImport("sanray_api.dll", EntryPoint = "SrSetGpio", CallingConvention = CallingConvention.StdCall)]
        public static extern bool SrSetGpio(IntPtr Handle, int cMask, int cStata, ref UInt32 Err);

        /// <summary>
        /// Arguments are marshalled strictly by position, so callers must supply them in exactly
        /// this order.
        /// </summary>
        [DllImport("sanray_api.dll", EntryPoint = "SrSetDataLabel", CallingConvention = CallingConvention.StdCall)]
        public static extern bool SrSetDataLabel(IntPtr Handle, UInt32 iPw, UInt16 shPc,
    Byte[] szEpc, UInt32 iszLen,
     UInt32 cBlock, UInt16 shStartAddr, UInt16 shDataLenWord, Byte[] szIn,
    ref UInt32 Err);

        [DllImport("sanray_api.dll", EntryPoint = "SrGetDataLabel", CallingConvention = CallingConvention.StdCall)]
        public static extern bool SrGetDataLabel(IntPtr Handle, UInt32 iPw, UInt16 shPc,
    Byte[] szEpc, UInt32 iszLen, UInt32 cBlock,
    UInt16 shStartAddr, UInt16 shDataLenWord,
    ref Byte[] szIn,
   ref UInt32 Err);

        [DllImport("sanray_api.dll", EntryPoint = "SrSetAntWorkTime", CallingConvention = CallingConvention.StdCall)]
        public static extern bool SrSetAntWorkTime(IntPtr Handle,
            UInt16 Ant1WT, UInt16 Ant2WT,
            UInt16 Ant3WT, UInt16 Ant4WT,
            UInt16 WaitTime,
            ref UInt32 Err);
        [DllImport("sanray_api.dll", EntryPoint = "SrStartGetMultiLabel", CallingConvention = CallingConvention.StdCall)]
        public static extern bool SrStartGetMultiLabel(IntPtr Handle, UInt16 shNum, ref UInt32 Err);
        /// <summary>
        /// Takes the same buffer arguments as GetEPC plus a dwMilliseconds value.
        /// </summary>
        [DllImport("sanray_api.dll", EntryPoint = "SrGetMultiLabel", CallingConvention = CallingConvention.StdCall)]
        public static extern bool SrGetMultiLabel(IntPtr epcHandle, ref UInt16 pc, ref Double pdbRssi, [Out] byte[] szEpc, UInt32 iszLen, ref UInt32 plenEpc, UInt32 dwMilliseconds, ref UInt32 pdwErr);

        /// <summary>
        /// Alert.GetEpcCode casts its int antenna number straight to this byte, so values above 255
        /// are truncated.
        /// </summary>
        [DllImport("sanray_api.dll", EntryPoint = "SrSetAnt", CallingConvention = CallingConvention.StdCall)]
        public static extern bool SrSetAnt(IntPtr Handle, byte cAntMask, ref UInt32 Err);

    }
}
