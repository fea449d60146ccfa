/*
 * Holds the new page number, a short, delivered with PageChanged.
 */
namespace AxAVCOMPAREXLib
{
    public class _DAvCompareXEvents_PageChangedEvent
    {
        public short nNewPage;

        public _DAvCompareXEvents_PageChangedEvent(short nNewPage)
        {
            this.nNewPage = nNewPage;
        }
    }
}
