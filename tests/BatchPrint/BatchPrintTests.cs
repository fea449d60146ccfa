using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using BatchPrintLib;
using Xunit;

namespace Tests.BatchPrint
{
    // Needs stubs/ole32 (libole32.so) on LD_LIBRARY_PATH: it stands in for the print centre.
    public class BatchPrintTests
    {
        [Fact]
        public void Print_RecordsTaskWithItsDrawings_EmptyEntryRejectedAndSkipped()
        {
            string log = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("BATCHPRINT_LOG", log);
            try
            {
                new global::BatchPrint.ConnectBatchPrint().Print("task", new StringBuilder("a.dwg;b.dwg;"));
                // The record is one task line, then one drawing line per non-empty entry of the
                // ';'-separated list, then a rearrange line; the trailing ';' adds no line.
                Assert.Equal(new[] { "task\ttask", "drawing\ttask\ta.dwg", "drawing\ttask\tb.dwg", "rearrange\ttask" },
                    File.ReadAllLines(log));
            }
            finally
            {
                // Environment variables are process-wide, so each one is cleared in finally to
                // keep it from reaching other tests.
                Environment.SetEnvironmentVariable("BATCHPRINT_LOG", null);
                File.Delete(log);
            }
        }

        [Fact]
        public void CkeckBatchPrint_TrueWithPrintCentre_FalseWithout()
        {
            var con = new global::BatchPrint.ConnectBatchPrint();
            Assert.True(con.CkeckBatchPrint());
            Environment.SetEnvironmentVariable("BATCHPRINT_ABSENT", "1");
            try
            {
                Assert.False(con.CkeckBatchPrint());
            }
            finally
            {
                Environment.SetEnvironmentVariable("BATCHPRINT_ABSENT", null);
            }
        }

        [Fact]
        public void EventFromSinkHelper_ReachesHandlerAddedThroughProvider()
        {
            var source = new FakeSource();
            var attr = (ComEventInterfaceAttribute)typeof(_IBatchPrintApplicationEvents_Event)
                .GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
            // The interop event provider is built around the fake source. Adding a handler makes
            // it ask the source for the connection point of the events interface and Advise it
            // with a sink.
            var provider = (_IBatchPrintApplicationEvents_Event)Activator.CreateInstance(attr.EventProvider, source);
            string got = null;
            provider.add_BeginPrint(a => got = a);

            // The provider must have asked for the events interface's IID. BeginPrint is then
            // called on the sink it advised, as the print centre would, and must reach the
            // handler.
            Assert.Equal(typeof(_IBatchPrintApplicationEvents).GUID, source.Iid);
            ((_IBatchPrintApplicationEvents)source.Sink).BeginPrint("a.dwg");
            Assert.Equal("a.dwg", got);
        }

        // The application's connection point, as the print centre would offer it.
        class FakeSource : IConnectionPointContainer, IConnectionPoint
        {
            public Guid Iid;
            public object Sink;
            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { Iid = riid; ppCP = this; }
            public void Advise(object pUnkSink, out int pdwCookie) { Sink = pUnkSink; pdwCookie = 1; }
            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
            public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
            public void Unadvise(int dwCookie) { throw new NotImplementedException(); }
            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
        }
    }
}
