/*
 * Lets .NET code subscribe to five click and mouse callbacks of a COM event source.
 * _RectangleEvents mirrors the COM interface, and _RectangleEvents_Event restates it as .NET
 * events, naming _RectangleEvents_EventProvider as the class that handles subscriptions. The
 * provider forwards each explicit add and remove to its add_ and remove_ methods. Unlike its
 * sibling providers, it does its teardown in a real destructor: when the provider is finalized,
 * each sink helper's cookie is unadvised and the connection point is released.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// Because calls bind by vtable slot on an IUnknown-based interface, these five methods must
    /// stay in exactly this order.
    /// </summary>
    [ComImport()]
    [Guid("BC9E4342-F037-11CD-8701-00AA003F0F07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _RectangleEvents {
        void Click();
        void DblClick(ref short Cancel);
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
    }

    /// <summary>
    /// ComEventInterface links this event interface to the source interface and to the provider
    /// that implements its accessors.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_RectangleEvents), typeof(_RectangleEvents_EventProvider))]
    public interface _RectangleEvents_Event {
        event _RectangleEvents_ClickEventHandler Click;
        event _RectangleEvents_DblClickEventHandler DblClick;
        event _RectangleEvents_MouseDownEventHandler MouseDown;
        event _RectangleEvents_MouseMoveEventHandler MouseMove;
        event _RectangleEvents_MouseUpEventHandler MouseUp;
    }

    [ComVisible(false)]
    public delegate void _RectangleEvents_ClickEventHandler();

    /// <summary>
    /// Cancel is out in the delegate, so every DblClick handler must assign it and never sees the
    /// incoming value.
    /// </summary>
    [ComVisible(false)]
    public delegate void _RectangleEvents_DblClickEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _RectangleEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _RectangleEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _RectangleEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    internal sealed partial class _RectangleEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null after teardown, which makes the destructor's body a no-op if it finds nothing
        /// connected.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Explicit implementation, so Click is reachable only through _RectangleEvents_Event; both
        /// accessors forward unchanged.
        /// </summary>
        event _RectangleEvents_ClickEventHandler _RectangleEvents_Event.Click {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event _RectangleEvents_DblClickEventHandler _RectangleEvents_Event.DblClick {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event _RectangleEvents_MouseDownEventHandler _RectangleEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event _RectangleEvents_MouseMoveEventHandler _RectangleEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event _RectangleEvents_MouseUpEventHandler _RectangleEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        /// <summary>
        /// A true destructor, so the garbage collector runs it on the finalizer thread once the
        /// provider is unreachable. It locks the instance, unadvises each helper's cookie in list
        /// order, then releases the connection point and nulls both fields.
        /// </summary>
        ~_RectangleEvents_EventProvider() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    // The count is read once, so with three helpers the loop unadvises indices 0,
                    // 1 and 2 and does nothing further.
                    for (int i = 0; i < count; i++) {
                        _RectangleEvents_SinkHelper helper = (_RectangleEvents_SinkHelper)this.m_aEventSinkHelpers[i];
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
                // Releasing the monitor in finally matters because any exception from the body is
                // swallowed by the empty catch, and the lock must not stay held afterwards.
                Monitor.Exit(this);
            }
        }
    }

    public sealed partial class _RectangleEvents_SinkHelper {
        /// <summary>
        /// The cookie handed to Unadvise when this helper's connection is ended.
        /// </summary>
        internal int m_dwCookie;
        internal _RectangleEvents_ClickEventHandler m_ClickDelegate;
        internal _RectangleEvents_DblClickEventHandler m_DblClickDelegate;
        internal _RectangleEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal _RectangleEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal _RectangleEvents_MouseUpEventHandler m_MouseUpDelegate;
    }
}
