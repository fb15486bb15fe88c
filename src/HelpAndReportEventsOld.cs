/*
 * Declares two COM-facing types. __Help is an imported COM interface whose members all take
 * variant-typed values. Most are properties that carry a DispId on the property and on both
 * accessors. ReplicationConflictFunction, ProjectName, MDE and LogMessages appear instead as
 * get_/set_ method pairs without a DispId. _ReportEventsOld_SinkHelper implements
 * _ReportEventsOld: it starts with cookie 0 and no delegates, and each event method calls its
 * delegate only when one is set, turning ref Cancel and ref Response into out parameters the
 * handler must assign.
 */
namespace Microsoft.Office.Interop.Access {
    /// <summary>
    /// The type-library flags and interface kind are given as raw integers rather than named enum
    /// members. ComImport makes this a declaration of an existing COM interface identified by the
    /// Guid, so calls on it go to the COM object rather than to managed code.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(16)]
    [System.Runtime.InteropServices.InterfaceType(1)]
    [System.Runtime.InteropServices.Guid("9CD4A761-A6A9-11CE-A686-00AA003F0F07")]
    [System.Runtime.InteropServices.ComImport()]
    public interface __Help
    {
        /// <summary>
        /// Declaration order matters to any caller that binds through the vtable, because each
        /// accessor and method takes the next slot; the DispIds matter to callers that bind by
        /// dispatch. The two orders differ here, so reordering members or changing ids changes what
        /// a call reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(179)]
        object FieldName
        {
            // Getter and setter repeat the property's DispId 179. UnmanagedType.Struct marshals
            // the object as a VARIANT, so a string, a number or a null reference all fit.
            [System.Runtime.InteropServices.DispId(179)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            // [In] limits marshalling to the call direction: the setter hands the VARIANT to the
            // COM object and copies nothing back.
            [System.Runtime.InteropServices.DispId(179)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// DataType uses DispId 180, one above FieldName. Like every property here it is typed
        /// object, so callers cast the value they read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(180)]
        object DataType
        {
            [System.Runtime.InteropServices.DispId(180)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.InteropServices.DispId(180)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Description takes DispId 182 although it is declared before Required (183) and Indexed
        /// (181), so a DispId cannot be inferred from position.
        /// </summary>
        [System.Runtime.InteropServices.DispId(182)]
        object Description
        {
            [System.Runtime.InteropServices.DispId(182)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.InteropServices.DispId(182)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// FieldSize's DispId 59 sits far below the 179–186 range of its neighbours, so any caller
        /// dispatching by id must use 59.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        object FieldSize
        {
            [System.Runtime.InteropServices.DispId(59)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.InteropServices.DispId(59)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// NewValues uses DispId 185 on the property and on both accessors, so get and set resolve
        /// to one dispatch member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(185)]
        object NewValues
        {
            [System.Runtime.InteropServices.DispId(185)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.InteropServices.DispId(185)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Required (183) and AllowZeroLength (184) follow in id order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(183)]
        object Required
        {
            [System.Runtime.InteropServices.DispId(183)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.InteropServices.DispId(183)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(184)]
        object AllowZeroLength
        {
            [System.Runtime.InteropServices.DispId(184)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.InteropServices.DispId(184)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Indexed is declared eighth yet carries DispId 181, between DataType and Description.
        /// </summary>
        [System.Runtime.InteropServices.DispId(181)]
        object Indexed
        {
            [System.Runtime.InteropServices.DispId(181)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.InteropServices.DispId(181)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// DisplayControl closes the field-level group with DispId 186, the highest id in the
        /// 179–186 range.
        /// </summary>
        [System.Runtime.InteropServices.DispId(186)]
        object DisplayControl
        {
            [System.Runtime.InteropServices.DispId(186)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.InteropServices.DispId(186)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// ReplicationConflictFunction, ProjectName and MDE are written as separate get_ and set_
        /// methods with no DispId attribute, so C# callers call the methods directly rather than
        /// use property syntax. In declaration order each method still takes its own slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_ReplicationConflictFunction();
        
        /// <summary>
        /// The setter takes the value as an [In] ref object named pRet: the VARIANT is passed by
        /// reference, but nothing is copied back into the caller's variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ReplicationConflictFunction([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pRet);
        
        /// <summary>
        /// Same get_/set_ pattern as ReplicationConflictFunction: the getter returns a VARIANT as
        /// object and the setter takes an [In] ref object. MDE below repeats it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_ProjectName();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ProjectName([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pRet);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_MDE();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_MDE([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pRet);
        
        /// <summary>
        /// From here the properties use DispIds 2309 to 2321, each repeated on both accessors.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2309)]
        object AllowBreakIntoCode
        {
            [System.Runtime.InteropServices.DispId(2309)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.InteropServices.DispId(2309)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// AllowBuiltInToolbars (2310) and AllowBypassKey (2311) continue the run from
        /// AllowBreakIntoCode.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2310)]
        object AllowBuiltInToolbars
        {
            [System.Runtime.InteropServices.DispId(2310)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.InteropServices.DispId(2310)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(2311)]
        object AllowBypassKey
        {
            [System.Runtime.InteropServices.DispId(2311)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.InteropServices.DispId(2311)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// AllowFullMenus takes 2313 but is declared before AllowSpecialKeys at 2312, another place
        /// where order and id differ.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2313)]
        object AllowFullMenus
        {
            [System.Runtime.InteropServices.DispId(2313)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.InteropServices.DispId(2313)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Keep this pair as written. Swapping the declarations would move vtable slots, and
        /// swapping the ids would change which member a dispatch call reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2312)]
        object AllowSpecialKeys
        {
            [System.Runtime.InteropServices.DispId(2312)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.InteropServices.DispId(2312)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(2314)]
        object AllowToolbarChanges
        {
            [System.Runtime.InteropServices.DispId(2314)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.InteropServices.DispId(2314)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// StartUpForm through AppTitle run in step: 2315, 2316, 2317, 2318, 2319, 2320, 2321.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2315)]
        object StartUpForm
        {
            [System.Runtime.InteropServices.DispId(2315)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.InteropServices.DispId(2315)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(2316)]
        object StartUpMenuBar
        {
            [System.Runtime.InteropServices.DispId(2316)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.InteropServices.DispId(2316)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(2317)]
        object StartUpShortcutMenuBar
        {
            [System.Runtime.InteropServices.DispId(2317)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.InteropServices.DispId(2317)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(2318)]
        object StartUpShowDBWindow
        {
            [System.Runtime.InteropServices.DispId(2318)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.InteropServices.DispId(2318)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(2319)]
        object StartUpShowStatusBar
        {
            [System.Runtime.InteropServices.DispId(2319)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.InteropServices.DispId(2319)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(2320)]
        object AppIcon
        {
            [System.Runtime.InteropServices.DispId(2320)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.InteropServices.DispId(2320)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(2321)]
        object AppTitle
        {
            [System.Runtime.InteropServices.DispId(2321)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.InteropServices.DispId(2321)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// ODBCConnectStr drops back to DispId 263. Its value is typed object like the rest, so an
        /// empty VARIANT read from it comes back as a null reference.
        /// </summary>
        [System.Runtime.InteropServices.DispId(263)]
        object ODBCConnectStr
        {
            [System.Runtime.InteropServices.DispId(263)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.InteropServices.DispId(263)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// LogMessages returns to the explicit get_/set_ form with no DispId and ends the
        /// interface, so its two methods take the last slots.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_LogMessages();
        
        /// <summary>
        /// As with the other explicit setters, pRet is an [In] ref object; passing null sends an
        /// empty VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_LogMessages([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pRet);
    }
    
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class _ReportEventsOld_SinkHelper : _ReportEventsOld
    {
        /// <summary>
        /// ClassInterface(None) on this class leaves COM only the _ReportEventsOld interface. The
        /// internal constructor lets only this assembly create helpers. It starts them with cookie
        /// 0 and all seven delegate fields null, the values the fields would also hold by default.
        /// </summary>
        internal _ReportEventsOld_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OpenDelegate = null;
            this.m_CloseDelegate = null;
            this.m_ActivateDelegate = null;
            this.m_DeactivateDelegate = null;
            this.m_ErrorDelegate = null;
            this.m_NoDataDelegate = null;
            this.m_PageDelegate = null;
        }

        /// <summary>
        /// Open forwards the host's ref Cancel as out. The handler cannot read the incoming value
        /// and must assign one, and that value lands in the host's variable, so a handler that sets
        /// Cancel to 1 leaves 1 for the host. With no handler, Cancel keeps what the host passed.
        /// </summary>
        public void Open(ref short Cancel)
        {
            // The null check makes an event without a subscriber a no-op rather than a
            // NullReferenceException.
            if ((this.m_OpenDelegate != null))
            {
                // Because the host's own variable is passed as out, a handler that throws before
                // assigning lets the exception leave Open with Cancel unchanged.
                this.m_OpenDelegate(out Cancel);
            }
        }
        
        /// <summary>
        /// Close, Activate, Deactivate and Page carry no arguments, so their only behaviour is to
        /// call the delegate when one is set.
        /// </summary>
        public void Close()
        {
            if ((this.m_CloseDelegate != null))
            {
                this.m_CloseDelegate();
            }
        }
        
        public void Activate()
        {
            if ((this.m_ActivateDelegate != null))
            {
                this.m_ActivateDelegate();
            }
        }
        
        public void Deactivate()
        {
            if ((this.m_DeactivateDelegate != null))
            {
                this.m_DeactivateDelegate();
            }
        }
        
        /// <summary>
        /// Error mixes directions. DataErr stays ref, so the handler can read and change it, while
        /// Response becomes out and must be assigned. A handler that reads DataErr 42 and sets
        /// Response to 0 leaves 42 and 0 in the host's variables.
        /// </summary>
        public void Error(ref short DataErr, ref short Response)
        {
            if ((this.m_ErrorDelegate != null))
            {
                // If m_ErrorDelegate combines several handlers, each runs in turn on the same
                // variables, so the last one to assign Response decides the value the host reads.
                this.m_ErrorDelegate(ref DataErr, out Response);
            }
        }
        
        /// <summary>
        /// NoData uses the same ref-to-out conversion for Cancel as Open.
        /// </summary>
        public void NoData(ref short Cancel)
        {
            if ((this.m_NoDataDelegate != null))
            {
                this.m_NoDataDelegate(out Cancel);
            }
        }
        
        /// <summary>
        /// Page is the last event and, like the others, returns quietly when no delegate is set.
        /// </summary>
        public void Page()
        {
            if ((this.m_PageDelegate != null))
            {
                this.m_PageDelegate();
            }
        }
    }
}
