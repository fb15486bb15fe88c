/*
 * Declares the custom control event contract as a COM-side interface and a ComVisible(false) .NET
 * event interface with one delegate type per event, plus sink helper fields pairing a cookie with
 * a delegate for each of the five events. The Updated delegate takes nCode by reference, while the
 * Exit delegate takes it as out.
 */
namespace Microsoft.Office.Interop.Access {
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _CustomControlEvents {
        /// <summary>
        /// nCode is ref here and in Exit, so a value set on the receiving side can be returned to
        /// the caller.
        /// </summary>
        void Updated(ref short nCode);
        void Enter();
        void Exit(ref short nCode);
        void GotFocus();
        void LostFocus();
    }

    [ComVisible(false)]
    public interface _CustomControlEvents_Event {
        event _CustomControlEvents_UpdatedEventHandler Updated;
        event _CustomControlEvents_EnterEventHandler Enter;
        event _CustomControlEvents_ExitEventHandler Exit;
        event _CustomControlEvents_GotFocusEventHandler GotFocus;
        event _CustomControlEvents_LostFocusEventHandler LostFocus;
    }

    [ComVisible(false)]
    public delegate void _CustomControlEvents_UpdatedEventHandler(ref short nCode);

    [ComVisible(false)]
    public delegate void _CustomControlEvents_EnterEventHandler();

    /// <summary>
    /// nCode is out here, although the interface method passes it by ref, so a handler must assign
    /// it and cannot read the incoming value.
    /// </summary>
    [ComVisible(false)]
    public delegate void _CustomControlEvents_ExitEventHandler(out short nCode);

    [ComVisible(false)]
    public delegate void _CustomControlEvents_GotFocusEventHandler();

    [ComVisible(false)]
    public delegate void _CustomControlEvents_LostFocusEventHandler();

    public sealed partial class _CustomControlEvents_SinkHelper {
        /// <summary>
        /// Integer cookie of the kind the providers in these files pass to Unadvise; each delegate
        /// field below is null until a handler is set.
        /// </summary>
        internal int m_dwCookie;
        internal _CustomControlEvents_UpdatedEventHandler m_UpdatedDelegate;
        internal _CustomControlEvents_EnterEventHandler m_EnterDelegate;
        internal _CustomControlEvents_ExitEventHandler m_ExitDelegate;
        internal _CustomControlEvents_GotFocusEventHandler m_GotFocusDelegate;
        internal _CustomControlEvents_LostFocusEventHandler m_LostFocusDelegate;
    }
}
