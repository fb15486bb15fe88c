/*
 * Declares the IDispatch source interface for rectangle events, a managed event interface
 * mirroring its five methods, and a provider that implements those events explicitly. Each event's
 * add and remove accessors forward to the provider's add_ and remove_ methods of the same name.
 * The provider's cleanup unadvises each registered sink helper before releasing the connection
 * point.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    [ComImport()]
    [Guid("2E705271-92D1-43CC-A57B-ED48BCCC711D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface DispRectangleEvents {
        void Click();
        /// <summary>
        /// DblClick's Cancel is passed by reference, so a handler's assignment returns to the COM
        /// caller; Click takes no arguments.
        /// </summary>
        void DblClick(ref short Cancel);
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
    }

    [ComVisible(false)]
    [ComEventInterface(typeof(DispRectangleEvents), typeof(DispRectangleEvents_EventProvider))]
    public interface DispRectangleEvents_Event {
        event DispRectangleEvents_ClickEventHandler Click;
        event DispRectangleEvents_DblClickEventHandler DblClick;
        event DispRectangleEvents_MouseDownEventHandler MouseDown;
        event DispRectangleEvents_MouseMoveEventHandler MouseMove;
        event DispRectangleEvents_MouseUpEventHandler MouseUp;
    }

    internal sealed partial class DispRectangleEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Explicit implementation: subscribing to Click through DispRectangleEvents_Event calls
        /// add_Click on this provider, and unsubscribing calls remove_Click. The other four events
        /// below follow the same pattern.
        /// </summary>
        event DispRectangleEvents_ClickEventHandler DispRectangleEvents_Event.Click {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event DispRectangleEvents_DblClickEventHandler DispRectangleEvents_Event.DblClick {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event DispRectangleEvents_MouseDownEventHandler DispRectangleEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event DispRectangleEvents_MouseMoveEventHandler DispRectangleEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event DispRectangleEvents_MouseUpEventHandler DispRectangleEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        /// <summary>
        /// Under the lock on this instance, unadvises each helper in m_aEventSinkHelpers by its
        /// cookie, releases the COM connection point and sets both fields to null. If
        /// m_ConnectionPoint is already null the body does nothing, so repeat calls have no effect.
        /// </summary>
        void Finalize() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        DispRectangleEvents_SinkHelper helper = (DispRectangleEvents_SinkHelper)this.m_aEventSinkHelpers[i];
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
                // Releases the lock even when the catch has discarded an exception, such as one
                // thrown by Unadvise partway through the loop.
                Monitor.Exit(this);
            }
        }
    }
}
