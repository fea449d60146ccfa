/*
 * Handler signature for PageChanged: sender plus page argument object.
 */
namespace AxAVCOMPAREXLib
{
	public delegate void _DAvCompareXEvents_PageChangedEventHandler(object sender, _DAvCompareXEvents_PageChangedEvent e);
}
