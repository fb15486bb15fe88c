/*
 * Maps tab control COM callbacks (clicks, mouse, keys and Change) to .NET events. The hidden
 * source interface fixes the callback order. The event interface names that source interface and
 * the provider through ComEventInterface. Sink helpers hold a cookie and one delegate per event.
 * Under a lock, the provider's finalizer walks its helper list, unadvises each cookie, then
 * releases and clears the connection point.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    [ComImport()]
    [Guid("3B06E972-E47C-11CD-8701-00AA003F0F07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _TabControlEvents {
        void Click();
        void DblClick(ref short Cancel);
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
        /// <summary>
        /// Key callbacks pass KeyCode, Shift and KeyAscii by reference, and the matching delegates
        /// keep them ref, so handlers receive writable references to them.
        /// </summary>
        void KeyDown(ref short KeyCode, ref short Shift);
        void KeyPress(ref short KeyAscii);
        void KeyUp(ref short KeyCode, ref short Shift);
        void Change();
    }

    [ComVisible(false)]
    [ComEventInterface(typeof(_TabControlEvents), typeof(_TabControlEvents_EventProvider))]
    public interface _TabControlEvents_Event {
        event _TabControlEvents_ClickEventHandler Click;
        event _TabControlEvents_DblClickEventHandler DblClick;
        event _TabControlEvents_MouseDownEventHandler MouseDown;
        event _TabControlEvents_MouseMoveEventHandler MouseMove;
        event _TabControlEvents_MouseUpEventHandler MouseUp;
        event _TabControlEvents_KeyDownEventHandler KeyDown;
        event _TabControlEvents_KeyPressEventHandler KeyPress;
        event _TabControlEvents_KeyUpEventHandler KeyUp;
        event _TabControlEvents_ChangeEventHandler Change;
    }

    [ComVisible(false)]
    public delegate void _TabControlEvents_ClickEventHandler();

    /// <summary>
    /// Among these delegates, only DblClick turns the source's ref Cancel into out, so its handlers
    /// must assign Cancel.
    /// </summary>
    [ComVisible(false)]
    public delegate void _TabControlEvents_DblClickEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _TabControlEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _TabControlEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _TabControlEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _TabControlEvents_KeyDownEventHandler(ref short KeyCode, ref short Shift);

    [ComVisible(false)]
    public delegate void _TabControlEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _TabControlEvents_KeyUpEventHandler(ref short KeyCode, ref short Shift);

    [ComVisible(false)]
    public delegate void _TabControlEvents_ChangeEventHandler();

    internal sealed partial class _TabControlEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Helpers that the finalizer casts to _TabControlEvents_SinkHelper; their cookies are
        /// passed to Unadvise in list order.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Runs when the provider is finalized. The null check on m_ConnectionPoint lets a provider
        /// with no connection point, or one already cleaned up, skip everything. Otherwise, with
        /// three helpers, three Unadvise calls precede one ReleaseComObject.
        /// </summary>
        ~_TabControlEvents_EventProvider() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _TabControlEvents_SinkHelper helper = (_TabControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Releasing the runtime wrapper drops this provider's reference to the COM
                    // connection point, and nulling it afterwards keeps a later pass from
                    // releasing it again.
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

    public sealed partial class _TabControlEvents_SinkHelper {
        /// <summary>
        /// Cookie the finalizer hands to Unadvise for this helper.
        /// </summary>
        internal int m_dwCookie;
        internal _TabControlEvents_ClickEventHandler m_ClickDelegate;
        internal _TabControlEvents_DblClickEventHandler m_DblClickDelegate;
        internal _TabControlEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal _TabControlEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal _TabControlEvents_MouseUpEventHandler m_MouseUpDelegate;
        internal _TabControlEvents_KeyDownEventHandler m_KeyDownDelegate;
        internal _TabControlEvents_KeyPressEventHandler m_KeyPressDelegate;
        internal _TabControlEvents_KeyUpEventHandler m_KeyUpDelegate;
        internal _TabControlEvents_ChangeEventHandler m_ChangeDelegate;
    }
}
