/*
 * Connects a COM host's web-browser control events to .NET handlers. DispWebBrowserControlEvents
 * is the dispatch interface that DispWebBrowserControlEvents_SinkHelper implements. Each helper
 * method calls the matching delegate field when it is non-null and otherwise does nothing.
 * DispWebBrowserControlEvents_Event is the .NET event view, backed through ComEventInterface by
 * DispWebBrowserControlEvents_EventProvider, whose accessors pass handlers to add_ and remove_
 * methods. The delegate types mirror the interface, except that every Cancel parameter becomes
 * out, so a handler must assign it. When finalized, the provider unadvises every sink helper by
 * cookie and releases its connection point under a lock.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// Ref parameters carry values both ways: the host reads back whatever the sink left in them.
    /// ProgressChange's two ints and every pDisp arrive by value, so changes to them stay local.
    /// </summary>
    [ComImport()]
    [Guid("EACB9075-68F8-4E3B-B865-E1CE6BE0447C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface DispWebBrowserControlEvents {
        void Updated(ref short Code);
        void BeforeUpdate(ref short Cancel);
        void AfterUpdate();
        void Enter();
        void Exit(ref short Cancel);
        void Dirty(ref short Cancel);
        void Change();
        void GotFocus();
        void LostFocus();
        void Click();
        void DblClick(ref short Cancel);
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
        void KeyDown(ref short KeyCode, ref short Shift);
        void KeyPress(ref short KeyAscii);
        void KeyUp(ref short KeyCode, ref short Shift);
        /// <summary>
        /// The navigation members pass their details as object references by ref and Cancel as a
        /// bool, unlike the short Cancel of the control events above.
        /// </summary>
        void BeforeNavigate2(object pDisp, ref object URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers, ref bool Cancel);
        void DocumentComplete(object pDisp, ref object URL);
        void ProgressChange(int Progress, int ProgressMax);
        void NavigateError(object pDisp, ref object URL, ref object TargetFrameName, ref object StatusCode, ref bool Cancel);
    }

    /// <summary>
    /// ComVisible(false) hides this .NET view from COM. ComEventInterface tells the runtime to use
    /// DispWebBrowserControlEvents_EventProvider to supply these events for a COM object cast to
    /// this interface.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(DispWebBrowserControlEvents), typeof(DispWebBrowserControlEvents_EventProvider))]
    public interface DispWebBrowserControlEvents_Event {
        event DispWebBrowserControlEvents_UpdatedEventHandler Updated;
        event DispWebBrowserControlEvents_BeforeUpdateEventHandler BeforeUpdate;
        event DispWebBrowserControlEvents_AfterUpdateEventHandler AfterUpdate;
        event DispWebBrowserControlEvents_EnterEventHandler Enter;
        event DispWebBrowserControlEvents_ExitEventHandler Exit;
        event DispWebBrowserControlEvents_DirtyEventHandler Dirty;
        event DispWebBrowserControlEvents_ChangeEventHandler Change;
        event DispWebBrowserControlEvents_GotFocusEventHandler GotFocus;
        event DispWebBrowserControlEvents_LostFocusEventHandler LostFocus;
        event DispWebBrowserControlEvents_ClickEventHandler Click;
        event DispWebBrowserControlEvents_DblClickEventHandler DblClick;
        event DispWebBrowserControlEvents_MouseDownEventHandler MouseDown;
        event DispWebBrowserControlEvents_MouseMoveEventHandler MouseMove;
        event DispWebBrowserControlEvents_MouseUpEventHandler MouseUp;
        event DispWebBrowserControlEvents_KeyDownEventHandler KeyDown;
        event DispWebBrowserControlEvents_KeyPressEventHandler KeyPress;
        event DispWebBrowserControlEvents_KeyUpEventHandler KeyUp;
        event DispWebBrowserControlEvents_BeforeNavigate2EventHandler BeforeNavigate2;
        event DispWebBrowserControlEvents_DocumentCompleteEventHandler DocumentComplete;
        event DispWebBrowserControlEvents_ProgressChangeEventHandler ProgressChange;
        event DispWebBrowserControlEvents_NavigateErrorEventHandler NavigateError;
    }

    /// <summary>
    /// Code stays ref, so a handler can both read the host's value and replace it.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispWebBrowserControlEvents_UpdatedEventHandler(ref short Code);

    /// <summary>
    /// Cancel is out here although the interface passes it by ref. Inside a handler the incoming
    /// value counts as unassigned and cannot be read, and the handler must assign Cancel before
    /// returning. The sink helper passes the host's own variable, so the assigned value reaches the
    /// host. Exit, Dirty and DblClick follow the same rule.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispWebBrowserControlEvents_BeforeUpdateEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void DispWebBrowserControlEvents_AfterUpdateEventHandler();

    [ComVisible(false)]
    public delegate void DispWebBrowserControlEvents_EnterEventHandler();

    [ComVisible(false)]
    public delegate void DispWebBrowserControlEvents_ExitEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void DispWebBrowserControlEvents_DirtyEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void DispWebBrowserControlEvents_ChangeEventHandler();

    [ComVisible(false)]
    public delegate void DispWebBrowserControlEvents_GotFocusEventHandler();

    [ComVisible(false)]
    public delegate void DispWebBrowserControlEvents_LostFocusEventHandler();

    [ComVisible(false)]
    public delegate void DispWebBrowserControlEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void DispWebBrowserControlEvents_DblClickEventHandler(out short Cancel);

    /// <summary>
    /// Mouse and key handlers keep every argument ref, so a MouseDown handler that changes X from
    /// 120 to 0 hands 0 back to the host.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispWebBrowserControlEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispWebBrowserControlEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispWebBrowserControlEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispWebBrowserControlEvents_KeyDownEventHandler(ref short KeyCode, ref short Shift);

    [ComVisible(false)]
    public delegate void DispWebBrowserControlEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void DispWebBrowserControlEvents_KeyUpEventHandler(ref short KeyCode, ref short Shift);

    /// <summary>
    /// Cancel is an out bool that a handler must set. If it sets true, true flows back through the
    /// sink helper's ref bool Cancel. URL, Flags, TargetFrameName, PostData and Headers stay ref
    /// and may also be replaced.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispWebBrowserControlEvents_BeforeNavigate2EventHandler(object pDisp, ref object URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers, out bool Cancel);

    [ComVisible(false)]
    public delegate void DispWebBrowserControlEvents_DocumentCompleteEventHandler(object pDisp, ref object URL);

    /// <summary>
    /// Both ints are by value: with Progress 50 and ProgressMax 200 the handler sees those numbers,
    /// and nothing it does to them reaches the host.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispWebBrowserControlEvents_ProgressChangeEventHandler(int Progress, int ProgressMax);

    /// <summary>
    /// Cancel follows the same out-bool rule as BeforeNavigate2. StatusCode arrives as a ref
    /// object, so a handler can read whatever the host boxed into it or replace it.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispWebBrowserControlEvents_NavigateErrorEventHandler(object pDisp, ref object URL, ref object TargetFrameName, ref object StatusCode, out bool Cancel);

    internal sealed partial class DispWebBrowserControlEvents_EventProvider : DispWebBrowserControlEvents_Event {
        /// <summary>
        /// Each explicit accessor forwards the handler unchanged to the provider's add_ or remove_
        /// method for the same event and holds no state of its own.
        /// </summary>
        event DispWebBrowserControlEvents_UpdatedEventHandler DispWebBrowserControlEvents_Event.Updated {
            add { this.add_Updated(value); }
            remove { this.remove_Updated(value); }
        }

        event DispWebBrowserControlEvents_BeforeUpdateEventHandler DispWebBrowserControlEvents_Event.BeforeUpdate {
            add { this.add_BeforeUpdate(value); }
            remove { this.remove_BeforeUpdate(value); }
        }

        event DispWebBrowserControlEvents_AfterUpdateEventHandler DispWebBrowserControlEvents_Event.AfterUpdate {
            add { this.add_AfterUpdate(value); }
            remove { this.remove_AfterUpdate(value); }
        }

        event DispWebBrowserControlEvents_EnterEventHandler DispWebBrowserControlEvents_Event.Enter {
            add { this.add_Enter(value); }
            remove { this.remove_Enter(value); }
        }

        event DispWebBrowserControlEvents_ExitEventHandler DispWebBrowserControlEvents_Event.Exit {
            add { this.add_Exit(value); }
            remove { this.remove_Exit(value); }
        }

        event DispWebBrowserControlEvents_DirtyEventHandler DispWebBrowserControlEvents_Event.Dirty {
            add { this.add_Dirty(value); }
            remove { this.remove_Dirty(value); }
        }

        event DispWebBrowserControlEvents_ChangeEventHandler DispWebBrowserControlEvents_Event.Change {
            add { this.add_Change(value); }
            remove { this.remove_Change(value); }
        }

        event DispWebBrowserControlEvents_GotFocusEventHandler DispWebBrowserControlEvents_Event.GotFocus {
            add { this.add_GotFocus(value); }
            remove { this.remove_GotFocus(value); }
        }

        event DispWebBrowserControlEvents_LostFocusEventHandler DispWebBrowserControlEvents_Event.LostFocus {
            add { this.add_LostFocus(value); }
            remove { this.remove_LostFocus(value); }
        }

        event DispWebBrowserControlEvents_ClickEventHandler DispWebBrowserControlEvents_Event.Click {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event DispWebBrowserControlEvents_DblClickEventHandler DispWebBrowserControlEvents_Event.DblClick {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event DispWebBrowserControlEvents_MouseDownEventHandler DispWebBrowserControlEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event DispWebBrowserControlEvents_MouseMoveEventHandler DispWebBrowserControlEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event DispWebBrowserControlEvents_MouseUpEventHandler DispWebBrowserControlEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        event DispWebBrowserControlEvents_KeyDownEventHandler DispWebBrowserControlEvents_Event.KeyDown {
            add { this.add_KeyDown(value); }
            remove { this.remove_KeyDown(value); }
        }

        event DispWebBrowserControlEvents_KeyPressEventHandler DispWebBrowserControlEvents_Event.KeyPress {
            add { this.add_KeyPress(value); }
            remove { this.remove_KeyPress(value); }
        }

        event DispWebBrowserControlEvents_KeyUpEventHandler DispWebBrowserControlEvents_Event.KeyUp {
            add { this.add_KeyUp(value); }
            remove { this.remove_KeyUp(value); }
        }

        event DispWebBrowserControlEvents_BeforeNavigate2EventHandler DispWebBrowserControlEvents_Event.BeforeNavigate2 {
            add { this.add_BeforeNavigate2(value); }
            remove { this.remove_BeforeNavigate2(value); }
        }

        event DispWebBrowserControlEvents_DocumentCompleteEventHandler DispWebBrowserControlEvents_Event.DocumentComplete {
            add { this.add_DocumentComplete(value); }
            remove { this.remove_DocumentComplete(value); }
        }

        event DispWebBrowserControlEvents_ProgressChangeEventHandler DispWebBrowserControlEvents_Event.ProgressChange {
            add { this.add_ProgressChange(value); }
            remove { this.remove_ProgressChange(value); }
        }

        event DispWebBrowserControlEvents_NavigateErrorEventHandler DispWebBrowserControlEvents_Event.NavigateError {
            add { this.add_NavigateError(value); }
            remove { this.remove_NavigateError(value); }
        }

        /// <summary>
        /// Runs the teardown only while m_ConnectionPoint is set. It unadvises each sink helper's
        /// cookie in list order, releases the connection point and sets both fields to null, so a
        /// repeat call does nothing. The lock on this object serialises the teardown with any other
        /// code holding the provider's lock.
        /// </summary>
        void Finalize() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    // Count is taken once before the loop. With an empty list no Unadvise call is
                    // made, and only the release and reset happen.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        // Each entry is cast to DispWebBrowserControlEvents_SinkHelper. An entry
                        // of another type throws InvalidCastException, which stops the loop and is
                        // swallowed below.
                        DispWebBrowserControlEvents_SinkHelper helper = (DispWebBrowserControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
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
                // The empty catch means a failed cast, Unadvise or release ends the teardown
                // silently, leaving later helpers advised and the fields unchanged. The lock is
                // released here in every case.
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    /// ClassInterface(None) gives COM no class interface, so the host reaches this object only
    /// through DispWebBrowserControlEvents. The internal constructor limits creation to this
    /// assembly.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class DispWebBrowserControlEvents_SinkHelper : DispWebBrowserControlEvents {
        /// <summary>
        /// Cookie for this helper's connection, which the provider's Finalize passes to Unadvise.
        /// It is 0 until assigned.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// One delegate per interface member. A null field makes the matching method return without
        /// doing anything, leaving every ref argument as the host passed it.
        /// </summary>
        internal DispWebBrowserControlEvents_UpdatedEventHandler m_UpdatedDelegate;
        internal DispWebBrowserControlEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        internal DispWebBrowserControlEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        internal DispWebBrowserControlEvents_EnterEventHandler m_EnterDelegate;
        internal DispWebBrowserControlEvents_ExitEventHandler m_ExitDelegate;
        internal DispWebBrowserControlEvents_DirtyEventHandler m_DirtyDelegate;
        internal DispWebBrowserControlEvents_ChangeEventHandler m_ChangeDelegate;
        internal DispWebBrowserControlEvents_GotFocusEventHandler m_GotFocusDelegate;
        internal DispWebBrowserControlEvents_LostFocusEventHandler m_LostFocusDelegate;
        internal DispWebBrowserControlEvents_ClickEventHandler m_ClickDelegate;
        internal DispWebBrowserControlEvents_DblClickEventHandler m_DblClickDelegate;
        internal DispWebBrowserControlEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal DispWebBrowserControlEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal DispWebBrowserControlEvents_MouseUpEventHandler m_MouseUpDelegate;
        internal DispWebBrowserControlEvents_KeyDownEventHandler m_KeyDownDelegate;
        internal DispWebBrowserControlEvents_KeyPressEventHandler m_KeyPressDelegate;
        internal DispWebBrowserControlEvents_KeyUpEventHandler m_KeyUpDelegate;
        internal DispWebBrowserControlEvents_BeforeNavigate2EventHandler m_BeforeNavigate2Delegate;
        internal DispWebBrowserControlEvents_DocumentCompleteEventHandler m_DocumentCompleteDelegate;
        internal DispWebBrowserControlEvents_ProgressChangeEventHandler m_ProgressChangeDelegate;
        internal DispWebBrowserControlEvents_NavigateErrorEventHandler m_NavigateErrorDelegate;

        /// <summary>
        /// Starts with cookie 0 and every delegate null, the same values the fields would hold by
        /// default. A fresh helper therefore ignores every event until a delegate field is
        /// assigned.
        /// </summary>
        internal DispWebBrowserControlEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_UpdatedDelegate = null;
            this.m_BeforeUpdateDelegate = null;
            this.m_AfterUpdateDelegate = null;
            this.m_EnterDelegate = null;
            this.m_ExitDelegate = null;
            this.m_DirtyDelegate = null;
            this.m_ChangeDelegate = null;
            this.m_GotFocusDelegate = null;
            this.m_LostFocusDelegate = null;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_BeforeNavigate2Delegate = null;
            this.m_DocumentCompleteDelegate = null;
            this.m_ProgressChangeDelegate = null;
            this.m_NavigateErrorDelegate = null;
        }

        /// <summary>
        /// Passes Code by ref, so the host sees any value the handler stores. With no handler, Code
        /// comes back untouched.
        /// </summary>
        public void Updated(ref short Code) {
            if (this.m_UpdatedDelegate != null) {
                this.m_UpdatedDelegate(ref Code);
            }
        }

        /// <summary>
        /// Forwards the host's ref Cancel as out, so the handler writes straight into the host's
        /// variable: if it assigns 1, the host reads 1. With no handler, Cancel keeps the host's
        /// value. If the delegate combines several handlers, the last one to assign decides.
        /// </summary>
        public void BeforeUpdate(ref short Cancel) {
            if (this.m_BeforeUpdateDelegate != null) {
                this.m_BeforeUpdateDelegate(out Cancel);
            }
        }

        /// <summary>
        /// AfterUpdate, Enter, Change, GotFocus, LostFocus and Click take no arguments; each only
        /// calls its delegate when one is set.
        /// </summary>
        public void AfterUpdate() {
            if (this.m_AfterUpdateDelegate != null) {
                this.m_AfterUpdateDelegate();
            }
        }

        public void Enter() {
            if (this.m_EnterDelegate != null) {
                this.m_EnterDelegate();
            }
        }

        /// <summary>
        /// Exit, like Dirty and DblClick, turns ref Cancel into out, with the same rule as
        /// BeforeUpdate.
        /// </summary>
        public void Exit(ref short Cancel) {
            if (this.m_ExitDelegate != null) {
                this.m_ExitDelegate(out Cancel);
            }
        }

        public void Dirty(ref short Cancel) {
            if (this.m_DirtyDelegate != null) {
                this.m_DirtyDelegate(out Cancel);
            }
        }

        public void Change() {
            if (this.m_ChangeDelegate != null) {
                this.m_ChangeDelegate();
            }
        }

        public void GotFocus() {
            if (this.m_GotFocusDelegate != null) {
                this.m_GotFocusDelegate();
            }
        }

        public void LostFocus() {
            if (this.m_LostFocusDelegate != null) {
                this.m_LostFocusDelegate();
            }
        }

        public void Click() {
            if (this.m_ClickDelegate != null) {
                this.m_ClickDelegate();
            }
        }

        public void DblClick(ref short Cancel) {
            if (this.m_DblClickDelegate != null) {
                this.m_DblClickDelegate(out Cancel);
            }
        }

        /// <summary>
        /// All four mouse arguments go through by ref, so a handler's changes to Button, Shift, X
        /// or Y are written back to the host. MouseMove and MouseUp work the same way.
        /// </summary>
        public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y) {
            if (this.m_MouseDownDelegate != null) {
                this.m_MouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y) {
            if (this.m_MouseMoveDelegate != null) {
                this.m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y) {
            if (this.m_MouseUpDelegate != null) {
                this.m_MouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        /// <summary>
        /// KeyCode and Shift go through by ref, so a handler that sets KeyCode to 0 hands 0 back to
        /// the host.
        /// </summary>
        public void KeyDown(ref short KeyCode, ref short Shift) {
            if (this.m_KeyDownDelegate != null) {
                this.m_KeyDownDelegate(ref KeyCode, ref Shift);
            }
        }

        /// <summary>
        /// KeyAscii goes through by ref, so the handler's value replaces the host's.
        /// </summary>
        public void KeyPress(ref short KeyAscii) {
            if (this.m_KeyPressDelegate != null) {
                this.m_KeyPressDelegate(ref KeyAscii);
            }
        }

        public void KeyUp(ref short KeyCode, ref short Shift) {
            if (this.m_KeyUpDelegate != null) {
                this.m_KeyUpDelegate(ref KeyCode, ref Shift);
            }
        }

        /// <summary>
        /// pDisp is forwarded by value and the five navigation objects stay ref. Cancel becomes an
        /// out bool, so a handler that sets Cancel to true writes true into the host's variable.
        /// </summary>
        public void BeforeNavigate2(object pDisp, ref object URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers, ref bool Cancel) {
            if (this.m_BeforeNavigate2Delegate != null) {
                this.m_BeforeNavigate2Delegate(pDisp, ref URL, ref Flags, ref TargetFrameName, ref PostData, ref Headers, out Cancel);
            }
        }

        /// <summary>
        /// URL is passed by ref and pDisp by value, so only a replaced URL reaches the host.
        /// </summary>
        public void DocumentComplete(object pDisp, ref object URL) {
            if (this.m_DocumentCompleteDelegate != null) {
                this.m_DocumentCompleteDelegate(pDisp, ref URL);
            }
        }

        /// <summary>
        /// Progress and ProgressMax are plain ints copied to the handler; nothing flows back.
        /// </summary>
        public void ProgressChange(int Progress, int ProgressMax) {
            if (this.m_ProgressChangeDelegate != null) {
                this.m_ProgressChangeDelegate(Progress, ProgressMax);
            }
        }

        /// <summary>
        /// Same shape as BeforeNavigate2: object arguments by ref, pDisp by value, and Cancel as an
        /// out bool that the handler must set.
        /// </summary>
        public void NavigateError(object pDisp, ref object URL, ref object TargetFrameName, ref object StatusCode, ref bool Cancel) {
            if (this.m_NavigateErrorDelegate != null) {
                this.m_NavigateErrorDelegate(pDisp, ref URL, ref TargetFrameName, ref StatusCode, out Cancel);
            }
        }
    }
}
