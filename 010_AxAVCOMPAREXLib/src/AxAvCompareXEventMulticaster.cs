using System.Runtime.InteropServices;

namespace AxAVCOMPAREXLib
{
	/// <summary>
	/// Sink handed to the control's connection point by CreateSink: each COM event becomes a new
	/// argument object passed to the matching Raise method of the parent, with the parent as sender.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxAvCompareXEventMulticaster : AVCOMPAREXLib._DAvCompareXEvents
	{
		private AxAvCompareX parent;

		public AxAvCompareXEventMulticaster(AxAvCompareX parent)
		{
			this.parent = parent;
		}

		public virtual void StatusChanged(short nNewStatus)
		{
			_DAvCompareXEvents_StatusChangedEvent e = new _DAvCompareXEvents_StatusChangedEvent(nNewStatus);
			parent.RaiseOnStatusChanged(parent, e);
		}

		public virtual void HelpString(string szMsg)
		{
			_DAvCompareXEvents_HelpStringEvent e = new _DAvCompareXEvents_HelpStringEvent(szMsg);
			parent.RaiseOnHelpString(parent, e);
		}

		public virtual void ExtentsChanged(double extMinX, double extMinY, double extMaxX, double extMaxY)
		{
			_DAvCompareXEvents_ExtentsChangedEvent e = new _DAvCompareXEvents_ExtentsChangedEvent(extMinX, extMinY, extMaxX, extMaxY);
			parent.RaiseOnExtentsChanged(parent, e);
		}

		public virtual void PageChanged(short nNewPage)
		{
			_DAvCompareXEvents_PageChangedEvent e = new _DAvCompareXEvents_PageChangedEvent(nNewPage);
			parent.RaiseOnPageChanged(parent, e);
		}

		public virtual void RotateChanged(short nNewRotate)
		{
			_DAvCompareXEvents_RotateChangedEvent e = new _DAvCompareXEvents_RotateChangedEvent(nNewRotate);
			parent.RaiseOnRotateChanged(parent, e);
		}

		public virtual void FlipChanged(short nNewFlip)
		{
			_DAvCompareXEvents_FlipChangedEvent e = new _DAvCompareXEvents_FlipChangedEvent(nNewFlip);
			parent.RaiseOnFlipChanged(parent, e);
		}
	}
}
