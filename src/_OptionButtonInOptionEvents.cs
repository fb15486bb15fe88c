/*
 * Declares the COM source interface for option button events, the managed event interface bound to
 * it, and one delegate per event. The runtime reads ComEventInterface to implement
 * _OptionButtonInOptionEvents_Event through the named provider type, which connects managed
 * handlers to the COM object's outgoing calls. Event names, delegate signatures and source methods
 * must match one to one, or the runtime cannot forward arguments.
 */
using System;
using System.Runtime.InteropServices;
namespace Microsoft.Office.Interop.Access
{
	/// <summary>
	/// This is an IUnknown-based interface, so the COM side calls these methods by vtable slot in
	/// declaration order. Reordering or inserting methods would deliver each event to the wrong
	/// handler.
	/// </summary>
	[ 
	  ComImport,
	  TypeLibType(
		  TypeLibTypeFlags.FHidden), 
	  InterfaceType( ComInterfaceType.InterfaceIsIUnknown ),
	  Guid("BC9E435B-F037-11CD-8701-00AA003F0F07")
	]
	public interface _OptionButtonInOptionEvents
	{
		// Control events
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GotFocus();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LostFocus();
        /// <summary>
        /// Button and Shift arrive as 16-bit codes and X and Y as floats. All are ref, so values
        /// changed on the managed side return to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void KeyDown(ref short KeyCode, ref short Shift);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void KeyPress(ref short KeyAscii);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void KeyUp(ref short KeyCode, ref short Shift);

	}
	/// <summary>
	/// ComVisible false keeps this managed-only interface out of COM. ComEventInterface pairs it
	/// with the source interface above and with the provider type that performs the subscription.
	/// </summary>
	[ComVisible(false), 
	TypeLibType( TypeLibTypeFlags.FHidden)]
	[ComEventInterface(typeof(_OptionButtonInOptionEvents), typeof(_OptionButtonInOptionEvents_EventProvider))]
    public interface _OptionButtonInOptionEvents_Event
    {
        event _OptionButtonInOptionEvents_GotFocusEventHandler GotFocus;
        event _OptionButtonInOptionEvents_LostFocusEventHandler LostFocus;
        event _OptionButtonInOptionEvents_MouseDownEventHandler MouseDown;
        event _OptionButtonInOptionEvents_MouseMoveEventHandler MouseMove;
        event _OptionButtonInOptionEvents_MouseUpEventHandler MouseUp;
        event _OptionButtonInOptionEvents_KeyDownEventHandler KeyDown;
        event _OptionButtonInOptionEvents_KeyPressEventHandler KeyPress;
        event _OptionButtonInOptionEvents_KeyUpEventHandler KeyUp;
	}
	/// <summary>
	/// Each delegate mirrors one source method's parameters exactly, ref modifiers included, so
	/// arguments pass through without conversion.
	/// </summary>
	[ComVisible(false)]
	public delegate void _OptionButtonInOptionEvents_GotFocusEventHandler();
	[ComVisible(false)]
	public delegate void _OptionButtonInOptionEvents_KeyDownEventHandler(ref short KeyCode, ref short Shift);
	/// <summary>
	/// KeyAscii is by reference, so a handler can replace the character code that the source sees
	/// after the event returns.
	/// </summary>
	[ComVisible(false)]
	public delegate void _OptionButtonInOptionEvents_KeyPressEventHandler(ref short KeyAscii);
	[ComVisible(false)]
	public delegate void _OptionButtonInOptionEvents_KeyUpEventHandler(ref short KeyCode, ref short Shift);
	[ComVisible(false)]
	public delegate void _OptionButtonInOptionEvents_LostFocusEventHandler();
	[ComVisible(false)]
	public delegate void _OptionButtonInOptionEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);
	[ComVisible(false)]
	public delegate void _OptionButtonInOptionEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);
	[ComVisible(false)]
	public delegate void _OptionButtonInOptionEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

}
