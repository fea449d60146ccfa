/*
 * Holds the new status code, a short, delivered with StatusChanged events.
 */
namespace AxAVCOMPAREXLib
{
    public class _DAvCompareXEvents_StatusChangedEvent
    {
        public short nNewStatus;

        public _DAvCompareXEvents_StatusChangedEvent(short nNewStatus)
        {
            this.nNewStatus = nNewStatus;
        }
    }
}
