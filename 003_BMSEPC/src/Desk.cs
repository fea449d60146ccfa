/*
 * Static helpers for a desk RFID reader that all share Desk.epcHandle. GetEPC reads one tag into a
 * hex string and beeps, and SetEpc writes a hex string into tag memory. The handle is used as is
 * and stays IntPtr.Zero until something assigns it.
 */
using System;
using System.Threading;

namespace BMS_EPC
{
    static public class Desk
    {
        static public IntPtr epcHandle = IntPtr.Zero;

        static public string GetEPC()
        {
            uint dwErr = 0;
            byte[] szEpc = new byte[8];
            ushort pc = 3000;
            double pdbRssi = 0.0;
            uint iszLen = 8;
            UInt32 plenEpc = 0;
            EPC_API.GetEPC(epcHandle, ref pc, ref pdbRssi, szEpc, iszLen, ref plenEpc, ref dwErr);
            string tel = "";
            // On any driver error the empty string is returned and no beep sounds.
            if (dwErr != 0)
            {
                return "";
            }
            for (int i = 0; i < iszLen; i++)
            {
                if (szEpc[i] <= 0x0f)
                    tel += "0";
                tel += Convert.ToString(szEpc[i], 16);
            }
            // Eight bytes always give 16 hex digits, so this holds after every successful read,
            // and each read beeps.
            if (tel != "")
            {
                cell();
            }
            return tel;
        }

        static public void cell()
        {
            Thread th = new Thread(buzzer);
            th.Start();
        }

        static private void buzzer()
        {
            int cMask = 0x04;
            int cStata = 0x04;
            uint Error = 0;
            EPC_API.SrSetGpio(epcHandle, cMask, cStata, ref Error);
            Thread.Sleep(10);
            EPC_API.SrSetGpio(epcHandle, cMask, 0, ref Error);
        }

        static public int SetEpc(string EpcCode)
        {
            byte[] szEpc = new byte[12];
            uint iszLen = /*PC EPC*/ 12;
            byte[] bytesToSend = stringToByte16(EpcCode);
            // Holds up to 24 bytes, so a hex string longer than 48 digits makes the copy loop
            // throw.
            byte[] _szIn = new byte[24];
            int i;
            for (i = 0; i < bytesToSend.Length; i++)
            {
                _szIn[i] = bytesToSend[i];
            }
            UInt32 Error = 0;
            // Writes with password 0 and PC 0 at start address 0x02 for 6 words, with a zeroed
            // 12-byte EPC. Only the driver's error code is returned.
            EPC_API.SrSetDataLabel(Desk.epcHandle, 0, 0x00,
            szEpc,
            iszLen, 1,
            0x02,
            6,
            _szIn,
            ref Error);
            return (int)Error;
        }

        static private byte[] stringToByte16(string hexString)
        {
            // Spaces are removed and an odd digit count gets a trailing "0", so "1 23" becomes
            // "1230" and yields bytes 0x12 and 0x30. Any other non-hex character makes
            // Convert.ToByte throw.
            hexString = hexString.Replace(" ", "");
            if ((hexString.Length % 2) != 0)
                hexString += "0";
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            return returnBytes;
        }
    }
}
