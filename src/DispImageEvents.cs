/*
 * Connects the five mouse and click notifications of a COM image control to .NET events. The COM
 * side calls DispImageEvents through IDispatch. DispImageEvents_Event re-exposes the same five
 * members with the delegates below, and ComEventInterface names DispImageEvents_EventProvider as
 * the type behind them. The provider routes each add and remove to its add_ and remove_ methods.
 * Its cleanup method unadvises each sink helper by cookie and releases the connection point, under
 * a lock on the instance.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// A hidden, IDispatch-only source interface whose methods the COM side calls to deliver each
    /// notification.
    /// </summary>
    [ComImport()]
    [Guid("2E705272-92D1-43CC-A57B-ED48BCCC711D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface DispImageEvents {
        void Click();
        /// <summary>
        /// Cancel is by ref, so a value the sink stores in it reaches the COM caller after the
        /// call.
        /// </summary>
        void DblClick(ref short Cancel);
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
    }

    /// <summary>
    /// The runtime uses ComEventInterface to pair these events with DispImageEvents and to find the
    /// provider that implements their subscription.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(DispImageEvents), typeof(DispImageEvents_EventProvider))]
    public interface DispImageEvents_Event {
        event DispImageEvents_ClickEventHandler Click;
        event DispImageEvents_DblClickEventHandler DblClick;
        event DispImageEvents_MouseDownEventHandler MouseDown;
        event DispImageEvents_MouseMoveEventHandler MouseMove;
        event DispImageEvents_MouseUpEventHandler MouseUp;
    }

    [ComVisible(false)]
    public delegate void DispImageEvents_ClickEventHandler();

    /// <summary>
    /// Cancel is out in the delegate, so every handler has to assign it before returning and cannot
    /// see the caller's incoming value.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispImageEvents_DblClickEventHandler(out short Cancel);

    /// <summary>
    /// The mouse arguments stay by ref, so a handler can both read and change them.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispImageEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispImageEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispImageEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    internal sealed partial class DispImageEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Set while helpers are advised. The cleanup treats null as nothing left to undo.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Entries are cast to DispImageEvents_SinkHelper during cleanup to reach their cookies.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Explicit event accessors send subscription to add_Click and remove_Click. The other four
        /// events follow the same forwarding pattern.
        /// </summary>
        event DispImageEvents_ClickEventHandler DispImageEvents_Event.Click {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event DispImageEvents_DblClickEventHandler DispImageEvents_Event.DblClick {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event DispImageEvents_MouseDownEventHandler DispImageEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event DispImageEvents_MouseMoveEventHandler DispImageEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event DispImageEvents_MouseUpEventHandler DispImageEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        /// <summary>
        /// Locks on the instance and, if a connection point is held, unadvises each helper and
        /// releases the connection point. Any exception is swallowed, and the lock is released in
        /// finally.
        /// </summary>
        void Finalize() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    // The count is read once before the loop. With two helpers, the cookies at
                    // indexes 0 and 1 are unadvised in that order.
                    for (int i = 0; i < count; i++) {
                        DispImageEvents_SinkHelper helper = (DispImageEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Released only after the loop, because Unadvise needs the connection point.
                    // Nulling both fields afterwards makes a repeat call skip the block.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (Exception) {
            }
            finally {
                // Runs whether or not the catch swallowed an exception. An Unadvise failure leaves
                // later helpers advised and the connection point unreleased.
                Monitor.Exit(this);
            }
        }
    }

    public sealed partial class DispImageEvents_SinkHelper : DispImageEvents {
        /// <summary>
        /// The cookie from Advise, which the provider passes to Unadvise to detach this sink.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// One handler field per event, typed by the matching delegate.
        /// </summary>
        internal DispImageEvents_ClickEventHandler m_ClickDelegate;
        internal DispImageEvents_DblClickEventHandler m_DblClickDelegate;
        internal DispImageEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal DispImageEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal DispImageEvents_MouseUpEventHandler m_MouseUpDelegate;
    }
}
