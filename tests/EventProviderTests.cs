/*
 * Checks that two COM event providers connect a managed handler: a fake object acting as both
 * container and connection point records the interface id asked for and the sink given to Advise,
 * and the test then calls that sink as the event source would and expects the handler to receive
 * the call.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using Xunit;

namespace beltavex.Tests
{
	/// <summary>
	/// The interop parts' event providers, advised on a connection point of the test's own.
	/// </summary>
	public class EventProviderTests
	{
		/// <summary>
		/// Only FindConnectionPoint and Advise work; any other call throws NotSupportedException
		/// and fails the test.
		/// </summary>
		private class ConnectionPoint : IConnectionPointContainer, IConnectionPoint
		{
			public Guid Iid;
			public object Sink;

			public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
			{
				Iid = riid;
				ppCP = this;
			}

			public void Advise(object pUnkSink, out int pdwCookie)
			{
				Sink = pUnkSink;
				// A fixed cookie lets the graph test confirm that the sink stored what Advise
				// returned.
				pdwCookie = 42;
			}

			public void Unadvise(int dwCookie) { throw new NotSupportedException(); }
			public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
			public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
			public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
			public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
		}

		[Fact]
		public void GraphControlEventsReachTheirHandler()
		{
			ConnectionPoint point = new ConnectionPoint();
			object attached = null;
			GCXLib._IGcxCtrlEvents_Event provider = new GCXLib._IGcxCtrlEvents_EventProvider(point);
			provider.OnDataAttach += data => attached = data;
			Assert.Equal(typeof(GCXLib._IGcxCtrlEvents).GUID, point.Iid);

			((GCXLib._IGcxCtrlEvents)point.Sink).OnDataAttach("curve");
			Assert.Equal("curve", attached);
			Assert.Equal(42, ((GCXLib._IGcxCtrlEvents_SinkHelper)point.Sink).m_dwCookie);
		}

		[Fact]
		public void DataObjectEventsReachTheirHandler()
		{
			ConnectionPoint point = new ConnectionPoint();
			NorreVan.BKDataEventMessageType received = NorreVan.BKDataEventMessageType.BKDataEventNewData;
			NorreVan.IBKDataConnPt_Event provider = new NorreVan.IBKDataConnPt_EventProvider(point);
			provider.OnEvent += (msg, param1, param2) => received = msg;
			Assert.Equal(new Guid("68b2b865-837f-4e2d-8498-93ce4d6eb4ab"), point.Iid);

			((NorreVan.IBKDataConnPt)point.Sink).OnEvent(NorreVan.BKDataEventMessageType.BKDataEventDeleted, null, null);
			Assert.Equal(NorreVan.BKDataEventMessageType.BKDataEventDeleted, received);
		}
	}
}
