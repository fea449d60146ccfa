/*
 * Handler signature for HelpString: sender plus message argument object.
 */
namespace AxAVCOMPAREXLib
{
	public delegate void _DAvCompareXEvents_HelpStringEventHandler(object sender, _DAvCompareXEvents_HelpStringEvent e);
}
