/*
 * Connects .NET handlers to the nine callbacks of a COM event source interface. _OptionGroupEvents
 * mirrors the COM interface slot by slot, _OptionGroupEvents_Event restates each callback as a
 * .NET event, and its ComEventInterface attribute names _OptionGroupEvents_EventProvider as the
 * class that services subscriptions. The provider forwards every add and remove to its add_ and
 * remove_ methods and keeps a list of sink helpers, each carrying the cookie of one advise
 * connection. Its Finalize method walks that list under the instance's monitor, unadvises each
 * cookie and then releases the connection point.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// The interface is IUnknown-based, so calls bind by vtable slot: the method order below must
    /// match the COM interface exactly, and inserting or reordering a method misroutes every later
    /// callback.
    /// </summary>
    [ComImport()]
    [Guid("BC9E4348-F037-11CD-8701-00AA003F0F07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _OptionGroupEvents {
        void BeforeUpdate(ref short Cancel);
        void AfterUpdate();
        void Enter();
        void Exit(ref short Cancel);
        void Click();
        void DblClick(ref short Cancel);
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
    }

    /// <summary>
    /// ComEventInterface ties this .NET event interface to the source interface above and to the
    /// provider class that implements subscription, while ComVisible(false) keeps it out of what
    /// COM sees.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_OptionGroupEvents), typeof(_OptionGroupEvents_EventProvider))]
    public interface _OptionGroupEvents_Event {
        event _OptionGroupEvents_BeforeUpdateEventHandler BeforeUpdate;
        event _OptionGroupEvents_AfterUpdateEventHandler AfterUpdate;
        event _OptionGroupEvents_EnterEventHandler Enter;
        event _OptionGroupEvents_ExitEventHandler Exit;
        event _OptionGroupEvents_ClickEventHandler Click;
        event _OptionGroupEvents_DblClickEventHandler DblClick;
        event _OptionGroupEvents_MouseDownEventHandler MouseDown;
        event _OptionGroupEvents_MouseMoveEventHandler MouseMove;
        event _OptionGroupEvents_MouseUpEventHandler MouseUp;
    }

    /// <summary>
    /// Cancel is out here rather than ref, so every handler must assign it before returning and
    /// cannot read the value the source passed in.
    /// </summary>
    [ComVisible(false)]
    public delegate void _OptionGroupEvents_BeforeUpdateEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _OptionGroupEvents_AfterUpdateEventHandler();

    [ComVisible(false)]
    public delegate void _OptionGroupEvents_EnterEventHandler();

    [ComVisible(false)]
    public delegate void _OptionGroupEvents_ExitEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _OptionGroupEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _OptionGroupEvents_DblClickEventHandler(out short Cancel);

    /// <summary>
    /// The mouse delegates keep every argument by reference, so a handler can read the incoming
    /// Button, Shift, X and Y and may overwrite them.
    /// </summary>
    [ComVisible(false)]
    public delegate void _OptionGroupEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _OptionGroupEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _OptionGroupEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    internal sealed partial class _OptionGroupEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null means no connection is held; the teardown tests this first, which makes a repeated
        /// call do nothing.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// The teardown casts every entry to _OptionGroupEvents_SinkHelper, so the list must hold
        /// only that type, and it must be non-null whenever m_ConnectionPoint is.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Explicit implementation: the event is reachable only through _OptionGroupEvents_Event,
        /// and both accessors pass the handler unchanged to add_BeforeUpdate and
        /// remove_BeforeUpdate.
        /// </summary>
        event _OptionGroupEvents_BeforeUpdateEventHandler _OptionGroupEvents_Event.BeforeUpdate {
            add { this.add_BeforeUpdate(value); }
            remove { this.remove_BeforeUpdate(value); }
        }

        event _OptionGroupEvents_AfterUpdateEventHandler _OptionGroupEvents_Event.AfterUpdate {
            add { this.add_AfterUpdate(value); }
            remove { this.remove_AfterUpdate(value); }
        }

        event _OptionGroupEvents_EnterEventHandler _OptionGroupEvents_Event.Enter {
            add { this.add_Enter(value); }
            remove { this.remove_Enter(value); }
        }

        event _OptionGroupEvents_ExitEventHandler _OptionGroupEvents_Event.Exit {
            add { this.add_Exit(value); }
            remove { this.remove_Exit(value); }
        }

        event _OptionGroupEvents_ClickEventHandler _OptionGroupEvents_Event.Click {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event _OptionGroupEvents_DblClickEventHandler _OptionGroupEvents_Event.DblClick {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event _OptionGroupEvents_MouseDownEventHandler _OptionGroupEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event _OptionGroupEvents_MouseMoveEventHandler _OptionGroupEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event _OptionGroupEvents_MouseUpEventHandler _OptionGroupEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        /// <summary>
        /// When called, it unadvises each helper's cookie, releases the connection point and nulls
        /// both fields, so a second call finds m_ConnectionPoint null and skips the block.
        /// </summary>
        void Finalize() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _OptionGroupEvents_SinkHelper helper = (_OptionGroupEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // The release comes only after the loop, because each Unadvise call needs the
                    // live connection point.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (Exception) {
            }
            finally {
                // Exit sits in finally so the monitor is freed even when the body throws; the
                // empty catch drops any exception, so a failed cast or Unadvise stops the loop
                // there and leaves the fields holding the values they had at that moment.
                Monitor.Exit(this);
            }
        }
    }

    public sealed partial class _OptionGroupEvents_SinkHelper {
        /// <summary>
        /// Identifies this helper's advise connection; the provider's teardown hands it to
        /// Unadvise.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// Each delegate field matches one event and is typed to that event's handler delegate.
        /// </summary>
        internal _OptionGroupEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        internal _OptionGroupEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        internal _OptionGroupEvents_EnterEventHandler m_EnterDelegate;
        internal _OptionGroupEvents_ExitEventHandler m_ExitDelegate;
        internal _OptionGroupEvents_ClickEventHandler m_ClickDelegate;
        internal _OptionGroupEvents_DblClickEventHandler m_DblClickDelegate;
        internal _OptionGroupEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal _OptionGroupEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal _OptionGroupEvents_MouseUpEventHandler m_MouseUpDelegate;
    }
}
