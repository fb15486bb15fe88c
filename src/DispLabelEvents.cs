/*
 * Brings the click and mouse notifications of a COM label into .NET. The COM side calls
 * DispLabelEvents through IDispatch. DispLabelEvents_Event mirrors its five members as events with
 * the delegates below, and ComEventInterface links both to DispLabelEvents_EventProvider. The
 * provider's finalizer unadvises each sink helper by cookie and then releases the connection
 * point.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// ComImport with InterfaceIsIDispatch makes this a dispatch-only source interface, and FHidden
    /// hides it in the type library.
    /// </summary>
    [ComImport()]
    [Guid("3B06E982-E47C-11CD-8701-00AA003F0F07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface DispLabelEvents {
        void Click();
        /// <summary>
        /// A ref Cancel lets the sink hand a value back to the COM caller.
        /// </summary>
        void DblClick(ref short Cancel);
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
    }

    /// <summary>
    /// The runtime reads ComEventInterface to find the source interface and the provider type for
    /// these events.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(DispLabelEvents), typeof(DispLabelEvents_EventProvider))]
    public interface DispLabelEvents_Event {
        event DispLabelEvents_ClickEventHandler Click;
        event DispLabelEvents_DblClickEventHandler DblClick;
        event DispLabelEvents_MouseDownEventHandler MouseDown;
        event DispLabelEvents_MouseMoveEventHandler MouseMove;
        event DispLabelEvents_MouseUpEventHandler MouseUp;
    }

    [ComVisible(false)]
    public delegate void DispLabelEvents_ClickEventHandler();

    /// <summary>
    /// With out, each handler must assign Cancel before returning, even though the source method
    /// passes it by ref.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispLabelEvents_DblClickEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void DispLabelEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispLabelEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispLabelEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    internal sealed partial class DispLabelEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// The cleanup is skipped when this is null.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// A finalizer, run by the garbage collector. It locks on the instance so the unadvise loop
        /// and field reset run as one step against other code that locks on this provider.
        /// </summary>
        ~DispLabelEvents_EventProvider() {
            Monitor.Enter(this);
            try {
                // The count is taken once. Three helpers mean Unadvise is called with the cookies
                // at indexes 0, 1 and 2.
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        DispLabelEvents_SinkHelper helper = (DispLabelEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Released after every helper is unadvised. The fields are then cleared so a
                    // second pass does nothing.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (Exception) {
            }
            finally {
                // The empty catch keeps any exception from escaping the finalizer, which would end
                // the process. One failing Unadvise still skips the rest of the loop and the
                // release.
                Monitor.Exit(this);
            }
        }
    }

    public sealed partial class DispLabelEvents_SinkHelper : DispLabelEvents {
        /// <summary>
        /// The cookie that identifies this sink to Unadvise.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// These fields hold one handler per label event.
        /// </summary>
        internal DispLabelEvents_ClickEventHandler m_ClickDelegate;
        internal DispLabelEvents_DblClickEventHandler m_DblClickDelegate;
        internal DispLabelEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal DispLabelEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal DispLabelEvents_MouseUpEventHandler m_MouseUpDelegate;
    }
}
