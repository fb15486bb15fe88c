/*
 * Connects .NET handlers to COM connection-point events: each added handler gets its own sink
 * helper, advised on a connection point looked up lazily from the container given to the
 * constructor. The helper list and connection point are shared state guarded by lock(this); Init
 * must run before the first Advise, and removing the last helper releases the connection point and
 * clears both fields, so the next add starts over.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
namespace Microsoft.Office.Interop.Access
{
	internal sealed partial class _References_Events_EventProvider : _References_Events_Event, IDisposable
	{
		private void Init ()
		{
			IConnectionPoint tmpConnectionPoint=null;
			// Looks up the connection point for this interface id; the helper list is created here
			// as well.
			System.Guid g=new Guid ("{F163F201-ADA2-11CF-89A9-00A0C9054129}");
			m_ConnectionPointContainer.FindConnectionPoint ( ref g,out tmpConnectionPoint);
			m_ConnectionPoint=tmpConnectionPoint;
			m_aEventSinkHelpers = new ArrayList ();
		}
		public void add_ItemAdded (_References_Events_ItemAddedEventHandler handler)
		{

			lock (this) 
			{
				// Null before the first add and again after the last remove, so Init also rebuilds
				// the list.
				if (m_ConnectionPoint==null)
				{
					Init();
				}
				_References_Events_SinkHelper tmpSinkHelper = new _References_Events_SinkHelper ();
				int cookie = 0;
				// The cookie from Advise is stored on the helper because Unadvise needs it to
				// detach that exact sink.
				m_ConnectionPoint.Advise( tmpSinkHelper,out cookie);
				tmpSinkHelper.m_dwCookie=cookie;
				tmpSinkHelper.m_ItemAddedDelegate=handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);	
			}			

		}
		public void remove_ItemAdded (_References_Events_ItemAddedEventHandler handler)
		{

			lock (this) 
			{
				if ( m_aEventSinkHelpers != null ) 
				{
					int i, count;
					count = m_aEventSinkHelpers.Count;
					for (i = 0; i < count; i++)
					{
						_References_Events_SinkHelper tmpSinkHelper;
						tmpSinkHelper = (_References_Events_SinkHelper)(m_aEventSinkHelpers[i]);
						// Only the first matching helper is removed, so a handler added twice
						// needs two removes.
						if ((tmpSinkHelper.m_ItemAddedDelegate != null) && 
							tmpSinkHelper.m_ItemAddedDelegate .Equals (handler))
						{
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// count was read before RemoveAt, so 1 means the list is now empty.
							if (count==1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint=null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}

		}
		public void add_ItemRemoved (_References_Events_ItemRemovedEventHandler handler)
		{

			lock (this) 
			{
				if (m_ConnectionPoint==null)
				{
					Init();
				}
				_References_Events_SinkHelper tmpSinkHelper = new _References_Events_SinkHelper ();
				int cookie = 0;
				m_ConnectionPoint.Advise( tmpSinkHelper,out cookie);
				tmpSinkHelper.m_dwCookie=cookie;
				tmpSinkHelper.m_ItemRemovedDelegate=handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);	
			}			

		}
		public void remove_ItemRemoved (_References_Events_ItemRemovedEventHandler handler)
		{

			lock (this) 
			{
				if ( m_aEventSinkHelpers != null ) 
				{
					int i, count;
					count = m_aEventSinkHelpers.Count;
					for (i = 0; i < count; i++)
					{
						_References_Events_SinkHelper tmpSinkHelper;
						tmpSinkHelper = (_References_Events_SinkHelper)(m_aEventSinkHelpers[i]);
						// Helpers made for ItemAdded have a null ItemRemoved delegate and are
						// skipped.
						if ((tmpSinkHelper.m_ItemRemovedDelegate != null) && 
							tmpSinkHelper.m_ItemRemovedDelegate .Equals (handler))
						{
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (count==1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint=null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}

		}
		public _References_Events_EventProvider(object connectionPointContainer_p)
		{
			// No connection is made until the first add.
			m_ConnectionPointContainer=(IConnectionPointContainer)connectionPointContainer_p;
		}
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
