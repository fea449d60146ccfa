/*
 * Handler signature for StatusChanged: sender plus status argument object.
 */
namespace AxAVCOMPAREXLib
{
	public delegate void _DAvCompareXEvents_StatusChangedEventHandler(object sender, _DAvCompareXEvents_StatusChangedEvent e);
}
