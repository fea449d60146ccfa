/*
 * Connects to a COM object's event source: the constructor stores the host as a connection point
 * container, then Init looks up the event connection point from it and creates an empty list for
 * sink helpers.
 */
namespace DraftViewLib
{
	internal sealed partial class _DDraftViewEvents_EventProvider
	    : _DDraftViewEvents_Event, System.IDisposable
	{
		System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		System.Collections.ArrayList  m_aEventSinkHelpers;
		System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			// These bytes form the interface ID that FindConnectionPoint looks up.
			System.Guid   IID_Event = new System.Guid(new byte[] { 163, 187, 110, 77, 97, 183, 125, 74, 140, 38, 239, 35, 241, 186, 109, 240 });
			m_ConnectionPointContainer.FindConnectionPoint(ref IID_Event, out pCP);
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public _DDraftViewEvents_EventProvider(object host)
		{
			// The cast throws InvalidCastException when host lacks IConnectionPointContainer; Init
			// needs this field set first.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)host;
		}

		public void Dispose()
		{
			System.GC.SuppressFinalize(this);
		}
	}

}
