/*
 * Gives .NET-style add and remove methods for events raised by a COM object through a connection
 * point, and routes each one through its own sink helper. The constructor casts the supplied
 * object to IConnectionPointContainer. On the first add, Init looks up a single connection point
 * and creates the helper list. Every add advises a new helper and keeps its cookie, and every
 * remove unadvises one helper, releasing the connection point once the last helper goes. Dispose
 * unadvises every remaining helper at once, and all of these methods share the lock on the
 * instance.
 */
namespace JVueAXLib
{
	using System;
	using nStruct = System.Runtime.InteropServices.StructLayoutAttribute;
	using nIn = System.Runtime.InteropServices.InAttribute;
	using nOut = System.Runtime.InteropServices.OutAttribute;
	using nMarshal = System.Runtime.InteropServices.MarshalAsAttribute;
	using nDispId = System.Runtime.InteropServices.DispIdAttribute;
	using nInterfaceType = System.Runtime.InteropServices.ComInterfaceType;
	#region ISource_EventProvider class
	internal sealed partial class IID_ISource_EventProvider : IID_ISource_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and read only by Init. Every lookup of the connection point,
		/// including the one after the point has been released, goes through this container.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one IID_ISource_SinkHelper per successful add call, for all event kinds together,
		/// in the order they were added. It is null exactly when m_ConnectionPoint is null, because
		/// Init creates both and the last-helper removal and Dispose clear both.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// The single connection point that every sink helper is advised on, whatever event kind it
		/// carries. A null value means nothing is currently advised, and the next add then calls
		/// Init again.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		/// <summary>
		/// Lazily creates the shared state. Callers invoke it only under the instance lock and only
		/// when m_ConnectionPoint is null, so it runs again after the last handler is removed. A
		/// new, empty list replaces any earlier one.
		/// </summary>
		private void Init()
		{
			// Filled by FindConnectionPoint. If the lookup throws, neither field is assigned, so
			// the provider stays uninitialized and the next add tries again.
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			// The 16-byte identifier passed to FindConnectionPoint, which selects the outgoing
			// interface whose connection point the helpers are advised on.
			Guid g = new Guid(new byte[] { 0x78, 0xbe, 0x0c, 0xe0, 0xcd, 0x40, 0x4f, 0x43, 0xbe, 0x66, 0x9d, 0xfb, 0x3c, 0x58, 0xd4, 0x61 });
			// The identifier is passed by reference because the IConnectionPointContainer
			// signature declares it that way. The container does not change it.
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
			// The cast is a plain reassignment of the same reference, since the out parameter
			// already has the IConnectionPoint type.
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
			// The list is created after the lookup succeeds, which keeps it non-null whenever
			// m_ConnectionPoint is non-null.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		/// <summary>
		/// Subscribes one ancestorMoved handler. Each call advises a separate helper, so adding the
		/// same delegate twice produces two helpers and two cookies, and the handler then needs two
		/// removes.
		/// </summary>
		public void add_ancestorMoved(IID_ISource_ancestorMovedEventHandler eventSink)
		{
			// The lock covers the lazy Init as well as the list update, so two concurrent first
			// subscriptions cannot both create the connection point.
			lock (this)
			{
				// This check is true on the first add, and again after the last handler was
				// removed or Dispose ran.
				if (m_ConnectionPoint == null)
					Init();
				// A fresh helper object is created per subscription. It is the sink object that
				// the connection point calls back.
				IID_ISource_SinkHelper eventSinkHelper = new IID_ISource_SinkHelper();
				int cookie = 0;
				// If Advise throws, the helper has not yet been added to the list, so the list
				// still matches the set of live cookies.
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				// The cookie is stored on the helper because Unadvise needs it to cancel exactly
				// this one subscription during remove or Dispose.
				eventSinkHelper.m_dwCookie = cookie;
				// Only the field for this event kind is set on the helper. The remove methods
				// match helpers by that field alone.
				eventSinkHelper.m_ancestorMovedDelegate = eventSink;
				// The helper is appended after a successful Advise, so every list entry has a
				// valid cookie.
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes the first helper whose ancestorMoved delegate equals the argument. Delegate
		/// Equals compares the target and the method, so a newly built delegate for the same method
		/// on the same object still matches. If nothing matches, the method returns with no effect.
		/// </summary>
		public void remove_ancestorMoved(IID_ISource_ancestorMovedEventHandler eventSink)
		{
			// The same lock as the add methods, so the list cannot change while it is scanned and
			// entries are removed.
			lock (this)
			{
				// A null list means that no add succeeded yet, or that everything was released.
				// Removing is then a no-op and not an error.
				if (m_aEventSinkHelpers == null)
					return;
				// n is the count before removal, and it counts helpers for all event kinds, not
				// only ancestorMoved.
				int n = m_aEventSinkHelpers.Count;
				// The loop returns right after the single removal, so shifting indexes after
				// RemoveAt never affects it.
				for (int i = 0; i < n; ++i)
				{
					IID_ISource_SinkHelper eventSinkHelper = (IID_ISource_SinkHelper)m_aEventSinkHelpers[i];
					// A helper created by another event's add leaves this field null, and the null
					// check skips it. A helper added with a null delegate is never matched here,
					// and only Dispose unadvises it.
					if (eventSinkHelper.m_ancestorMovedDelegate != null && eventSinkHelper.m_ancestorMovedDelegate.Equals(eventSink))
					{
						// The entry is taken out of the list first, so Dispose cannot Unadvise
						// this cookie a second time, even if the Unadvise below throws.
						m_aEventSinkHelpers.RemoveAt(i);
						// This cancels only this helper's subscription. The connection point
						// itself stays alive for the other helpers.
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						// n == 1 means that the removed entry was the last helper of any kind. For
						// example, with one ancestorMoved helper and one keyTyped helper, n is 2
						// and the connection point stays. After the keyTyped helper is removed
						// too, the list is empty.
						if (n == 1)
						{
							// This drops the runtime callable wrapper's reference to the
							// connection point, once no helper still uses it.
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						// Only one matching helper is removed per call, even when duplicates of
						// the delegate exist.
						return;
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern as add_ancestorMoved, but the helper's ancestorResized field is set. It
		/// shares the same connection point and list with every other event kind.
		/// </summary>
		public void add_ancestorResized(IID_ISource_ancestorResizedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				IID_ISource_SinkHelper eventSinkHelper = new IID_ISource_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_ancestorResizedDelegate = eventSink;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes one ancestorResized subscription. Because n counts every helper in the shared
		/// list, handlers for other events keep the connection point open after this one goes.
		/// </summary>
		public void remove_ancestorResized(IID_ISource_ancestorResizedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int n = m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					IID_ISource_SinkHelper eventSinkHelper = (IID_ISource_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_ancestorResizedDelegate != null && eventSinkHelper.m_ancestorResizedDelegate.Equals(eventSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (n == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						return;
					}
				}
			}
		}
		
		/// <summary>
		/// Subscribes a caretPositionChanged handler through a new helper and cookie. When this is
		/// the first subscription, or the first after everything was released, Init runs first.
		/// </summary>
		public void add_caretPositionChanged(IID_ISource_caretPositionChangedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				IID_ISource_SinkHelper eventSinkHelper = new IID_ISource_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_caretPositionChangedDelegate = eventSink;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes the first helper whose caretPositionChanged delegate equals the argument. If the
		/// same handler was added three times, it has to be removed three times before all of its
		/// callbacks stop.
		/// </summary>
		public void remove_caretPositionChanged(IID_ISource_caretPositionChangedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int n = m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					IID_ISource_SinkHelper eventSinkHelper = (IID_ISource_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_caretPositionChangedDelegate != null && eventSinkHelper.m_caretPositionChangedDelegate.Equals(eventSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (n == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						return;
					}
				}
			}
		}
		
		/// <summary>
		/// Adds a componentAdded handler. Each call creates its own helper, so the shared list
		/// grows by one entry per call.
		/// </summary>
		public void add_componentAdded(IID_ISource_componentAddedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				IID_ISource_SinkHelper eventSinkHelper = new IID_ISource_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_componentAddedDelegate = eventSink;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes one componentAdded helper. For example, with a single componentAdded helper in
		/// the list, n is 1, the helper is unadvised, the connection point is released and both
		/// fields are reset to null.
		/// </summary>
		public void remove_componentAdded(IID_ISource_componentAddedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int n = m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					IID_ISource_SinkHelper eventSinkHelper = (IID_ISource_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_componentAddedDelegate != null && eventSinkHelper.m_componentAddedDelegate.Equals(eventSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (n == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						return;
					}
				}
			}
		}
		
		/// <summary>
		/// Registers a componentHidden handler on the shared connection point, and stores the
		/// returned cookie for the matching remove.
		/// </summary>
		public void add_componentHidden(IID_ISource_componentHiddenEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				IID_ISource_SinkHelper eventSinkHelper = new IID_ISource_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_componentHiddenDelegate = eventSink;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Unregisters one componentHidden handler. Calling it when the list is null, or with a
		/// delegate that was never added, changes nothing.
		/// </summary>
		public void remove_componentHidden(IID_ISource_componentHiddenEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int n = m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					IID_ISource_SinkHelper eventSinkHelper = (IID_ISource_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_componentHiddenDelegate != null && eventSinkHelper.m_componentHiddenDelegate.Equals(eventSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (n == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						return;
					}
				}
			}
		}
		
		/// <summary>
		/// Adds a componentMoved handler. Only m_componentMovedDelegate is set on the new helper,
		/// and its other delegate fields keep their initial values.
		/// </summary>
		public void add_componentMoved(IID_ISource_componentMovedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				IID_ISource_SinkHelper eventSinkHelper = new IID_ISource_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_componentMovedDelegate = eventSink;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes one componentMoved helper. The entry leaves the list before Unadvise runs, so a
		/// later Dispose cannot unadvise it again.
		/// </summary>
		public void remove_componentMoved(IID_ISource_componentMovedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int n = m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					IID_ISource_SinkHelper eventSinkHelper = (IID_ISource_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_componentMovedDelegate != null && eventSinkHelper.m_componentMovedDelegate.Equals(eventSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (n == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						return;
					}
				}
			}
		}
		
		/// <summary>
		/// Subscribes a componentRemoved handler. If the Init lookup or the Advise call throws,
		/// nothing is added to the list.
		/// </summary>
		public void add_componentRemoved(IID_ISource_componentRemovedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				IID_ISource_SinkHelper eventSinkHelper = new IID_ISource_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_componentRemovedDelegate = eventSink;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes one componentRemoved helper, and releases the connection point when that helper
		/// was the last entry in the shared list.
		/// </summary>
		public void remove_componentRemoved(IID_ISource_componentRemovedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int n = m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					IID_ISource_SinkHelper eventSinkHelper = (IID_ISource_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_componentRemovedDelegate != null && eventSinkHelper.m_componentRemovedDelegate.Equals(eventSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (n == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						return;
					}
				}
			}
		}
		
		/// <summary>
		/// Adds a componentResized handler. Handlers for the same event added by different callers
		/// each get their own helper and cookie.
		/// </summary>
		public void add_componentResized(IID_ISource_componentResizedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				IID_ISource_SinkHelper eventSinkHelper = new IID_ISource_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_componentResizedDelegate = eventSink;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Cancels one componentResized subscription, using the cookie that the matching add stored
		/// on the helper.
		/// </summary>
		public void remove_componentResized(IID_ISource_componentResizedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int n = m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					IID_ISource_SinkHelper eventSinkHelper = (IID_ISource_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_componentResizedDelegate != null && eventSinkHelper.m_componentResizedDelegate.Equals(eventSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (n == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						return;
					}
				}
			}
		}
		
		/// <summary>
		/// Subscribes a componentShown handler on the shared connection point, creating that point
		/// through Init when none is held.
		/// </summary>
		public void add_componentShown(IID_ISource_componentShownEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				IID_ISource_SinkHelper eventSinkHelper = new IID_ISource_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_componentShownDelegate = eventSink;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes one componentShown helper. The match is by the delegate field for this event
		/// only, so the same delegate registered for a different event is left alone.
		/// </summary>
		public void remove_componentShown(IID_ISource_componentShownEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int n = m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					IID_ISource_SinkHelper eventSinkHelper = (IID_ISource_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_componentShownDelegate != null && eventSinkHelper.m_componentShownDelegate.Equals(eventSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (n == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						return;
					}
				}
			}
		}
		
		/// <summary>
		/// Adds a doneInit handler. The helper is advised before its delegate field is set, and it
		/// is put in the list last.
		/// </summary>
		public void add_doneInit(IID_ISource_doneInitEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				IID_ISource_SinkHelper eventSinkHelper = new IID_ISource_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_doneInitDelegate = eventSink;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes one doneInit helper. For example, with n at 3 and the match at index 1, RemoveAt
		/// leaves 2 entries and the connection point stays open.
		/// </summary>
		public void remove_doneInit(IID_ISource_doneInitEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int n = m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					IID_ISource_SinkHelper eventSinkHelper = (IID_ISource_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_doneInitDelegate != null && eventSinkHelper.m_doneInitDelegate.Equals(eventSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (n == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						return;
					}
				}
			}
		}
		
		/// <summary>
		/// Registers a focusGained handler and keeps its cookie on the new helper.
		/// </summary>
		public void add_focusGained(IID_ISource_focusGainedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				IID_ISource_SinkHelper eventSinkHelper = new IID_ISource_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_focusGainedDelegate = eventSink;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Unregisters one focusGained handler. Afterwards, the list and the connection point are
		/// null together, or non-null together.
		/// </summary>
		public void remove_focusGained(IID_ISource_focusGainedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int n = m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					IID_ISource_SinkHelper eventSinkHelper = (IID_ISource_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_focusGainedDelegate != null && eventSinkHelper.m_focusGainedDelegate.Equals(eventSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (n == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						return;
					}
				}
			}
		}
		
		/// <summary>
		/// Adds a focusLost handler in the same way as the other add methods, under the instance
		/// lock.
		/// </summary>
		public void add_focusLost(IID_ISource_focusLostEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				IID_ISource_SinkHelper eventSinkHelper = new IID_ISource_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_focusLostDelegate = eventSink;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes the first focusLost helper whose delegate is equal to the argument, and releases
		/// the shared connection point when it was the only helper left.
		/// </summary>
		public void remove_focusLost(IID_ISource_focusLostEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int n = m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					IID_ISource_SinkHelper eventSinkHelper = (IID_ISource_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_focusLostDelegate != null && eventSinkHelper.m_focusLostDelegate.Equals(eventSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (n == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						return;
					}
				}
			}
		}
		
		/// <summary>
		/// Subscribes a hierarchyChanged handler through a new sink helper with its own cookie.
		/// </summary>
		public void add_hierarchyChanged(IID_ISource_hierarchyChangedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				IID_ISource_SinkHelper eventSinkHelper = new IID_ISource_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_hierarchyChangedDelegate = eventSink;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes one hierarchyChanged helper. The scan stops at the first match, so later
		/// duplicates stay subscribed.
		/// </summary>
		public void remove_hierarchyChanged(IID_ISource_hierarchyChangedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int n = m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					IID_ISource_SinkHelper eventSinkHelper = (IID_ISource_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_hierarchyChangedDelegate != null && eventSinkHelper.m_hierarchyChangedDelegate.Equals(eventSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (n == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						return;
					}
				}
			}
		}
		
		/// <summary>
		/// Adds an inputMethodTextChanged handler, initializing the shared state first when it is
		/// absent.
		/// </summary>
		public void add_inputMethodTextChanged(IID_ISource_inputMethodTextChangedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				IID_ISource_SinkHelper eventSinkHelper = new IID_ISource_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_inputMethodTextChangedDelegate = eventSink;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes one inputMethodTextChanged subscription. If the list was released earlier, the
		/// null check returns before the scan.
		/// </summary>
		public void remove_inputMethodTextChanged(IID_ISource_inputMethodTextChangedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int n = m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					IID_ISource_SinkHelper eventSinkHelper = (IID_ISource_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_inputMethodTextChangedDelegate != null && eventSinkHelper.m_inputMethodTextChangedDelegate.Equals(eventSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (n == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						return;
					}
				}
			}
		}
		
		/// <summary>
		/// Registers a keyPressed handler. Its helper's cookie identifies this one subscription on
		/// the shared connection point.
		/// </summary>
		public void add_keyPressed(IID_ISource_keyPressedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				IID_ISource_SinkHelper eventSinkHelper = new IID_ISource_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_keyPressedDelegate = eventSink;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Unregisters one keyPressed handler, unadvising by the stored cookie after removing the
		/// list entry.
		/// </summary>
		public void remove_keyPressed(IID_ISource_keyPressedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int n = m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					IID_ISource_SinkHelper eventSinkHelper = (IID_ISource_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_keyPressedDelegate != null && eventSinkHelper.m_keyPressedDelegate.Equals(eventSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (n == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						return;
					}
				}
			}
		}
		
		/// <summary>
		/// Adds a keyReleased handler, with one helper and one Advise call per invocation.
		/// </summary>
		public void add_keyReleased(IID_ISource_keyReleasedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				IID_ISource_SinkHelper eventSinkHelper = new IID_ISource_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_keyReleasedDelegate = eventSink;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes one keyReleased helper. Removing the last helper of any kind sends the next add
		/// back through Init.
		/// </summary>
		public void remove_keyReleased(IID_ISource_keyReleasedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int n = m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					IID_ISource_SinkHelper eventSinkHelper = (IID_ISource_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_keyReleasedDelegate != null && eventSinkHelper.m_keyReleasedDelegate.Equals(eventSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (n == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						return;
					}
				}
			}
		}
		
		/// <summary>
		/// Subscribes a keyTyped handler to the shared connection point.
		/// </summary>
		public void add_keyTyped(IID_ISource_keyTypedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				IID_ISource_SinkHelper eventSinkHelper = new IID_ISource_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_keyTypedDelegate = eventSink;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes one keyTyped helper. Only helpers created by add_keyTyped have this delegate
		/// field set, so only they can match.
		/// </summary>
		public void remove_keyTyped(IID_ISource_keyTypedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int n = m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					IID_ISource_SinkHelper eventSinkHelper = (IID_ISource_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_keyTypedDelegate != null && eventSinkHelper.m_keyTypedDelegate.Equals(eventSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (n == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						return;
					}
				}
			}
		}
		
		/// <summary>
		/// Adds a mouseClicked handler under the instance lock, creating the connection point when
		/// needed.
		/// </summary>
		public void add_mouseClicked(IID_ISource_mouseClickedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				IID_ISource_SinkHelper eventSinkHelper = new IID_ISource_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_mouseClickedDelegate = eventSink;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes the first mouseClicked helper whose delegate equals the argument. An unmatched
		/// delegate leaves both the list and the connection point unchanged.
		/// </summary>
		public void remove_mouseClicked(IID_ISource_mouseClickedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int n = m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					IID_ISource_SinkHelper eventSinkHelper = (IID_ISource_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_mouseClickedDelegate != null && eventSinkHelper.m_mouseClickedDelegate.Equals(eventSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (n == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						return;
					}
				}
			}
		}
		
		/// <summary>
		/// Registers a mouseDragged handler. Registering it twice advises twice, and callbacks for
		/// it arrive through both helpers.
		/// </summary>
		public void add_mouseDragged(IID_ISource_mouseDraggedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				IID_ISource_SinkHelper eventSinkHelper = new IID_ISource_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_mouseDraggedDelegate = eventSink;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Unregisters one mouseDragged helper. A second remove call is needed for each duplicate
		/// registration.
		/// </summary>
		public void remove_mouseDragged(IID_ISource_mouseDraggedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int n = m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					IID_ISource_SinkHelper eventSinkHelper = (IID_ISource_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_mouseDraggedDelegate != null && eventSinkHelper.m_mouseDraggedDelegate.Equals(eventSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (n == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						return;
					}
				}
			}
		}
		
		/// <summary>
		/// Adds a mouseEntered handler and stores the cookie returned by Advise on its helper.
		/// </summary>
		public void add_mouseEntered(IID_ISource_mouseEnteredEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				IID_ISource_SinkHelper eventSinkHelper = new IID_ISource_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_mouseEnteredDelegate = eventSink;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes one mouseEntered subscription. The release branch runs only when the list held
		/// exactly one entry before the removal.
		/// </summary>
		public void remove_mouseEntered(IID_ISource_mouseEnteredEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int n = m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					IID_ISource_SinkHelper eventSinkHelper = (IID_ISource_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_mouseEnteredDelegate != null && eventSinkHelper.m_mouseEnteredDelegate.Equals(eventSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (n == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						return;
					}
				}
			}
		}
		
		/// <summary>
		/// Subscribes a mouseExited handler on the connection point that every event kind shares.
		/// </summary>
		public void add_mouseExited(IID_ISource_mouseExitedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				IID_ISource_SinkHelper eventSinkHelper = new IID_ISource_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_mouseExitedDelegate = eventSink;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes one mouseExited helper, releasing the connection point if nothing else is still
		/// subscribed.
		/// </summary>
		public void remove_mouseExited(IID_ISource_mouseExitedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int n = m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					IID_ISource_SinkHelper eventSinkHelper = (IID_ISource_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_mouseExitedDelegate != null && eventSinkHelper.m_mouseExitedDelegate.Equals(eventSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (n == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						return;
					}
				}
			}
		}
		
		/// <summary>
		/// Adds a mouseMoved handler through a new sink helper.
		/// </summary>
		public void add_mouseMoved(IID_ISource_mouseMovedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				IID_ISource_SinkHelper eventSinkHelper = new IID_ISource_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_mouseMovedDelegate = eventSink;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes one mouseMoved helper. For example, with two mouseMoved helpers and nothing
		/// else, the first call leaves the point open because n is 2, and the second call releases
		/// it because n is 1.
		/// </summary>
		public void remove_mouseMoved(IID_ISource_mouseMovedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int n = m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					IID_ISource_SinkHelper eventSinkHelper = (IID_ISource_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_mouseMovedDelegate != null && eventSinkHelper.m_mouseMovedDelegate.Equals(eventSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (n == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						return;
					}
				}
			}
		}
		
		/// <summary>
		/// Registers a mousePressed handler, running Init first when the connection point is null.
		/// </summary>
		public void add_mousePressed(IID_ISource_mousePressedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				IID_ISource_SinkHelper eventSinkHelper = new IID_ISource_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_mousePressedDelegate = eventSink;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Unregisters one mousePressed helper, matched by delegate equality on its mousePressed
		/// field.
		/// </summary>
		public void remove_mousePressed(IID_ISource_mousePressedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int n = m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					IID_ISource_SinkHelper eventSinkHelper = (IID_ISource_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_mousePressedDelegate != null && eventSinkHelper.m_mousePressedDelegate.Equals(eventSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (n == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						return;
					}
				}
			}
		}
		
		/// <summary>
		/// Adds a mouseReleased handler. Its helper is appended to the end of the shared list.
		/// </summary>
		public void add_mouseReleased(IID_ISource_mouseReleasedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				IID_ISource_SinkHelper eventSinkHelper = new IID_ISource_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_mouseReleasedDelegate = eventSink;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes one mouseReleased helper. The list is scanned from index 0, so the oldest
		/// matching subscription is the one removed.
		/// </summary>
		public void remove_mouseReleased(IID_ISource_mouseReleasedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int n = m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					IID_ISource_SinkHelper eventSinkHelper = (IID_ISource_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_mouseReleasedDelegate != null && eventSinkHelper.m_mouseReleasedDelegate.Equals(eventSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (n == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						return;
					}
				}
			}
		}
		
		/// <summary>
		/// Subscribes a mouseWheelMoved handler with its own helper and cookie.
		/// </summary>
		public void add_mouseWheelMoved(IID_ISource_mouseWheelMovedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				IID_ISource_SinkHelper eventSinkHelper = new IID_ISource_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_mouseWheelMovedDelegate = eventSink;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes one mouseWheelMoved helper, and fully releases the connection point when it was
		/// the last entry.
		/// </summary>
		public void remove_mouseWheelMoved(IID_ISource_mouseWheelMovedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int n = m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					IID_ISource_SinkHelper eventSinkHelper = (IID_ISource_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_mouseWheelMovedDelegate != null && eventSinkHelper.m_mouseWheelMovedDelegate.Equals(eventSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (n == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						return;
					}
				}
			}
		}
		
		/// <summary>
		/// Adds an onFileEvent handler through the same advise-and-record steps as the other add
		/// methods.
		/// </summary>
		public void add_onFileEvent(IID_ISource_onFileEventEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				IID_ISource_SinkHelper eventSinkHelper = new IID_ISource_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_onFileEventDelegate = eventSink;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes one onFileEvent subscription. When nothing is subscribed, the call returns
		/// immediately.
		/// </summary>
		public void remove_onFileEvent(IID_ISource_onFileEventEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int n = m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					IID_ISource_SinkHelper eventSinkHelper = (IID_ISource_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_onFileEventDelegate != null && eventSinkHelper.m_onFileEventDelegate.Equals(eventSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (n == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						return;
					}
				}
			}
		}
		
		/// <summary>
		/// Registers an onMarkupEvent handler on the shared connection point.
		/// </summary>
		public void add_onMarkupEvent(IID_ISource_onMarkupEventEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				IID_ISource_SinkHelper eventSinkHelper = new IID_ISource_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_onMarkupEventDelegate = eventSink;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Unregisters one onMarkupEvent helper, unadvising its cookie after taking it out of the
		/// list.
		/// </summary>
		public void remove_onMarkupEvent(IID_ISource_onMarkupEventEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int n = m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					IID_ISource_SinkHelper eventSinkHelper = (IID_ISource_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_onMarkupEventDelegate != null && eventSinkHelper.m_onMarkupEventDelegate.Equals(eventSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (n == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						return;
					}
				}
			}
		}
		
		/// <summary>
		/// Adds an onStateEvent handler, initializing the connection point and the list on first
		/// use.
		/// </summary>
		public void add_onStateEvent(IID_ISource_onStateEventEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				IID_ISource_SinkHelper eventSinkHelper = new IID_ISource_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_onStateEventDelegate = eventSink;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes one onStateEvent helper. Helpers for other events raise n but never match here.
		/// </summary>
		public void remove_onStateEvent(IID_ISource_onStateEventEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int n = m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					IID_ISource_SinkHelper eventSinkHelper = (IID_ISource_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_onStateEventDelegate != null && eventSinkHelper.m_onStateEventDelegate.Equals(eventSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (n == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						return;
					}
				}
			}
		}
		
		/// <summary>
		/// Subscribes an onViewEvent handler through a new sink helper.
		/// </summary>
		public void add_onViewEvent(IID_ISource_onViewEventEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				IID_ISource_SinkHelper eventSinkHelper = new IID_ISource_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_onViewEventDelegate = eventSink;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes the first matching onViewEvent helper, releasing the connection point when it
		/// was the sole remaining entry.
		/// </summary>
		public void remove_onViewEvent(IID_ISource_onViewEventEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int n = m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					IID_ISource_SinkHelper eventSinkHelper = (IID_ISource_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_onViewEventDelegate != null && eventSinkHelper.m_onViewEventDelegate.Equals(eventSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (n == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						return;
					}
				}
			}
		}
		
		/// <summary>
		/// Adds a propertyChange handler, with its cookie kept for the matching remove and for
		/// Dispose.
		/// </summary>
		public void add_propertyChange(IID_ISource_propertyChangeEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				IID_ISource_SinkHelper eventSinkHelper = new IID_ISource_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_propertyChangeDelegate = eventSink;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes one propertyChange helper. This is the last of the remove methods that share the
		/// scan-unadvise-release pattern.
		/// </summary>
		public void remove_propertyChange(IID_ISource_propertyChangeEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int n = m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					IID_ISource_SinkHelper eventSinkHelper = (IID_ISource_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSinkHelper.m_propertyChangeDelegate != null && eventSinkHelper.m_propertyChangeDelegate.Equals(eventSink))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (n == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						return;
					}
				}
			}
		}
		/// <summary>
		/// Stores the container only. No COM calls happen here, because the connection point is
		/// looked up by the first add. The cast throws InvalidCastException if the object does not
		/// implement IConnectionPointContainer.
		/// </summary>
		public IID_ISource_EventProvider(object punkContainer) 
		{
			// An explicit cast, so a null argument is stored as null and only fails when Init
			// later calls FindConnectionPoint.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)punkContainer;
		}

		/// <summary>
		/// Unadvises every remaining helper and releases the connection point in one step, instead
		/// of removing handlers one at a time. The container reference is kept, so an add after
		/// Dispose goes through Init again.
		/// </summary>
		public void Dispose()
		{
			// The same lock as the add and remove methods, so no subscription can be added or
			// removed while the helpers are being unadvised.
			lock (this)
			{
				// A null connection point means that nothing was added, or that the last helper
				// was already removed. There is then nothing to unadvise, and only
				// SuppressFinalize runs.
				if (m_ConnectionPoint != null)
				{
					// Each helper's stored cookie cancels its own subscription. Helpers already
					// taken out by a remove method are not in the list, so none is unadvised
					// twice.
					foreach (IID_ISource_SinkHelper eventSinkHelper in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
					// Released only after all cookies are unadvised, because Unadvise is called on
					// this same connection point.
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			// Runs whether or not anything was released. Calling Dispose a second time skips the
			// block above and repeats only this call.
			GC.SuppressFinalize(this);
		}
	}
	#endregion
	
}
