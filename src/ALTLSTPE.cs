/*
 * Exposes the entry points of the native library ALT_LSTPE.dll as static C# methods, with no
 * managed logic between the caller and the library. Create returns an int, and every other method
 * takes an int as its first argument. Any state kept between calls lives on the native side.
 */
using System;

namespace TalroNex
{
    public class ALTLSTPE
    {
        /// <summary>
        /// No CallingConvention or CharSet is set, so the runtime defaults apply: the Winapi
        /// calling convention and ANSI marshaling for the string in Lan_Start. Each bool is
        /// marshaled as a four-byte Win32 BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ALT_LSTPE.dll")]
        public static extern int ALT_LSTPE_Create();

        [System.Runtime.InteropServices.DllImport("ALT_LSTPE.dll")]
        public static extern void ALT_LSTPE_Close(int nIndex);

        [System.Runtime.InteropServices.DllImport("ALT_LSTPE.dll")]
        public static extern bool ALT_LSTPE_Lan_Start(int nIndex, bool bTcpIP, string szlPServer, int nPort, byte byteSegmentNum);

        [System.Runtime.InteropServices.DllImport("ALT_LSTPE.dll")]
        public static extern bool ALT_LSTPE_Setup(int nIndex, byte byteSegmentNum);

        [System.Runtime.InteropServices.DllImport("ALT_LSTPE.dll")]
        public static extern UInt64 ALT_LSTPE_GetLastErrorCode(int nIndex);

        [System.Runtime.InteropServices.DllImport("ALT_LSTPE.dll")]
        public static extern bool ALT_LSTPE_IsTcpConnect(int nIndex);

        /// <summary>
        /// The ref arguments are passed by address, so the native call can write results back into
        /// ulTime, nDataSize and bSendMode. bytesDataMems is passed as a pointer to its first
        /// element with no length, so the caller must allocate it large enough beforehand.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ALT_LSTPE.dll")]
        public static extern bool ALT_LSTPE_Protocol_Load(int nIndex, ref UInt64 ulTime, byte[] bytesDataMems, ref int nDataSize, ref bool bSendMode);

        /// <summary>
        /// The three byte arrays are passed as bare pointers, so the marshaler does not check their
        /// sizes. nPortNum is written back through its reference.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ALT_LSTPE.dll")]
        public static extern bool ALT_LSTPE_ReadIPAddress(int nIndex, byte[] byteIPs, byte[] byteNetMasks, byte[] byteGateWays, ref int nPortNum);

        [System.Runtime.InteropServices.DllImport("ALT_LSTPE.dll")]
        public static extern bool ALT_LSTPE_SendIPAddress(int nIndex, byte[] byteIPs, byte[] byteNetMasks, byte[] byteGateWays, int nPortNum);

        [System.Runtime.InteropServices.DllImport("ALT_LSTPE.dll")]
        public static extern bool ALT_LSTPE_ChannelValueSend(int nIndex, byte bytePageIndex, byte byteChannelIndex, byte byteChannelValue);

        [System.Runtime.InteropServices.DllImport("ALT_LSTPE.dll")]
        public static extern bool ALT_LSTPE_ChannelModeRead(int nIndex, ref byte byteChannelMode);

        [System.Runtime.InteropServices.DllImport("ALT_LSTPE.dll")]
        public static extern bool ALT_LSTPE_ChannelModeSend(int nIndex, byte byteChannelMode);

        [System.Runtime.InteropServices.DllImport("ALT_LSTPE.dll")]
        public static extern bool ALT_LSTPE_ReadMACAddress(int nIndex, byte[] byteMACs);

        [System.Runtime.InteropServices.DllImport("ALT_LSTPE.dll")]
        public static extern bool ALT_LSTPE_SendMACAddress(int nIndex, byte[] byteMACs);

        [System.Runtime.InteropServices.DllImport("ALT_LSTPE.dll")]
        public static extern bool ALT_LSTPE_RunCodeSend(int nIndex, byte byteRunCode);

    }
}
