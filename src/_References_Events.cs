/*
 * Lets .NET code subscribe to two COM callbacks, ItemAdded and ItemRemoved, each of which receives
 * a Reference. _References_Events_Event exposes them as .NET events backed by
 * _References_Events_EventProvider, whose explicit accessors forward to its add_ and remove_
 * methods. The provider's Finalize method unadvises every sink helper's cookie and then releases
 * the connection point.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// The interface is bound by vtable slot, so ItemAdded must stay ahead of ItemRemoved.
    /// </summary>
    [ComImport()]
    [Guid("F163F201-ADA2-11CF-89A9-00A0C9054129")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _References_Events {
        void ItemAdded(Reference pReference);
        void ItemRemoved(Reference pReference);
    }

    [ComVisible(false)]
    [ComEventInterface(typeof(_References_Events), typeof(_References_Events_EventProvider))]
    public interface _References_Events_Event {
        event _References_Events_ItemAddedEventHandler ItemAdded;
        event _References_Events_ItemRemovedEventHandler ItemRemoved;
    }

    /// <summary>
    /// Both delegates take the Reference as a plain parameter, so nothing flows back to the source
    /// through them.
    /// </summary>
    [ComVisible(false)]
    public delegate void _References_Events_ItemAddedEventHandler(Reference pReference);

    [ComVisible(false)]
    public delegate void _References_Events_ItemRemovedEventHandler(Reference pReference);

    internal sealed partial class _References_Events_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        private ArrayList m_aEventSinkHelpers;

        event _References_Events_ItemAddedEventHandler _References_Events_Event.ItemAdded {
            add { this.add_ItemAdded(value); }
            remove { this.remove_ItemAdded(value); }
        }

        event _References_Events_ItemRemovedEventHandler _References_Events_Event.ItemRemoved {
            add { this.add_ItemRemoved(value); }
            remove { this.remove_ItemRemoved(value); }
        }

        /// <summary>
        /// When called, it takes the instance's monitor, unadvises each helper's cookie and
        /// releases the connection point. Because the fields are then nulled, a second call is a
        /// no-op, and any exception stops the work silently.
        /// </summary>
        void Finalize() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _References_Events_SinkHelper helper = (_References_Events_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (Exception) {
            }
            finally {
                Monitor.Exit(this);
            }
        }
    }

    public sealed partial class _References_Events_SinkHelper {
        /// <summary>
        /// Cookie for this helper's connection, passed to Unadvise at teardown.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// Holds the handler for the callback named in its field; the second field does the same
        /// for ItemRemoved.
        /// </summary>
        internal _References_Events_ItemAddedEventHandler m_ItemAddedDelegate;
        internal _References_Events_ItemRemovedEventHandler m_ItemRemovedDelegate;
    }
}
