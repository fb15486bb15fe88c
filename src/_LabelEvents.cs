/*
 * Declares the COM source interface for a label control's click and mouse events, the .NET event
 * interface and delegate types bound to it, and the provider and sink helper state that connect
 * them. The provider passes each explicit event add or remove to its add_ and remove_ methods. Its
 * finalizer unadvises every helper's cookie from the stored connection point and then releases
 * that connection point. Each sink helper holds one cookie and one delegate per event.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// Same method layout as the image events interface but with its own GUID; the declared method
    /// order is the vtable order COM calls through.
    /// </summary>
    [ComImport()]
    [Guid("BC9E4341-F037-11CD-8701-00AA003F0F07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _LabelEvents {
        void Click();
        void DblClick(ref short Cancel);
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
    }

    [ComVisible(false)]
    [ComEventInterface(typeof(_LabelEvents), typeof(_LabelEvents_EventProvider))]
    public interface _LabelEvents_Event {
        event _LabelEvents_ClickEventHandler Click;
        event _LabelEvents_DblClickEventHandler DblClick;
        event _LabelEvents_MouseDownEventHandler MouseDown;
        event _LabelEvents_MouseMoveEventHandler MouseMove;
        event _LabelEvents_MouseUpEventHandler MouseUp;
    }

    [ComVisible(false)]
    public delegate void _LabelEvents_ClickEventHandler();

    /// <summary>
    /// Handlers must assign Cancel and cannot read the value that came in.
    /// </summary>
    [ComVisible(false)]
    public delegate void _LabelEvents_DblClickEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _LabelEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _LabelEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _LabelEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    internal sealed partial class _LabelEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Explicit implementation: only callers holding the object as _LabelEvents_Event can
        /// subscribe.
        /// </summary>
        event _LabelEvents_ClickEventHandler _LabelEvents_Event.Click {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event _LabelEvents_DblClickEventHandler _LabelEvents_Event.DblClick {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event _LabelEvents_MouseDownEventHandler _LabelEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event _LabelEvents_MouseMoveEventHandler _LabelEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event _LabelEvents_MouseUpEventHandler _LabelEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        /// <summary>
        /// A true finalizer, so it runs on the garbage collector's finalizer thread with no
        /// guaranteed timing; locking this keeps it from overlapping other code that locks the
        /// provider.
        /// </summary>
        ~_LabelEvents_EventProvider() {
            Monitor.Enter(this);
            try {
                // Skipped when no connection point was stored; clearing both fields below makes a
                // repeated run do nothing.
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _LabelEvents_SinkHelper helper = (_LabelEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // If a cast or Unadvise throws, the empty catch swallows the exception, and
                    // this release and the clearing below are skipped.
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

    public sealed partial class _LabelEvents_SinkHelper {
        /// <summary>
        /// Cookie passed to Unadvise for this helper during finalization.
        /// </summary>
        internal int m_dwCookie;
        internal _LabelEvents_ClickEventHandler m_ClickDelegate;
        internal _LabelEvents_DblClickEventHandler m_DblClickDelegate;
        internal _LabelEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal _LabelEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal _LabelEvents_MouseUpEventHandler m_MouseUpDelegate;
    }
}
