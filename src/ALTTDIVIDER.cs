/*
 * Declares the entry points of the native library ALT_TDIVIDER.dll as static C# methods, with no
 * managed code between the caller and the library. Create returns an int, and each other method
 * takes an int as its first argument. Setup and the ConfigEnable and DiffOutData pairs pass many
 * scalars and arrays by position, so argument order must match the native signature exactly.
 */
using System;

namespace TalroNex
{
    public class ALTTDIVIDER
    {
        [System.Runtime.InteropServices.DllImport("ALT_TDIVIDER.dll")]
        public static extern int ALT_TDIV_Create();

        /// <summary>
        /// Unlike ALT_LSTPE_Close, this Close returns an int, which the declaration passes back to
        /// the caller unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ALT_TDIVIDER.dll")]
        public static extern int ALT_TDIV_Close(int nIndex);

        [System.Runtime.InteropServices.DllImport("ALT_TDIVIDER.dll")]
        public static extern bool ALT_TDIV_Lan_Start(int nIndex, bool bTcpIP, string szlpServer, int nPort);

        [System.Runtime.InteropServices.DllImport("ALT_TDIVIDER.dll")]
        public static extern bool ALT_TDIV_Setup(int nIndex, byte byteEncInNum, byte bytePhotoInNum,
            byte byteDiffInNum, byte byteEncOutNum, byte bytePhotoOutNum, byte byteDiffOutNum);

        [System.Runtime.InteropServices.DllImport("ALT_TDIVIDER.dll")]
        public static extern UInt64 ALT_TDIV_GetLastErrorCode(int nIndex);

        [System.Runtime.InteropServices.DllImport("ALT_TDIVIDER.dll")]
        public static extern bool ALT_TDIV_IsTcpConnect(int nIndex);

        [System.Runtime.InteropServices.DllImport("ALT_TDIVIDER.dll")]
        public static extern bool ALT_TDIV_Protocol_Load(int nIndex, ref UInt64 ulTime, byte[] bytesDataMems, ref int nDataSize, ref bool bSendMode);

        [System.Runtime.InteropServices.DllImport("ALT_TDIVIDER.dll")]
        public static extern bool ALT_TDIV_SendIPAddress(int nIndex, byte[] byteIPs, byte[] byteNetMasks, byte[] byteGateWays, int nPortNum);

        [System.Runtime.InteropServices.DllImport("ALT_TDIVIDER.dll")]
        public static extern bool ALT_TDIV_ReadIPAddress(int nIndex, byte[] byteIPs, byte[] byteNetMasks, byte[] byteGateWays, ref int nPortNum);

        [System.Runtime.InteropServices.DllImport("ALT_TDIVIDER.dll")]
        public static extern bool ALT_TDIV_ReadMACAddress(int nIndex, byte[] byteMACs);

        [System.Runtime.InteropServices.DllImport("ALT_TDIVIDER.dll")]
        public static extern bool ALT_TDIV_SendMACAddress(int nIndex, byte[] byteMACs);

        /// <summary>
        /// The native call writes both version values back through their references. UInt64 and
        /// ulong name the same type here.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ALT_TDIVIDER.dll")]
        public static extern bool ALT_TDIV_VersionInfoRead(int nIndex, ref UInt64 ulFVersion, ref UInt64 ulLVersion);

        [System.Runtime.InteropServices.DllImport("ALT_TDIVIDER.dll")]
        public static extern bool ALT_TDIV_ConfigEnableSend(int Index, bool bMapEnable, bool bEncDivEnable, bool bTimerEnable, byte[] byteEncEnables, byte[] bytePhotoEnables, byte[] byteDiffEnables);

        /// <summary>
        /// The native call returns three flags through references and fills the three arrays in
        /// place through pointers. No lengths are passed, so the caller must size each array
        /// beforehand.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ALT_TDIVIDER.dll")]
        public static extern bool ALT_TDIV_ConfigEnableRead(int Index, ref bool bMapEnable, ref bool EncDivEnable, ref bool bTimerEnable, byte[] byteEncEnables, byte[] bytePhotoEnables, byte[] byteDiffEnables);

        /// <summary>
        /// Parameter order and widths must match the native function: each ulong is eight bytes,
        /// each UInt16 two, each byte one, and each bool four under default marshaling. Swapping
        /// two arguments of the same type is not caught at compile time.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ALT_TDIVIDER.dll")]
        public static extern bool ALT_TDIV_DiffOutDataSend(int nIndex, byte byteDiffIndex, byte byteDiffOutSource, bool bDiffOutRepeat, bool bDiffOutPole, byte byteDiffOutReverse, ulong ulDiffOutOffset,
            byte byteDiffOutTriggerNum, ulong ulDiffOutDistance, UInt16 usDelayTime, UInt16 usActiveTime, ulong ulDiffOutCount, bool bDiffZCheck, bool bInEncOut, bool bADSeqSelect);

        /// <summary>
        /// Mirrors DiffOutDataSend, with every field after byteDiffIndex passed by reference so the
        /// native call can write it back. Apart from nIndex, byteDiffIndex is the only pure input.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ALT_TDIVIDER.dll")]
        public static extern bool ALT_TDIV_DiffOutDataRead(int nIndex, byte byteDiffIndex, ref byte byteDiffOutSource, ref bool bDiffOutRepeat, ref bool bDiffOutPole, ref byte byteDiffOutReverse, ref ulong ulDiffOutOffset,
            ref byte byteDiffOutTriggerNums, ref ulong ulDiffOutDistance, ref UInt16 usDelayTime, ref UInt16  usActiveTime, ref ulong ulDiffOutCount, ref bool bDiffZCheck, ref bool bInEncOut, ref bool bADSeqSelect);

    }
}
