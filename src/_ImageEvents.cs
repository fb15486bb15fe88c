/*
 * Declares the COM source interface for an image control's click and mouse events and the .NET
 * side that receives them. Code that subscribes through _ImageEvents_Event reaches the event
 * provider, whose explicit event accessors pass each add or remove to matching add_ and remove_
 * methods. The provider keeps a connection point and a list of sink helpers. Each sink helper
 * implements _ImageEvents, so the COM source calls it, and it passes each call to the delegate it
 * holds, if one is set. The provider's Finalize method unadvises every helper by its cookie and
 * then releases the connection point.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// The GUID names the COM interface, and because the interface derives from IUnknown, the
    /// method order here is the vtable order; reordering or inserting methods would make COM calls
    /// land on the wrong method.
    /// </summary>
    [ComImport()]
    [Guid("BC9E4344-F037-11CD-8701-00AA003F0F07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ImageEvents {
        void Click();
        /// <summary>
        /// Cancel is passed by reference, so a value written by the handler goes back to the COM
        /// caller.
        /// </summary>
        void DblClick(ref short Cancel);
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
    }

    /// <summary>
    /// ComEventInterface ties this .NET event interface to the source interface and to the provider
    /// type that handles subscription.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_ImageEvents), typeof(_ImageEvents_EventProvider))]
    public interface _ImageEvents_Event {
        event _ImageEvents_ClickEventHandler Click;
        event _ImageEvents_DblClickEventHandler DblClick;
        event _ImageEvents_MouseDownEventHandler MouseDown;
        event _ImageEvents_MouseMoveEventHandler MouseMove;
        event _ImageEvents_MouseUpEventHandler MouseUp;
    }

    [ComVisible(false)]
    public delegate void _ImageEvents_ClickEventHandler();

    /// <summary>
    /// The out parameter forces each handler to assign Cancel and hides the value the caller passed
    /// in.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ImageEvents_DblClickEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _ImageEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _ImageEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _ImageEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    internal sealed partial class _ImageEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Finalize treats a non-null connection point as the sign that helpers were advised on it;
        /// it clears this field and the helper list together, so a second call does nothing.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Holds _ImageEvents_SinkHelper objects; Finalize casts each element to that type and uses
        /// its m_dwCookie to unadvise.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// The event is implemented explicitly, so subscribers reach it only through
        /// _ImageEvents_Event; each accessor passes the delegate on unchanged.
        /// </summary>
        event _ImageEvents_ClickEventHandler _ImageEvents_Event.Click {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event _ImageEvents_DblClickEventHandler _ImageEvents_Event.DblClick {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event _ImageEvents_MouseDownEventHandler _ImageEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event _ImageEvents_MouseMoveEventHandler _ImageEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event _ImageEvents_MouseUpEventHandler _ImageEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        void Finalize() {
            // Locks the provider itself, so this cleanup cannot overlap other code that locks the
            // same object.
            Monitor.Enter(this);
            // Any exception from a cast or from Unadvise is swallowed by the empty catch; the
            // remaining cookies then stay advised, and the connection point is neither released
            // nor cleared.
            try {
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ImageEvents_SinkHelper helper = (_ImageEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Releases the runtime's reference to the connection point only after all
                    // cookies have been unadvised through it.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (Exception) {
            }
            finally {
                // Exit sits in finally, so the lock is released even when the catch has absorbed
                // an exception.
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    /// With ClassInterface set to None, COM sees this class only through the _ImageEvents interface
    /// it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ImageEvents_SinkHelper : _ImageEvents {
        /// <summary>
        /// Cookie that identifies this helper's connection; Finalize passes it to Unadvise.
        /// </summary>
        internal int m_dwCookie;
        internal _ImageEvents_ClickEventHandler m_ClickDelegate;
        internal _ImageEvents_DblClickEventHandler m_DblClickDelegate;
        internal _ImageEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal _ImageEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal _ImageEvents_MouseUpEventHandler m_MouseUpDelegate;

        /// <summary>
        /// Zero and null are also the field defaults, so a new helper passes nothing on until a
        /// delegate is assigned.
        /// </summary>
        internal _ImageEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
        }

        /// <summary>
        /// When no delegate is assigned, the call returns without doing anything.
        /// </summary>
        public void Click() {
            if (this.m_ClickDelegate != null) {
                this.m_ClickDelegate();
            }
        }

        public void DblClick(ref short Cancel) {
            if (this.m_DblClickDelegate != null) {
                // If no delegate is set, Cancel keeps the value COM passed in; otherwise the value
                // the handler assigns is written back.
                this.m_DblClickDelegate(out Cancel);
            }
        }

        public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y) {
            if (this.m_MouseDownDelegate != null) {
                // All four arguments go by reference, so any changes the handler makes are visible
                // to the COM caller after the call.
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
    }
}
