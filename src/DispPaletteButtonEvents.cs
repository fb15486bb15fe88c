/*
 * Declares the IDispatch source interface for palette button events, its managed event
 * counterpart, and the provider and sink types that link them. ComEventInterface ties the event
 * interface to the source interface and to the provider, so the runtime routes event subscriptions
 * through the provider. The provider holds one connection point and a list of sink helpers. Its
 * cleanup unadvises each helper by its cookie and then releases that connection point.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// ComImport with InterfaceIsIDispatch means calls on this interface go through IDispatch under
    /// the given GUID, and FHidden marks it hidden in type library browsers.
    /// </summary>
    [ComImport()]
    [Guid("2E70527F-92D1-43CC-A57B-ED48BCCC711D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface DispPaletteButtonEvents {
        void Click();
        /// <summary>
        /// Parameters marked ref, such as Cancel here, are passed by reference, so a value a
        /// handler assigns goes back to the COM caller.
        /// </summary>
        void BeforeUpdate(ref short Cancel);
        void AfterUpdate();
        void Enter();
        void Exit(ref short Cancel);
        void GotFocus();
        void LostFocus();
        void DblClick(ref short Cancel);
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
        void KeyDown(ref short KeyCode, ref short Shift);
        void KeyPress(ref short KeyAscii);
        void KeyUp(ref short KeyCode, ref short Shift);
    }

    [ComVisible(false)]
    [ComEventInterface(typeof(DispPaletteButtonEvents), typeof(DispPaletteButtonEvents_EventProvider))]
    public interface DispPaletteButtonEvents_Event {
        event DispPaletteButtonEvents_ClickEventHandler Click;
        event DispPaletteButtonEvents_BeforeUpdateEventHandler BeforeUpdate;
        event DispPaletteButtonEvents_AfterUpdateEventHandler AfterUpdate;
        event DispPaletteButtonEvents_EnterEventHandler Enter;
        event DispPaletteButtonEvents_ExitEventHandler Exit;
        event DispPaletteButtonEvents_GotFocusEventHandler GotFocus;
        event DispPaletteButtonEvents_LostFocusEventHandler LostFocus;
        event DispPaletteButtonEvents_DblClickEventHandler DblClick;
        event DispPaletteButtonEvents_MouseDownEventHandler MouseDown;
        event DispPaletteButtonEvents_MouseMoveEventHandler MouseMove;
        event DispPaletteButtonEvents_MouseUpEventHandler MouseUp;
        event DispPaletteButtonEvents_KeyDownEventHandler KeyDown;
        event DispPaletteButtonEvents_KeyPressEventHandler KeyPress;
        event DispPaletteButtonEvents_KeyUpEventHandler KeyUp;
    }

    internal sealed partial class DispPaletteButtonEvents_EventProvider {
        /// <summary>
        /// These fields hold the connection point that sinks are advised on, and the list whose
        /// entries Finalize casts to DispPaletteButtonEvents_SinkHelper to read their cookies.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Locks this instance for the whole teardown. When m_ConnectionPoint is null nothing is
        /// done. Because the block ends by setting it to null, a second call does nothing.
        /// </summary>
        void Finalize() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    // Count is read once. With three helpers, Unadvise runs three times in list
                    // order with each helper's cookie, and only then is the connection point
                    // released.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        DispPaletteButtonEvents_SinkHelper helper = (DispPaletteButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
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
                // Runs even when the empty catch above has discarded an exception from Unadvise or
                // the cast, so the lock is always released.
                Monitor.Exit(this);
            }
        }
    }

    public sealed partial class DispPaletteButtonEvents_SinkHelper : DispPaletteButtonEvents {
        /// <summary>
        /// The cookie this helper was registered under on the connection point; the provider passes
        /// it to Unadvise.
        /// </summary>
        internal int m_dwCookie;
        internal DispPaletteButtonEvents_ClickEventHandler m_ClickDelegate;
        internal DispPaletteButtonEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        internal DispPaletteButtonEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        internal DispPaletteButtonEvents_EnterEventHandler m_EnterDelegate;
        internal DispPaletteButtonEvents_ExitEventHandler m_ExitDelegate;
        internal DispPaletteButtonEvents_GotFocusEventHandler m_GotFocusDelegate;
        internal DispPaletteButtonEvents_LostFocusEventHandler m_LostFocusDelegate;
        internal DispPaletteButtonEvents_DblClickEventHandler m_DblClickDelegate;
        internal DispPaletteButtonEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal DispPaletteButtonEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal DispPaletteButtonEvents_MouseUpEventHandler m_MouseUpDelegate;
        internal DispPaletteButtonEvents_KeyDownEventHandler m_KeyDownDelegate;
        internal DispPaletteButtonEvents_KeyPressEventHandler m_KeyPressDelegate;
        internal DispPaletteButtonEvents_KeyUpEventHandler m_KeyUpDelegate;
    }
}
