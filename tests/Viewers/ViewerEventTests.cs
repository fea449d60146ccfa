/*
 * These tests raise viewer events without a COM control. One test hands a fake connection point to
 * the JVueAXLib event provider and calls the sink the provider registered. The other tests call
 * the Ax wrappers' multicasters directly and watch the wrappers' own .NET events.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using AxAUTOVUEXLib;
using AxAVCOMPAREXLib;
using JVueAXLib;
using Xunit;

namespace Tests.Viewers
{
    // Viewer events driven without COM: the sink side is called as the control would call it.
    public class ViewerEventTests
    {
        // Stands in for the control's connection point: keeps the sink Advise receives.
        class Point : IConnectionPointContainer, IConnectionPoint
        {
            /// <summary>
            /// Asked holds the IID the provider requested; the test compares it with the GUID of
            /// IID_ISource.
            /// </summary>
            public Guid Asked;
            public object Sink;
            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { Asked = riid; ppCP = this; }
            /// <summary>
            /// The cookie value is arbitrary; the test uses only the stored sink.
            /// </summary>
            public void Advise(object pUnkSink, out int pdwCookie) { Sink = pUnkSink; pdwCookie = 1; }
            /// <summary>
            /// The JVue test calls only FindConnectionPoint and Advise, so the other members just
            /// throw.
            /// </summary>
            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
            public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
            public void Unadvise(int dwCookie) { throw new NotSupportedException(); }
            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
        }

        [Fact]
        public void JVueEventReachesHandlerAddedThroughProvider()
        {
            Point cp = new Point();
            // The provider type is looked up by name in the assembly that defines IID_ISource and
            // is built around the fake container.
            Type providerType = typeof(IID_ISource).Assembly.GetType("JVueAXLib.IID_ISource_EventProvider");
            IID_ISource_Event provider = (IID_ISource_Event)Activator.CreateInstance(providerType, cp);
            object got = null;
            // Adding a handler makes the provider request the connection point and Advise its
            // sink; before this, cp.Sink is null.
            provider.add_doneInit(a => got = a);

            ((IID_ISource)cp.Sink).doneInit("ready");

            Assert.Equal(typeof(IID_ISource).GUID, cp.Asked);
            Assert.Equal("ready", got);
        }

        [Fact]
        public void AutoVueMulticasterRaisesWrapperEvent()
        {
            AxAutoVueX viewer = new AxAutoVueX();
            object sender = null;
            _DAutoVueXEvents_ExtentsChangedEvent got = null;
            viewer.ExtentsChanged += (s, e) => { sender = s; got = e; };

            // The last two arguments, 210 and 297, should arrive as extMaxX and extMaxY.
            new AxAutoVueXEventMulticaster(viewer).ExtentsChanged(0, 0, 210, 297);

            // The sender is the wrapper, not the multicaster.
            Assert.Same(viewer, sender);
            Assert.Equal(210, got.extMaxX);
            Assert.Equal(297, got.extMaxY);
        }

        [Fact]
        public void AvCompareMulticasterRaisesWrapperEvent()
        {
            AxAvCompareX viewer = new AxAvCompareX();
            object sender = null;
            short page = 0;
            viewer.PageChanged += (s, e) => { sender = s; page = e.nNewPage; };

            // Page 3 should reach the handler as nNewPage.
            new AxAvCompareXEventMulticaster(viewer).PageChanged(3);

            Assert.Same(viewer, sender);
            Assert.Equal(3, page);
        }
    }
}
