/*
 * Connects section-level COM events to .NET delegates. The source interface lists six callbacks
 * with by-reference arguments. Through ComEventInterface, the event interface names that source
 * interface and the provider class, and it exposes one .NET event per callback. The provider keeps
 * the connection point and a list of sink helpers, each holding a cookie and one delegate slot per
 * event. Its cleanup method unadvises every listed helper before it releases the connection point.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    [ComImport()]
    [Guid("BC9E4353-F037-11CD-8701-00AA003F0F07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _SectionEvents {
        /// <summary>
        /// Declaration order sets the vtable slots of this IUnknown-based interface, so reordering
        /// these methods breaks calls coming from the COM side.
        /// </summary>
        void Click();
        void DblClick(ref short Cancel);
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
        void Paint();
    }

    [ComVisible(false)]
    [ComEventInterface(typeof(_SectionEvents), typeof(_SectionEvents_EventProvider))]
    public interface _SectionEvents_Event {
        event _SectionEvents_ClickEventHandler Click;
        event _SectionEvents_DblClickEventHandler DblClick;
        event _SectionEvents_MouseDownEventHandler MouseDown;
        event _SectionEvents_MouseMoveEventHandler MouseMove;
        event _SectionEvents_MouseUpEventHandler MouseUp;
        event _SectionEvents_PaintEventHandler Paint;
    }

    [ComVisible(false)]
    public delegate void _SectionEvents_ClickEventHandler();

    /// <summary>
    /// DblClick's Cancel is ref in the source interface but out here, so every handler must assign
    /// it before returning.
    /// </summary>
    [ComVisible(false)]
    public delegate void _SectionEvents_DblClickEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _SectionEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _SectionEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _SectionEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _SectionEvents_PaintEventHandler();

    internal sealed partial class _SectionEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Sink helpers whose cookies the cleanup below passes to Unadvise; each element is cast to
        /// _SectionEvents_SinkHelper there.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Each explicit event accessor forwards to the add_ or remove_ method named after its
        /// event, so subscribing through _SectionEvents_Event always goes through those methods.
        /// </summary>
        event _SectionEvents_ClickEventHandler _SectionEvents_Event.Click {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event _SectionEvents_DblClickEventHandler _SectionEvents_Event.DblClick {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event _SectionEvents_MouseDownEventHandler _SectionEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event _SectionEvents_MouseMoveEventHandler _SectionEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event _SectionEvents_MouseUpEventHandler _SectionEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        event _SectionEvents_PaintEventHandler _SectionEvents_Event.Paint {
            add { this.add_Paint(value); }
            remove { this.remove_Paint(value); }
        }

        /// <summary>
        /// Under a lock on this provider, it unadvises each sink helper by its cookie, then
        /// releases the connection point and clears both fields, so a second call finds
        /// m_ConnectionPoint null and does nothing. With helpers holding cookies 3 and 7,
        /// Unadvise(3) and Unadvise(7) run before the release.
        /// </summary>
        void Finalize() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _SectionEvents_SinkHelper helper = (_SectionEvents_SinkHelper)this.m_aEventSinkHelpers[i];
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

    public sealed partial class _SectionEvents_SinkHelper {
        /// <summary>
        /// Cookie given to Unadvise for this helper during provider cleanup.
        /// </summary>
        internal int m_dwCookie;
        internal _SectionEvents_ClickEventHandler m_ClickDelegate;
        internal _SectionEvents_DblClickEventHandler m_DblClickDelegate;
        internal _SectionEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal _SectionEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal _SectionEvents_MouseUpEventHandler m_MouseUpDelegate;
        internal _SectionEvents_PaintEventHandler m_PaintDelegate;
    }
}
