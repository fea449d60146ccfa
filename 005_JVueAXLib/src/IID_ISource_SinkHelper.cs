/*
 * Relays calls made on the IID_ISource interface to managed handlers: a caller holds one
 * IID_ISource_SinkHelper, assigns delegates to its public fields, and each interface method then
 * forwards its single object argument to the field paired with it by name. Fields and methods pair
 * one to one, so adding an event means adding both a delegate field and a method that checks and
 * calls it. The only state is these fields, and the one ordering rule is that a delegate must be
 * assigned before the call that should reach it, since calls made while a field is null are
 * dropped.
 */
using System.Runtime.InteropServices;

namespace JVueAXLib
{
   /// <summary>
   /// With ClassInterfaceType.None, COM clients see only the implemented IID_ISource interface and
   /// no generated class interface; FHidden marks the type as hidden in the type library so type
   /// browsers do not list it.
   /// </summary>
   [ClassInterface(ClassInterfaceType.None)]
   [TypeLibType(TypeLibTypeFlags.FHidden)]
   public sealed class IID_ISource_SinkHelper : IID_ISource
   {
      public int m_dwCookie = 0;
      /// <summary>
      /// Each handler field starts null, meaning no subscriber, and is public so owning code can
      /// assign or combine delegates directly; assigning with = replaces any earlier handler, while
      /// += chains several into one multicast delegate that runs them in the order they were added.
      /// </summary>
      public IID_ISource_ancestorMovedEventHandler m_ancestorMovedDelegate = null;
      public IID_ISource_ancestorResizedEventHandler m_ancestorResizedDelegate = null;
      public IID_ISource_caretPositionChangedEventHandler m_caretPositionChangedDelegate = null;
      public IID_ISource_componentAddedEventHandler m_componentAddedDelegate = null;
      public IID_ISource_componentHiddenEventHandler m_componentHiddenDelegate = null;
      public IID_ISource_componentMovedEventHandler m_componentMovedDelegate = null;
      public IID_ISource_componentRemovedEventHandler m_componentRemovedDelegate = null;
      public IID_ISource_componentResizedEventHandler m_componentResizedDelegate = null;
      public IID_ISource_componentShownEventHandler m_componentShownDelegate = null;
      public IID_ISource_doneInitEventHandler m_doneInitDelegate = null;
      public IID_ISource_focusGainedEventHandler m_focusGainedDelegate = null;
      public IID_ISource_focusLostEventHandler m_focusLostDelegate = null;
      public IID_ISource_hierarchyChangedEventHandler m_hierarchyChangedDelegate = null;
      public IID_ISource_inputMethodTextChangedEventHandler m_inputMethodTextChangedDelegate = null;
      public IID_ISource_keyPressedEventHandler m_keyPressedDelegate = null;
      public IID_ISource_keyReleasedEventHandler m_keyReleasedDelegate = null;
      public IID_ISource_keyTypedEventHandler m_keyTypedDelegate = null;
      public IID_ISource_mouseClickedEventHandler m_mouseClickedDelegate = null;
      public IID_ISource_mouseDraggedEventHandler m_mouseDraggedDelegate = null;
      public IID_ISource_mouseEnteredEventHandler m_mouseEnteredDelegate = null;
      public IID_ISource_mouseExitedEventHandler m_mouseExitedDelegate = null;
      public IID_ISource_mouseMovedEventHandler m_mouseMovedDelegate = null;
      public IID_ISource_mousePressedEventHandler m_mousePressedDelegate = null;
      public IID_ISource_mouseReleasedEventHandler m_mouseReleasedDelegate = null;
      public IID_ISource_mouseWheelMovedEventHandler m_mouseWheelMovedDelegate = null;
      public IID_ISource_onFileEventEventHandler m_onFileEventDelegate = null;
      public IID_ISource_onMarkupEventEventHandler m_onMarkupEventDelegate = null;
      public IID_ISource_onStateEventEventHandler m_onStateEventDelegate = null;
      public IID_ISource_onViewEventEventHandler m_onViewEventDelegate = null;
      public IID_ISource_propertyChangeEventHandler m_propertyChangeDelegate = null;

      /// <summary>
      /// Every method follows this shape: it tests the paired field and invokes it only when set,
      /// so a call for an event with no subscriber returns without effect instead of throwing
      /// NullReferenceException. Example: with only m_mouseClickedDelegate assigned,
      /// mouseClicked(e) runs that handler with e, while ancestorMoved(e) does nothing.
      /// </summary>
      public void ancestorMoved(object a)
      {
         if (m_ancestorMovedDelegate != null)
            m_ancestorMovedDelegate(a);
      }

      public void ancestorResized(object a)
      {
         if (m_ancestorResizedDelegate != null)
            m_ancestorResizedDelegate(a);
      }

      public void caretPositionChanged(object a)
      {
         if (m_caretPositionChangedDelegate != null)
            m_caretPositionChangedDelegate(a);
      }

      public void componentAdded(object a)
      {
         if (m_componentAddedDelegate != null)
            m_componentAddedDelegate(a);
      }

      public void componentHidden(object a)
      {
         if (m_componentHiddenDelegate != null)
            m_componentHiddenDelegate(a);
      }

      public void componentMoved(object a)
      {
         if (m_componentMovedDelegate != null)
            m_componentMovedDelegate(a);
      }

      public void componentRemoved(object a)
      {
         if (m_componentRemovedDelegate != null)
            m_componentRemovedDelegate(a);
      }

      public void componentResized(object a)
      {
         if (m_componentResizedDelegate != null)
            m_componentResizedDelegate(a);
      }

      public void componentShown(object a)
      {
         if (m_componentShownDelegate != null)
            m_componentShownDelegate(a);
      }

      /// <summary>
      /// The argument passes through untouched as object, so any cast to a concrete event type is
      /// left to the handler.
      /// </summary>
      public void doneInit(object a)
      {
         if (m_doneInitDelegate != null)
            m_doneInitDelegate(a);
      }

      public void focusGained(object a)
      {
         if (m_focusGainedDelegate != null)
            m_focusGainedDelegate(a);
      }

      public void focusLost(object a)
      {
         if (m_focusLostDelegate != null)
            m_focusLostDelegate(a);
      }

      public void hierarchyChanged(object a)
      {
         if (m_hierarchyChangedDelegate != null)
            m_hierarchyChangedDelegate(a);
      }

      public void inputMethodTextChanged(object a)
      {
         if (m_inputMethodTextChangedDelegate != null)
            m_inputMethodTextChangedDelegate(a);
      }

      public void keyPressed(object a)
      {
         if (m_keyPressedDelegate != null)
            m_keyPressedDelegate(a);
      }

      public void keyReleased(object a)
      {
         if (m_keyReleasedDelegate != null)
            m_keyReleasedDelegate(a);
      }

      public void keyTyped(object a)
      {
         if (m_keyTypedDelegate != null)
            m_keyTypedDelegate(a);
      }

      public void mouseClicked(object a)
      {
         if (m_mouseClickedDelegate != null)
            m_mouseClickedDelegate(a);
      }

      public void mouseDragged(object a)
      {
         if (m_mouseDraggedDelegate != null)
            m_mouseDraggedDelegate(a);
      }

      public void mouseEntered(object a)
      {
         if (m_mouseEnteredDelegate != null)
            m_mouseEnteredDelegate(a);
      }

      public void mouseExited(object a)
      {
         if (m_mouseExitedDelegate != null)
            m_mouseExitedDelegate(a);
      }

      public void mouseMoved(object a)
      {
         if (m_mouseMovedDelegate != null)
            m_mouseMovedDelegate(a);
      }

      public void mousePressed(object a)
      {
         if (m_mousePressedDelegate != null)
            m_mousePressedDelegate(a);
      }

      public void mouseReleased(object a)
      {
         if (m_mouseReleasedDelegate != null)
            m_mouseReleasedDelegate(a);
      }

      public void mouseWheelMoved(object a)
      {
         if (m_mouseWheelMovedDelegate != null)
            m_mouseWheelMovedDelegate(a);
      }

      /// <summary>
      /// An exception thrown by a handler propagates out of this method to whoever made the call,
      /// because nothing here catches it.
      /// </summary>
      public void onFileEvent(object a)
      {
         if (m_onFileEventDelegate != null)
            m_onFileEventDelegate(a);
      }

      public void onMarkupEvent(object a)
      {
         if (m_onMarkupEventDelegate != null)
            m_onMarkupEventDelegate(a);
      }

      public void onStateEvent(object a)
      {
         if (m_onStateEventDelegate != null)
            m_onStateEventDelegate(a);
      }

      public void onViewEvent(object a)
      {
         if (m_onViewEventDelegate != null)
            m_onViewEventDelegate(a);
      }

      /// <summary>
      /// When the field holds a multicast delegate, its handlers run in sequence, and one that
      /// throws stops the ones after it from running.
      /// </summary>
      public void propertyChange(object a)
      {
         if (m_propertyChangeDelegate != null)
            m_propertyChangeDelegate(a);
      }

      /// <summary>
      /// Internal, so only code in this assembly can create a helper; outside callers can receive
      /// one but cannot construct it.
      /// </summary>
      internal IID_ISource_SinkHelper()
      {
      }

   } // IID_ISource_SinkHelper

} // namespace JVueAXLib
