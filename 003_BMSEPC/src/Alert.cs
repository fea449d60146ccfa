/*
 * Drives a serial RFID reader as an alarm station. OpenAlterCom reads the port name stored under
 * the "AlertEpcCom" config key, initialises the native API, opens the port into epcHandle and
 * beeps once when the open succeeds. GetEpcCode and the buzzer methods all use that handle, so
 * OpenAlterCom must run first. When a tag fails the load check, GetEpcCode latches GPIO bit 0x04
 * high, and Closebuzzer clears that bit.
 */
using Calrivan.SQLServer.Logic;
using System;
using System.Data;
using System.Threading;

namespace BMS_EPC
{
    public class Alert
    {
        private HG_book_EpcCfgLogic _EpcCfgLogic;

        private HG_Book_EPCLogic _EPCLogic;
        /// <summary>
        /// Filled by SrOpen; stays IntPtr.Zero if the port never opened.
        /// </summary>
        public IntPtr epcHandle = IntPtr.Zero;
        private static DataTable dt;
        public Alert()
        {
            _EpcCfgLogic = new HG_book_EpcCfgLogic();
            _EPCLogic = new HG_Book_EPCLogic();
        }

        public int OpenAlterCom()
        {
            DataTable dt = _EpcCfgLogic.SelectCfg("AlertEpcCom");
            // Returns 1 without touching the device when the key has no row; otherwise the
            // driver's error code from SrOpen is returned.
            if (dt.Rows.Count == 0)
            {
                return 1;
            }
            string com = dt.Rows[0]["Value"].ToString();

            UInt32 dwErr = 0;
            EPC_API.SrInit();
            // The \\.\ device-namespace prefix lets Windows open port names from COM10 upward, not
            // only COM1 to COM9.
            string strPort = @"\\.\" + com;
            bool Isto = EPC_API.SrOpen(ref epcHandle, strPort, ref dwErr);
            if (Isto)
            {
                cell();
            }
            return (int)dwErr;
        }

        public void cell()
        {
            // The pulse runs on its own thread, so the caller does not wait for the 10 ms sleep.
            Thread th = new Thread(buzzer);
            th.Start();
        }

        private void buzzer()
        {
            int cMask = 0x04;
            int cStata = 0x04;
            UInt32 Error = 0;
            EPC_API.SrSetGpio(epcHandle, cMask, cStata, ref Error);
            Thread.Sleep(10);
            // Mask 0x04 with state 0 clears only that bit, which ends the pulse.
            EPC_API.SrSetGpio(epcHandle, cMask, 0, ref Error);
        }

        public void Closebuzzer()
        {
            int cMask = 0x04;
            UInt32 Error = 0;
            EPC_API.SrSetGpio(epcHandle, cMask, 0, ref Error);
        }

        /// <summary>
        /// Selects the antenna, reads one tag and checks its code; when the reader reports an error
        /// (no tag in range) nothing is checked and false is returned. When CheckLoad returns false,
        /// the alarm bit is set and stays on until Closebuzzer is called. The method returns true
        /// when the alarm was raised.
        /// </summary>
        public bool GetEpcCode(int ant)
        {
            UInt32 Error = 0;
            byte[] szEpc = new byte[8];
            UInt16 _pc = 3000;
            double pdbRssi = 0;
            UInt32 iszLen = 8;
            UInt32 plenEpc = 0;
            string EpcCode = "";
            EPC_API.SrSetAnt(epcHandle, (byte)ant, ref Error);
            EPC_API.GetEPC(epcHandle, ref _pc, ref pdbRssi, szEpc, iszLen, ref plenEpc, ref Error);//获取标签
            if (Error != 0)
                return false;
            EpcCode = "";
            // Formats all 8 bytes, whatever plenEpc reports, as two lowercase hex digits each. For
            // example, 0x0A becomes "0a", and the code always has 16 characters.
            for (int i = 0; i < iszLen; i++)
            {
                if (szEpc[i] <= 0x0f)
                    EpcCode += "0";
                EpcCode += Convert.ToString(szEpc[i], 16);
            }
            if (!_EPCLogic.CheckLoad(EpcCode))
            {
                int cMask = 0x04;
                int cStata = 0x04;
                UInt32 Err = 0;
                EPC_API.SrSetGpio(epcHandle, cMask, cStata, ref Err);
                return true;
            }
            return false;
        }

        public bool CheckEpcLoad(string epcCode)
        {
            dt = _EPCLogic.SelectEpc(epcCode);
            // True when no row exists for the code or when its State column is false.
            return dt.Rows.Count <= 0 || !Convert.ToBoolean(dt.Rows[0]["State"]);
        }
    }
}
