/*
 * Handler signature for FlipChanged: sender plus flip argument object.
 */
namespace AxAVCOMPAREXLib
{
	public delegate void _DAvCompareXEvents_FlipChangedEventHandler(object sender, _DAvCompareXEvents_FlipChangedEvent e);
}
