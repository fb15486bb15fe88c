/*
 * Declares the IDispatch source interface for report section events, its managed event mirror, the
 * provider that implements the mirror explicitly, and the sink helper. Subscribing through
 * DispSectionInReportEvents_Event reaches the provider, whose accessors forward to add_ and
 * remove_ methods named after each event. The sink helper carries a cookie and nine handler
 * fields, one per event. The provider's destructor unadvises each listed helper by that cookie
 * before releasing the connection point.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    [ComImport()]
    [Guid("2E70527C-92D1-43CC-A57B-ED48BCCC711D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface DispSectionInReportEvents {
        /// <summary>
        /// Format and Print take Cancel plus a count, all by reference, so values a handler writes
        /// flow back to the COM caller.
        /// </summary>
        void Format(ref short Cancel, ref short FormatCount);
        void Print(ref short Cancel, ref short PrintCount);
        void Retreat();
        void Click();
        void DblClick(ref short Cancel);
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
        void Paint();
    }

    [ComVisible(false)]
    [ComEventInterface(typeof(DispSectionInReportEvents), typeof(DispSectionInReportEvents_EventProvider))]
    public interface DispSectionInReportEvents_Event {
        event DispSectionInReportEvents_FormatEventHandler Format;
        event DispSectionInReportEvents_PrintEventHandler Print;
        event DispSectionInReportEvents_RetreatEventHandler Retreat;
        event DispSectionInReportEvents_ClickEventHandler Click;
        event DispSectionInReportEvents_DblClickEventHandler DblClick;
        event DispSectionInReportEvents_MouseDownEventHandler MouseDown;
        event DispSectionInReportEvents_MouseMoveEventHandler MouseMove;
        event DispSectionInReportEvents_MouseUpEventHandler MouseUp;
        event DispSectionInReportEvents_PaintEventHandler Paint;
    }

    internal sealed partial class DispSectionInReportEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// m_aEventSinkHelpers lists the sink helpers advised on m_ConnectionPoint. The destructor
        /// walks it by index and expects each entry to be a DispSectionInReportEvents_SinkHelper.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Subscribing to Format calls add_Format and unsubscribing calls remove_Format. The eight
        /// accessor pairs after it map the remaining events the same way.
        /// </summary>
        event DispSectionInReportEvents_FormatEventHandler DispSectionInReportEvents_Event.Format {
            add { this.add_Format(value); }
            remove { this.remove_Format(value); }
        }

        event DispSectionInReportEvents_PrintEventHandler DispSectionInReportEvents_Event.Print {
            add { this.add_Print(value); }
            remove { this.remove_Print(value); }
        }

        event DispSectionInReportEvents_RetreatEventHandler DispSectionInReportEvents_Event.Retreat {
            add { this.add_Retreat(value); }
            remove { this.remove_Retreat(value); }
        }

        event DispSectionInReportEvents_ClickEventHandler DispSectionInReportEvents_Event.Click {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event DispSectionInReportEvents_DblClickEventHandler DispSectionInReportEvents_Event.DblClick {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event DispSectionInReportEvents_MouseDownEventHandler DispSectionInReportEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event DispSectionInReportEvents_MouseMoveEventHandler DispSectionInReportEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event DispSectionInReportEvents_MouseUpEventHandler DispSectionInReportEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        event DispSectionInReportEvents_PaintEventHandler DispSectionInReportEvents_Event.Paint {
            add { this.add_Paint(value); }
            remove { this.remove_Paint(value); }
        }

        /// <summary>
        /// This is a true destructor, so the garbage collector invokes it on finalization. It locks
        /// the instance, unadvises each listed helper by its m_dwCookie in index order, releases
        /// the connection point with Marshal.ReleaseComObject and sets the fields to null. When
        /// m_ConnectionPoint is null the body is skipped.
        /// </summary>
        ~DispSectionInReportEvents_EventProvider() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    // For two helpers with cookies A and B, Unadvise(A) and then Unadvise(B) run
                    // before the release. An empty list goes straight to the release.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        DispSectionInReportEvents_SinkHelper helper = (DispSectionInReportEvents_SinkHelper)this.m_aEventSinkHelpers[i];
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
                // The finally block releases the lock even when the catch has dropped an exception
                // from a cast or from Unadvise.
                Monitor.Exit(this);
            }
        }
    }

    public sealed partial class DispSectionInReportEvents_SinkHelper : DispSectionInReportEvents {
        /// <summary>
        /// The cookie the provider hands to Unadvise when tearing down this helper's connection.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// Nine handler fields, one for each method of DispSectionInReportEvents, each typed with
        /// that event's delegate.
        /// </summary>
        internal DispSectionInReportEvents_FormatEventHandler m_FormatDelegate;
        internal DispSectionInReportEvents_PrintEventHandler m_PrintDelegate;
        internal DispSectionInReportEvents_RetreatEventHandler m_RetreatDelegate;
        internal DispSectionInReportEvents_ClickEventHandler m_ClickDelegate;
        internal DispSectionInReportEvents_DblClickEventHandler m_DblClickDelegate;
        internal DispSectionInReportEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal DispSectionInReportEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal DispSectionInReportEvents_MouseUpEventHandler m_MouseUpDelegate;
        internal DispSectionInReportEvents_PaintEventHandler m_PaintDelegate;
    }
}
