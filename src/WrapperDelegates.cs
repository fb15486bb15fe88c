/*
 * Declares public delegate types, each returning void, whose parameter lists fix the exact shape a
 * handler method must have to be bound to them. Each type carries ComVisibleAttribute(false), so
 * COM clients do not see it, while managed code can still create and invoke instances. The
 * parameters fall into a few recurring shapes: none, a single out short, ref short pairs or
 * singles, four ref values of short and float, and an out short followed by a ref short counter.
 * Out values flow only from the handler back to the invoker, while the ref parameters marked In
 * and Out flow both ways. Nothing here holds state or runs logic; all behaviour comes from the
 * code that creates and invokes instances.
 */
namespace Microsoft.Office.Interop.Access
{
    #region EventHandler delegates

    /// <summary>
    /// Cancel is an out parameter, so C# treats it as unassigned on entry and a handler cannot read
    /// whatever the invoker's variable held. Every return path of the handler must assign it, or
    /// the method does not compile as a target for this type. Whatever value the handler writes,
    /// for example 0 or 1, is what the invoker's variable holds after the call.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispOptionGroupEvents_DblClickEventHandler(out short Cancel);
    /// <summary>
    /// Any void method with no parameters, or a lambda such as () =&gt; { }, converts to this type.
    /// An existing instance of another parameterless delegate type, such as
    /// DispPageEvents_ClickEventHandler, does not convert to this one even though the signatures
    /// match, because C# delegate types are nominal; rebuild it with new
    /// DispOptionGroupEvents_EnterEventHandler(other.Invoke) instead.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispOptionGroupEvents_EnterEventHandler();
    /// <summary>
    /// Same single out short shape as the double-click type above, but a separate type, so one
    /// handler method can be bound to both while an instance of one cannot be assigned to the
    /// other. A lambda used here must state the modifier, as in (out short c) =&gt; { c = 0; };
    /// leaving out the out keyword gives a compile error.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispOptionGroupEvents_ExitEventHandler(out short Cancel);
    /// <summary>
    /// All four parameters are ref and marked In and Out, so values are copied into the handler and
    /// any changes are copied back after it returns. Because they are ref, the invoker must pass
    /// assignable variables, not literals or properties: Invoke(ref b, ref s, ref x, ref y) with
    /// locals compiles, while Invoke(ref 1, ...) does not.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispOptionGroupEvents_MouseDownEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y);
    /// <summary>
    /// Binding uses position, not names, and Button and Shift share the short type while X and Y
    /// share the float type. A handler declared as (ref short Shift, ref short Button, ref float Y,
    /// ref float X) still compiles, but it reads each value from the other slot. Keep the order
    /// Button, Shift, X, Y when writing handlers.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispOptionGroupEvents_MouseMoveEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y);
    /// <summary>
    /// When several handlers are combined into one multicast instance, each handler receives the
    /// same ref locations in turn. If the first handler sets X to 0.5f, the second handler sees
    /// 0.5f rather than the invoker's original value, and the invoker sees the last write after all
    /// handlers return.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispOptionGroupEvents_MouseUpEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y);
    /// <summary>
    /// Parameterless; handlers can only react, because nothing in the signature carries a value in
    /// or out. A variable of this type that nothing has been assigned to is null, and invoking it
    /// directly throws NullReferenceException, so invokers test for null or call ?.Invoke().
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispPageEvents_ClickEventHandler();
    /// <summary>
    /// With a multicast instance, each handler in the list must assign Cancel, and each assignment
    /// overwrites the one before. If the first handler writes 1 and the second writes 0, the
    /// invoker ends with 0, so the order in which handlers were combined decides the result.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispPageEvents_DblClickEventHandler(out short Cancel);
    /// <summary>
    /// Same four-ref shape as the other mouse-down types. X and Y are single-precision floats, so a
    /// handler that computes a double must cast before assigning, as in X = (float)someDouble; the
    /// cast may round.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispPageEvents_MouseDownEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y);
    /// <summary>
    /// Button and Shift are 16-bit signed values with a range of -32768 to 32767. In an unchecked
    /// context, a handler that assigns (short)40000 stores -25536, because the value wraps modulo
    /// 65536. In a checked context, the same conversion of a non-constant value throws
    /// OverflowException.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispPageEvents_MouseMoveEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y);
    /// <summary>
    /// If a handler throws, the handlers after it in a multicast list do not run. Any ref values
    /// the earlier handlers wrote have already reached the invoker's variables, so the invoker may
    /// see partly updated values.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispPageEvents_MouseUpEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y);
    /// <summary>
    /// Parameterless callback type, so the compiler checks only that the handler takes no arguments
    /// and returns void. A method that returns a value does not convert to it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispPageHdrFtrInReportEvents_ClickEventHandler();
    /// <summary>
    /// Single out short. Since the handler cannot observe the incoming value, a handler that wants
    /// to leave the outcome unchanged still has to write an explicit value, typically 0.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispPageHdrFtrInReportEvents_DblClickEventHandler(out short Cancel);
    /// <summary>
    /// Mixed shape: Cancel is out and must be assigned, while FormatCount is ref and arrives with
    /// the invoker's value. A handler can read FormatCount. If the invoker passes 1 and the handler
    /// never writes it, the invoker still sees 1 afterwards. Keep the parameters in this order,
    /// because an (out short, ref short) handler will not bind to a (ref short, out short) type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispPageHdrFtrInReportEvents_FormatEventHandler(out short Cancel, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short FormatCount);
    /// <summary>
    /// Mouse-down shape again. The In and Out attributes on each ref parameter tell the interop
    /// marshaler to copy the value both into and back out of the call, which matters when the
    /// invoker sits across a COM boundary.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispPageHdrFtrInReportEvents_MouseDownEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y);
    /// <summary>
    /// The four ref parameters make this type unusable with a handler that takes the values by
    /// plain value. A method declared (short b, short s, float x, float y) does not convert,
    /// because ref and by-value parameters never match in delegate conversion.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispPageHdrFtrInReportEvents_MouseMoveEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y);
    /// <summary>
    /// Changes a handler makes to any of the four values are visible to the invoker only after the
    /// handler returns. Nothing is published during the call.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispPageHdrFtrInReportEvents_MouseUpEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y);
    /// <summary>
    /// Parameterless; the handler gets no context through the signature and must reach any state it
    /// needs through captured variables or fields.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispPageHdrFtrInReportEvents_PaintEventHandler();
    /// <summary>
    /// Same (out short, ref short) shape as the format type above but a distinct type. PrintCount
    /// is readable on entry. If a handler writes PrintCount = 2 after receiving 1, the invoker's
    /// variable holds 2 on return.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispPageHdrFtrInReportEvents_PrintEventHandler(out short Cancel, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short PrintCount);
    /// <summary>
    /// Parameterless; any void () method fits. Combining handlers with += and removing them with -=
    /// works on instances of this exact type only.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispPaletteButtonEvents_AfterUpdateEventHandler();
    /// <summary>
    /// Single out short that the handler must assign before returning. In an unchecked context,
    /// writing a value outside the 16-bit range, such as (short)70000, stores 4464.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispPaletteButtonEvents_BeforeUpdateEventHandler(out short Cancel);
    /// <summary>
    /// Parameterless callback type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispPaletteButtonEvents_ClickEventHandler();
    /// <summary>
    /// Out short that must be assigned on every path, including any early return inside the
    /// handler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispPaletteButtonEvents_DblClickEventHandler(out short Cancel);
    /// <summary>
    /// Parameterless callback type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispPaletteButtonEvents_EnterEventHandler();
    /// <summary>
    /// Single out short. A lambda bound here has to declare the out modifier explicitly and assign
    /// the parameter before it completes.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispPaletteButtonEvents_ExitEventHandler(out short Cancel);
    /// <summary>
    /// Parameterless callback type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispPaletteButtonEvents_GotFocusEventHandler();
    /// <summary>
    /// Two ref short values, KeyCode then Shift, both marked In and Out, so the handler reads the
    /// incoming values and may overwrite either. Both are the same type, so swapping their order in
    /// a handler still compiles but mixes them up. If the handler sets KeyCode to 0 and leaves
    /// Shift alone, the invoker sees the new KeyCode and the original Shift.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispPaletteButtonEvents_KeyDownEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short KeyCode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift);
    /// <summary>
    /// A single ref short. Whatever the handler leaves in KeyAscii, whether changed or untouched,
    /// is what the invoker reads back after the call.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispPaletteButtonEvents_KeyPressEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short KeyAscii);
    /// <summary>
    /// Same (ref short, ref short) shape as the key-down type but a separate type. One method can
    /// serve as a handler for both; an instance of one type cannot be assigned to the other.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispPaletteButtonEvents_KeyUpEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short KeyCode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift);
    /// <summary>
    /// Parameterless callback type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispPaletteButtonEvents_LostFocusEventHandler();
    /// <summary>
    /// Four ref values in the order Button, Shift, X, Y; the invoker must pass variables so that
    /// the handler's writes have somewhere to land.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispPaletteButtonEvents_MouseDownEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y);
    /// <summary>
    /// In a multicast list, each handler sees the previous handler's changes to the four ref
    /// values, because they all share the invoker's variables.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispPaletteButtonEvents_MouseMoveEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y);
    /// <summary>
    /// X and Y are float, so writing an integer such as X = 3 is an implicit widening that stores
    /// 3.0f, while writing a double needs an explicit cast.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispPaletteButtonEvents_MouseUpEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y);
    /// <summary>
    /// Parameterless callback type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispRectangleEvents_ClickEventHandler();
    /// <summary>
    /// Out short; the value written by the last handler in a multicast list is the one the invoker
    /// sees.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispRectangleEvents_DblClickEventHandler(out short Cancel);
    /// <summary>
    /// Mouse-down four-ref shape shared with the other types of this kind; only the type name
    /// differs, so each must be bound separately.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispRectangleEvents_MouseDownEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y);
    /// <summary>
    /// Ref parameters cannot be captured by a lambda nested inside the handler, so any deferred
    /// work must first copy Button, Shift, X or Y into locals.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispRectangleEvents_MouseMoveEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y);
    /// <summary>
    /// A handler that does not touch any of the four values leaves the invoker's variables exactly
    /// as they were passed.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispRectangleEvents_MouseUpEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y);
    /// <summary>
    /// Parameterless callback type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispSectionEvents_ClickEventHandler();
    /// <summary>
    /// Out short that the handler cannot read on entry and must assign before returning.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispSectionEvents_DblClickEventHandler(out short Cancel);
    /// <summary>
    /// Four ref values marked In and Out. Position, not parameter name, decides which value a
    /// handler receives.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispSectionEvents_MouseDownEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y);
    /// <summary>
    /// Since X and Y are floats, comparing them for exact equality after arithmetic in a handler
    /// can fail. For example, 0.1f + 0.2f does not compare equal to 0.3f.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispSectionEvents_MouseMoveEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y);
    /// <summary>
    /// Writes to Button or Shift that exceed the 16-bit range wrap in an unchecked context and
    /// throw in a checked one.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispSectionEvents_MouseUpEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y);
    /// <summary>
    /// Parameterless callback type; there is no way to signal anything back through the signature.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispSectionEvents_PaintEventHandler();
    /// <summary>
    /// Parameterless callback type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispSectionInReportEvents_ClickEventHandler();
    /// <summary>
    /// Single out short. A handler built from a method group must declare the parameter as out
    /// short exactly; ref short or int will not convert.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispSectionInReportEvents_DblClickEventHandler(out short Cancel);
    /// <summary>
    /// The (out short, ref short) shape again: FormatCount arrives with the invoker's value and may
    /// be changed, while Cancel starts unassigned in C# and must be written.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispSectionInReportEvents_FormatEventHandler(out short Cancel, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short FormatCount);
    /// <summary>
    /// Same four-ref mouse-down layout. Each value is copied back to the invoker on return because
    /// of the Out attribute.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispSectionInReportEvents_MouseDownEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y);
    /// <summary>
    /// Multicast handlers share the same ref slots, so one handler that resets X or Y changes what
    /// the later handlers read.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispSectionInReportEvents_MouseMoveEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y);
    /// <summary>
    /// Handlers must keep the order Button, Shift, X, Y. A reordered list of the same types still
    /// compiles, which hides the error.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispSectionInReportEvents_MouseUpEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y);
    /// <summary>
    /// Parameterless callback type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispSectionInReportEvents_PaintEventHandler();
    /// <summary>
    /// Out Cancel followed by ref PrintCount. If the invoker passes 3 and the handler leaves it
    /// unchanged, 3 comes back; Cancel always takes whatever the handler assigned.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispSectionInReportEvents_PrintEventHandler(out short Cancel, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short PrintCount);
    /// <summary>
    /// Parameterless callback type; handlers receive no arguments and return nothing.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispSectionInReportEvents_RetreatEventHandler();
    /// <summary>
    /// Parameterless callback type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispSubFormEvents_EnterEventHandler();
    /// <summary>
    /// Single out short that must be assigned on every return path of the handler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispSubFormEvents_ExitEventHandler(out short Cancel);
    /// <summary>
    /// Parameterless callback type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispSubReportEvents_EnterEventHandler();
    /// <summary>
    /// Same out short shape as the type just above but not interchangeable with it, because
    /// delegate types with matching signatures are still distinct.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispSubReportEvents_ExitEventHandler(out short Cancel);
    /// <summary>
    /// Parameterless callback type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispTabControlEvents_ChangeEventHandler();
    /// <summary>
    /// Parameterless callback type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispTabControlEvents_ClickEventHandler();
    /// <summary>
    /// Out short. The invoker has to pass a variable with the out keyword, as in Invoke(out short
    /// c), and can read c only after the call.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispTabControlEvents_DblClickEventHandler(out short Cancel);
    /// <summary>
    /// Two ref short values in the order KeyCode, Shift; the handler sees both incoming values and
    /// either may be replaced.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispTabControlEvents_KeyDownEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short KeyCode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift);
    /// <summary>
    /// Single ref short. The invoker's variable must be definitely assigned before the call,
    /// because ref, unlike out, passes a value in.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispTabControlEvents_KeyPressEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short KeyAscii);
    /// <summary>
    /// Same two-ref shape as the key-down type for this prefix; the same handler method can be
    /// bound to both separately.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispTabControlEvents_KeyUpEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short KeyCode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift);
    /// <summary>
    /// Four ref values marked In and Out, passed by position in the order Button, Shift, X, Y.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispTabControlEvents_MouseDownEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y);
    /// <summary>
    /// Because every value is ref, no copies are made for the handler: each handler in a multicast
    /// chain reads and writes the invoker's own variables.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispTabControlEvents_MouseMoveEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y);
    /// <summary>
    /// A throwing handler stops the remaining handlers in the list, but the ref writes already made
    /// stay in the invoker's variables.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispTabControlEvents_MouseUpEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y);
    /// <summary>
    /// Parameterless callback type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispTextBoxEvents_AfterUpdateEventHandler();
    /// <summary>
    /// Out short that must be assigned. With several handlers combined, only the final handler's
    /// value reaches the invoker.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispTextBoxEvents_BeforeUpdateEventHandler(out short Cancel);
    /// <summary>
    /// Parameterless callback type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispTextBoxEvents_ChangeEventHandler();
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispTextBoxEvents_ClickEventHandler();
    /// <summary>
    /// Single out short; the handler cannot inspect the value the invoker's variable held before
    /// the call.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispTextBoxEvents_DblClickEventHandler(out short Cancel);
    /// <summary>
    /// Same out short shape as the other single-Cancel types in this group, but a separate type
    /// that instances of those types cannot be assigned to.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispTextBoxEvents_DirtyEventHandler(out short Cancel);
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispTextBoxEvents_EnterEventHandler();
    /// <summary>
    /// Out short that every return path of the handler must assign.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispTextBoxEvents_ExitEventHandler(out short Cancel);
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispTextBoxEvents_GotFocusEventHandler();
    /// <summary>
    /// KeyCode and Shift are ref short values; a handler that writes KeyCode = 0 changes the
    /// invoker's variable to 0 once it returns.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispTextBoxEvents_KeyDownEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short KeyCode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift);
    /// <summary>
    /// Single ref short, read on entry and copied back on exit because of the In and Out
    /// attributes.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispTextBoxEvents_KeyPressEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short KeyAscii);
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispTextBoxEvents_KeyUpEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short KeyCode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift);
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispTextBoxEvents_LostFocusEventHandler();
    /// <summary>
    /// Four ref values, Button, Shift, X, Y, marked In and Out.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispTextBoxEvents_MouseDownEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y);
    /// <summary>
    /// With multicast, later handlers see earlier handlers' writes to these four values.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispTextBoxEvents_MouseMoveEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y);
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispTextBoxEvents_MouseUpEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y);
    /// <summary>
    /// Single out short that must be assigned before return; the invoker reads whatever the last
    /// handler wrote.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispTextBoxEvents_UndoEventHandler(out short Cancel);
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispToggleButtonEvents_AfterUpdateEventHandler();
    /// <summary>
    /// Out short; the handler must assign it on every path.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispToggleButtonEvents_BeforeUpdateEventHandler(out short Cancel);
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispToggleButtonEvents_ClickEventHandler();
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispToggleButtonEvents_DblClickEventHandler(out short Cancel);
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispToggleButtonEvents_EnterEventHandler();
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispToggleButtonEvents_ExitEventHandler(out short Cancel);
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispToggleButtonEvents_GotFocusEventHandler();
    /// <summary>
    /// Two ref shorts, KeyCode then Shift. Swapping them in a handler compiles but reads each value
    /// from the other slot.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispToggleButtonEvents_KeyDownEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short KeyCode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift);
    /// <summary>
    /// Single ref short that the invoker must have assigned before the call.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispToggleButtonEvents_KeyPressEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short KeyAscii);
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispToggleButtonEvents_KeyUpEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short KeyCode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift);
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispToggleButtonEvents_LostFocusEventHandler();
    /// <summary>
    /// Four-ref mouse layout; the invoker must pass variables, not literals.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispToggleButtonEvents_MouseDownEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y);
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispToggleButtonEvents_MouseMoveEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y);
    /// <summary>
    /// Last of the four-ref mouse types. In an unchecked context, Button or Shift values written
    /// out of the 16-bit range wrap, and X and Y keep single-precision rounding.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DispToggleButtonEvents_MouseUpEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float Y);

    #endregion
}
