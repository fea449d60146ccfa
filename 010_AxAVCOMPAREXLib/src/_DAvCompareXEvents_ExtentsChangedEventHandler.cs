/*
 * Signature that ExtentsChanged subscribers must match: sender plus four-extent argument object.
 */
namespace AxAVCOMPAREXLib
{
	public delegate void _DAvCompareXEvents_ExtentsChangedEventHandler(object sender, _DAvCompareXEvents_ExtentsChangedEvent e);
}
