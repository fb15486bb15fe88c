/*
 * Declares the fourteen notifications a COM list box sends and their .NET event counterparts. The
 * COM side calls DispListBoxEvents through IDispatch. DispListBoxEvents_Event exposes each method
 * as an event with a matching delegate, and ComEventInterface names
 * DispListBoxEvents_EventProvider as the type that handles subscription. Update, focus, click,
 * mouse and key notifications are all covered, and the cancellable ones pass a short Cancel.
 */
namespace Microsoft.Office.Interop.Access {
    using System.Runtime.InteropServices;

    [ComImport()]
    [Guid("2E705273-92D1-43CC-A57B-ED48BCCC711D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface DispListBoxEvents {
        /// <summary>
        /// Cancel is by ref, so a value the sink writes into it is returned to the COM caller.
        /// </summary>
        void BeforeUpdate(ref short Cancel);
        /// <summary>
        /// AfterUpdate takes no arguments, so a handler gets no way to pass anything back.
        /// </summary>
        void AfterUpdate();
        void Enter();
        void Exit(ref short Cancel);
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
    }

    /// <summary>
    /// ComVisible(false) keeps this interface out of COM export. The runtime uses ComEventInterface
    /// to pair it with DispListBoxEvents and find its provider.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(DispListBoxEvents), typeof(DispListBoxEvents_EventProvider))]
    public interface DispListBoxEvents_Event {
        /// <summary>
        /// Each event has the same name and parameter order as a DispListBoxEvents method.
        /// </summary>
        event DispListBoxEvents_BeforeUpdateEventHandler BeforeUpdate;
        event DispListBoxEvents_AfterUpdateEventHandler AfterUpdate;
        event DispListBoxEvents_EnterEventHandler Enter;
        event DispListBoxEvents_ExitEventHandler Exit;
        event DispListBoxEvents_GotFocusEventHandler GotFocus;
        event DispListBoxEvents_LostFocusEventHandler LostFocus;
        event DispListBoxEvents_ClickEventHandler Click;
        event DispListBoxEvents_DblClickEventHandler DblClick;
        event DispListBoxEvents_MouseDownEventHandler MouseDown;
        event DispListBoxEvents_MouseMoveEventHandler MouseMove;
        event DispListBoxEvents_MouseUpEventHandler MouseUp;
        event DispListBoxEvents_KeyDownEventHandler KeyDown;
        event DispListBoxEvents_KeyPressEventHandler KeyPress;
        event DispListBoxEvents_KeyUpEventHandler KeyUp;
    }

    /// <summary>
    /// Cancel is out in the delegate, so every handler must assign it and cannot read the incoming
    /// value.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispListBoxEvents_BeforeUpdateEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void DispListBoxEvents_AfterUpdateEventHandler();

    [ComVisible(false)]
    public delegate void DispListBoxEvents_EnterEventHandler();

    /// <summary>
    /// Same out Cancel rule as BeforeUpdate.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispListBoxEvents_ExitEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void DispListBoxEvents_GotFocusEventHandler();

    [ComVisible(false)]
    public delegate void DispListBoxEvents_LostFocusEventHandler();

    [ComVisible(false)]
    public delegate void DispListBoxEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void DispListBoxEvents_DblClickEventHandler(out short Cancel);

    /// <summary>
    /// The mouse arguments are by ref, so a handler can read and overwrite them, as in the source
    /// method.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispListBoxEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispListBoxEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispListBoxEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispListBoxEvents_KeyDownEventHandler(ref short KeyCode, ref short Shift);

    [ComVisible(false)]
    public delegate void DispListBoxEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void DispListBoxEvents_KeyUpEventHandler(ref short KeyCode, ref short Shift);
}
