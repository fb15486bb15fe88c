/*
 * Routes section-in-report COM callbacks to .NET delegates. A COM source calls the methods of
 * _SectionInReportEvents on a sink helper, which forwards each call to the delegate in the
 * matching slot when that slot is set and otherwise does nothing. Via ComEventInterface,
 * _SectionInReportEvents_Event names the source interface and the provider. The provider's
 * explicit event accessors forward to its add_ and remove_ methods. Its finalizer unadvises each
 * helper in its list by cookie and then releases the connection point.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    [ComImport()]
    [Guid("BC9E4361-F037-11CD-8701-00AA003F0F07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _SectionInReportEvents {
        /// <summary>
        /// Declaration order sets the vtable slots of this IUnknown-based interface, and the sink
        /// helper's methods are reached by position, so reordering breaks calls from the COM side.
        /// </summary>
        void Format(ref short Cancel, ref short FormatCount);
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
        void Paint();
        void Print(ref short Cancel, ref short PrintCount);
        void Retreat();
        void Click();
        void DblClick(ref short Cancel);
    }

    [ComVisible(false)]
    [ComEventInterface(typeof(_SectionInReportEvents), typeof(_SectionInReportEvents_EventProvider))]
    public interface _SectionInReportEvents_Event {
        event _SectionInReportEvents_FormatEventHandler Format;
        event _SectionInReportEvents_MouseDownEventHandler MouseDown;
        event _SectionInReportEvents_MouseMoveEventHandler MouseMove;
        event _SectionInReportEvents_MouseUpEventHandler MouseUp;
        event _SectionInReportEvents_PaintEventHandler Paint;
        event _SectionInReportEvents_PrintEventHandler Print;
        event _SectionInReportEvents_RetreatEventHandler Retreat;
        event _SectionInReportEvents_ClickEventHandler Click;
        event _SectionInReportEvents_DblClickEventHandler DblClick;
    }

    /// <summary>
    /// Cancel is out here, not ref as in the source, so a handler must assign it; FormatCount stays
    /// ref and can be read and changed.
    /// </summary>
    [ComVisible(false)]
    public delegate void _SectionInReportEvents_FormatEventHandler(out short Cancel, ref short FormatCount);

    [ComVisible(false)]
    public delegate void _SectionInReportEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _SectionInReportEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _SectionInReportEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _SectionInReportEvents_PaintEventHandler();

    /// <summary>
    /// Same shape as Format: the handler must assign Cancel, and PrintCount passes through by
    /// reference.
    /// </summary>
    [ComVisible(false)]
    public delegate void _SectionInReportEvents_PrintEventHandler(out short Cancel, ref short PrintCount);

    [ComVisible(false)]
    public delegate void _SectionInReportEvents_RetreatEventHandler();

    [ComVisible(false)]
    public delegate void _SectionInReportEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _SectionInReportEvents_DblClickEventHandler(out short Cancel);

    internal sealed partial class _SectionInReportEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Helpers the finalizer walks by index; it casts each to _SectionInReportEvents_SinkHelper
        /// and passes its cookie to Unadvise.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Subscribing or unsubscribing through the event interface reaches add_Format or
        /// remove_Format, and the other eight events follow the same pattern.
        /// </summary>
        event _SectionInReportEvents_FormatEventHandler _SectionInReportEvents_Event.Format {
            add { this.add_Format(value); }
            remove { this.remove_Format(value); }
        }

        event _SectionInReportEvents_MouseDownEventHandler _SectionInReportEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event _SectionInReportEvents_MouseMoveEventHandler _SectionInReportEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event _SectionInReportEvents_MouseUpEventHandler _SectionInReportEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        event _SectionInReportEvents_PaintEventHandler _SectionInReportEvents_Event.Paint {
            add { this.add_Paint(value); }
            remove { this.remove_Paint(value); }
        }

        event _SectionInReportEvents_PrintEventHandler _SectionInReportEvents_Event.Print {
            add { this.add_Print(value); }
            remove { this.remove_Print(value); }
        }

        event _SectionInReportEvents_RetreatEventHandler _SectionInReportEvents_Event.Retreat {
            add { this.add_Retreat(value); }
            remove { this.remove_Retreat(value); }
        }

        event _SectionInReportEvents_ClickEventHandler _SectionInReportEvents_Event.Click {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event _SectionInReportEvents_DblClickEventHandler _SectionInReportEvents_Event.DblClick {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        /// <summary>
        /// Runs when the garbage collector finalizes the provider. Under a lock on this instance,
        /// it unadvises each helper, releases the connection point with Marshal.ReleaseComObject
        /// and nulls both fields, so the block is skipped if m_ConnectionPoint is already null.
        /// </summary>
        ~_SectionInReportEvents_EventProvider() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _SectionInReportEvents_SinkHelper helper = (_SectionInReportEvents_SinkHelper)this.m_aEventSinkHelpers[i];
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

    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented _SectionInReportEvents to COM, with no
    /// generated class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _SectionInReportEvents_SinkHelper : _SectionInReportEvents {
        /// <summary>
        /// Connection cookie that the provider's finalizer reads for Unadvise; it starts at 0.
        /// </summary>
        internal int m_dwCookie;
        internal _SectionInReportEvents_FormatEventHandler m_FormatDelegate;
        internal _SectionInReportEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal _SectionInReportEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal _SectionInReportEvents_MouseUpEventHandler m_MouseUpDelegate;
        internal _SectionInReportEvents_PaintEventHandler m_PaintDelegate;
        internal _SectionInReportEvents_PrintEventHandler m_PrintDelegate;
        internal _SectionInReportEvents_RetreatEventHandler m_RetreatDelegate;
        internal _SectionInReportEvents_ClickEventHandler m_ClickDelegate;
        internal _SectionInReportEvents_DblClickEventHandler m_DblClickDelegate;

        /// <summary>
        /// Starts with every slot empty, so each callback is a no-op until a delegate is stored in
        /// its slot.
        /// </summary>
        internal _SectionInReportEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_FormatDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_PaintDelegate = null;
            this.m_PrintDelegate = null;
            this.m_RetreatDelegate = null;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
        }

        /// <summary>
        /// The ref Cancel is handed to the delegate as out, so the handler's value reaches the COM
        /// caller; with no delegate, Cancel keeps what the caller sent. Example: if Format is
        /// called with Cancel 0 and the handler sets Cancel = 1, the caller gets 1 back, while
        /// FormatCount stays unchanged unless the handler writes it.
        /// </summary>
        public void Format(ref short Cancel, ref short FormatCount) {
            if (this.m_FormatDelegate != null) {
                this.m_FormatDelegate(out Cancel, ref FormatCount);
            }
        }

        /// <summary>
        /// Button, Shift, X and Y are forwarded by reference, so the caller sees any change the
        /// handler makes.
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

        public void Paint() {
            if (this.m_PaintDelegate != null) {
                this.m_PaintDelegate();
            }
        }

        /// <summary>
        /// Same as Format: Cancel comes back as the handler assigned it, and PrintCount passes by
        /// reference.
        /// </summary>
        public void Print(ref short Cancel, ref short PrintCount) {
            if (this.m_PrintDelegate != null) {
                this.m_PrintDelegate(out Cancel, ref PrintCount);
            }
        }

        public void Retreat() {
            if (this.m_RetreatDelegate != null) {
                this.m_RetreatDelegate();
            }
        }

        public void Click() {
            if (this.m_ClickDelegate != null) {
                this.m_ClickDelegate();
            }
        }

        /// <summary>
        /// Cancel goes to the handler as out; without a handler, it is left as the caller sent it.
        /// </summary>
        public void DblClick(ref short Cancel) {
            if (this.m_DblClickDelegate != null) {
                this.m_DblClickDelegate(out Cancel);
            }
        }
    }
}
