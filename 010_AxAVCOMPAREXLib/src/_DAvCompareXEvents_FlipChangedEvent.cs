/*
 * Holds the new flip value, a short, delivered with FlipChanged.
 */
namespace AxAVCOMPAREXLib
{
    public class _DAvCompareXEvents_FlipChangedEvent
    {
        public short nNewFlip;

        public _DAvCompareXEvents_FlipChangedEvent(short nNewFlip)
        {
            this.nNewFlip = nNewFlip;
        }
    }
}
