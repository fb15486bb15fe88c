/*
 * Exposes the COM events of an object frame control to .NET callers through three pieces: a source
 * interface that the COM object calls, a matching .NET event interface, and one delegate type per
 * event. This part of the provider class holds the state it shares with its add and remove
 * accessors and the teardown that undoes every subscription. Teardown takes the same lock on the
 * provider that those accessors take.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// The COM object calls these ten methods on each sink advised to it. Ref parameters let a
    /// receiver write values back to the caller.
    /// </summary>
    [ComImport()]
    [Guid("BC9E434D-F037-11CD-8701-00AA003F0F07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ObjectFrameEvents {
        void Updated(ref short Code);
        void Enter();
        void Exit(ref short Cancel);
        void GotFocus();
        void LostFocus();
        void Click();
        void DblClick(ref short Cancel);
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
    }

    /// <summary>
    /// ComEventInterface names the provider type, so adding or removing a handler through this
    /// interface runs that provider's accessors.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_ObjectFrameEvents), typeof(_ObjectFrameEvents_EventProvider))]
    public interface _ObjectFrameEvents_Event {
        event _ObjectFrameEvents_UpdatedEventHandler Updated;
        event _ObjectFrameEvents_EnterEventHandler Enter;
        event _ObjectFrameEvents_ExitEventHandler Exit;
        event _ObjectFrameEvents_GotFocusEventHandler GotFocus;
        event _ObjectFrameEvents_LostFocusEventHandler LostFocus;
        event _ObjectFrameEvents_ClickEventHandler Click;
        event _ObjectFrameEvents_DblClickEventHandler DblClick;
        event _ObjectFrameEvents_MouseDownEventHandler MouseDown;
        event _ObjectFrameEvents_MouseMoveEventHandler MouseMove;
        event _ObjectFrameEvents_MouseUpEventHandler MouseUp;
    }

    [ComVisible(false)]
    public delegate void _ObjectFrameEvents_UpdatedEventHandler(ref short Code);

    [ComVisible(false)]
    public delegate void _ObjectFrameEvents_EnterEventHandler();

    /// <summary>
    /// The source method passes Cancel by ref, but here it is out. A handler must therefore assign
    /// Cancel, and the value it assigns replaces the caller's argument.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ObjectFrameEvents_ExitEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _ObjectFrameEvents_GotFocusEventHandler();

    [ComVisible(false)]
    public delegate void _ObjectFrameEvents_LostFocusEventHandler();

    [ComVisible(false)]
    public delegate void _ObjectFrameEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _ObjectFrameEvents_DblClickEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _ObjectFrameEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _ObjectFrameEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _ObjectFrameEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    internal sealed partial class _ObjectFrameEvents_EventProvider {
        /// <summary>
        /// Set only by the constructor. Init asks it for a connection point each time none is held.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null before the first add, and again after the last remove or teardown. Add checks it to
        /// decide whether Init is needed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Holds one sink helper for every handler still subscribed, across all events.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Unadvises every listed helper by its cookie, releases the connection point and nulls
        /// both fields. With no connection point held it does nothing, so a repeat call is
        /// harmless.
        /// </summary>
        void Finalize() {
            Monitor.Enter(this);
            // Exceptions from Unadvise or the release are caught below and not rethrown, and the
            // lock is still released in finally.
            try {
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ObjectFrameEvents_SinkHelper helper = (_ObjectFrameEvents_SinkHelper)this.m_aEventSinkHelpers[i];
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
}
