/*
 * Holds the message string delivered with HelpString; the constructor stores it unchanged.
 */
namespace AxAVCOMPAREXLib
{
    public class _DAvCompareXEvents_HelpStringEvent
    {
        public string szMsg;

        public _DAvCompareXEvents_HelpStringEvent(string szMsg)
        {
            this.szMsg = szMsg;
        }
    }
}
