/*
 * Receives event calls from the COM source and forwards each one to the delegate stored in the
 * helper, doing nothing when that delegate is unset.
 */
namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed partial class DispSubFormEvents_SinkHelper
    {
        public void Enter()
        {
            if (this.m_EnterDelegate != null)
            {
                this.m_EnterDelegate();
            }
        }

        /// <summary>
        /// Cancel is passed on as out, so a handler that is set must assign it, and that value goes
        /// back to the caller. With no delegate, Cancel keeps its incoming value.
        /// </summary>
        public void Exit(ref short Cancel)
        {
            if (this.m_ExitDelegate != null)
            {
                this.m_ExitDelegate(out Cancel);
            }
        }

        /// <summary>
        /// All fields start empty. The provider fills in the cookie and exactly one delegate after
        /// Advise succeeds.
        /// </summary>
        internal DispSubFormEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_EnterDelegate = null;
            this.m_ExitDelegate = null;
        }
    }
}
