/*
 * Carries the four doubles of an ExtentsChanged notification as public fields, set by the
 * constructor in minimum-X, minimum-Y, maximum-X, maximum-Y order.
 */
namespace AxAVCOMPAREXLib
{
    public class _DAvCompareXEvents_ExtentsChangedEvent
    {
        public double extMinX;

        public double extMinY;

        public double extMaxX;

        public double extMaxY;

        public _DAvCompareXEvents_ExtentsChangedEvent(double extMinX, double extMinY, double extMaxX, double extMaxY)
        {
            this.extMinX = extMinX;
            this.extMinY = extMinY;
            this.extMaxX = extMaxX;
            this.extMaxY = extMaxY;
        }
    }
}
