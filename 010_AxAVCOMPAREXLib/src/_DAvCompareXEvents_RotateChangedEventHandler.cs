/*
 * Handler signature for RotateChanged: sender plus rotate argument object.
 */
namespace AxAVCOMPAREXLib
{
	public delegate void _DAvCompareXEvents_RotateChangedEventHandler(object sender, _DAvCompareXEvents_RotateChangedEvent e);
}
