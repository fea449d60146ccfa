/*
 * Holds the new rotate value, a short, delivered with RotateChanged events.
 */
namespace AxAVCOMPAREXLib
{
    public class _DAvCompareXEvents_RotateChangedEvent
    {
        public short nNewRotate;

        public _DAvCompareXEvents_RotateChangedEvent(short nNewRotate)
        {
            this.nNewRotate = nNewRotate;
        }
    }
}
