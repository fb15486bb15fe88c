/*
 * Declares a COM interface over a code module held by the host, in which every member is extern
 * with InternalCall, so each call is forwarded to the COM object and nothing is kept in managed
 * code. Text is read through the two-argument Lines indexer and the line counts. It is written
 * through InsertText, AddFromString, AddFromFile, InsertLines, ReplaceLine and DeleteLines. The
 * Proc queries take a procedure name together with a VBIDE procedure kind, and get_ProcOfLine
 * returns a name while writing the kind through its out parameter. Find passes its four position
 * arguments by reference in both directions, so the values the caller supplies can be overwritten
 * by the call.
 */
namespace Microsoft.Office.Interop.Access {
    using VBIDE = Microsoft.Vbe.Interop;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The interface Module.
    /// </summary>
    /// <guid>{331FDCFE-CF31-11CD-8701-00AA003F0F07}</guid>
    [TypeLibTypeAttribute(4288)]
    [GuidAttribute("331FDCFE-CF31-11CD-8701-00AA003F0F07")]
    [ComImportAttribute()]
    public interface Module {
        
        /// <summary>
        /// The property Parent.
        /// </summary>
        /// <dispid>2087</dispid>
        [DispId(2087)]
        object Parent {
            // The parent is marshaled as IDispatch, so the managed result is a late-bound COM
            // wrapper that callers must cast or use dynamically.
            [DispId(2087)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The method InsertText.
        /// </summary>
        /// <dispid>2093</dispid>
        [DispId(2093)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void InsertText([In, MarshalAs(UnmanagedType.BStr)] string Text);

        /// <summary>
        /// The property Name.
        /// </summary>
        /// <dispid>0</dispid>
        [DispId(0)]
        string Name {
            // Dispid 0 is the Automation default-member id, so late-bound clients that use the
            // module itself as a value read this property.
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            // This setter shares dispid 0 with the getter. The new name is marshaled into a BSTR
            // for the call.
            [DispId(0)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The method AddFromString.
        /// </summary>
        /// <dispid>1610743813</dispid>
        [DispId(1610743813)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AddFromString([In, MarshalAs(UnmanagedType.BStr)] string String);

        /// <summary>
        /// The method AddFromFile.
        /// </summary>
        /// <dispid>1610743814</dispid>
        [DispId(1610743814)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AddFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// The method Lines.
        /// </summary>
        /// <dispid>1610743815</dispid>
        [IndexerNameAttribute("Lines")]
        [DispId(1610743815)]
        string this[[In] int Line, [In] int NumLines] {
            // IndexerName makes C# see module[line, numLines], while COM clients see a property
            // named Lines that takes the same two ints.
            [DispId(1610743815)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The property CountOfLines.
        /// </summary>
        /// <dispid>1610743816</dispid>
        [DispId(1610743816)]
        int CountOfLines {
            // Only a getter is declared, so the count can change only through the line-editing
            // methods, not by assignment.
            [DispId(1610743816)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The method InsertLines.
        /// </summary>
        /// <dispid>1610743817</dispid>
        [DispId(1610743817)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void InsertLines([In] int Line, [In, MarshalAs(UnmanagedType.BStr)] string String);

        /// <summary>
        /// The method DeleteLines.
        /// </summary>
        /// <dispid>1610743818</dispid>
        [DispId(1610743818)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DeleteLines([In] int StartLine, [In] int Count);

        /// <summary>
        /// The method ReplaceLine.
        /// </summary>
        /// <dispid>1610743819</dispid>
        [DispId(1610743819)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ReplaceLine([In] int Line, [In, MarshalAs(UnmanagedType.BStr)] string String);

        /// <summary>
        /// The method ProcStartLine.
        /// </summary>
        /// <dispid>1610743820</dispid>
        [DispId(1610743820)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int get_ProcStartLine([In, MarshalAs(UnmanagedType.BStr)] string ProcName, [In] VBIDE.vbext_ProcKind ProcKind);

        /// <summary>
        /// The method ProcCountLines.
        /// </summary>
        /// <dispid>1610743821</dispid>
        [DispId(1610743821)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int get_ProcCountLines([In, MarshalAs(UnmanagedType.BStr)] string ProcName, [In] VBIDE.vbext_ProcKind ProcKind);

        /// <summary>
        /// The method ProcBodyLine.
        /// </summary>
        /// <dispid>1610743822</dispid>
        [DispId(1610743822)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int get_ProcBodyLine([In, MarshalAs(UnmanagedType.BStr)] string ProcName, [In] VBIDE.vbext_ProcKind ProcKind);

        /// <summary>
        /// The method ProcOfLine.
        /// </summary>
        /// <dispid>1610743823</dispid>
        [DispId(1610743823)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        string get_ProcOfLine([In] int Line, out VBIDE.vbext_ProcKind pprockind);

        /// <summary>
        /// The property CountOfDeclarationLines.
        /// </summary>
        /// <dispid>1610743824</dispid>
        [DispId(1610743824)]
        int CountOfDeclarationLines {
            // This is read-only, like CountOfLines, and comes from its own dispid rather than
            // being derived from CountOfLines.
            [DispId(1610743824)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The method CreateEventProc.
        /// </summary>
        /// <dispid>1610743825</dispid>
        [DispId(1610743825)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int CreateEventProc([In, MarshalAs(UnmanagedType.BStr)] string EventName, [In, MarshalAs(UnmanagedType.BStr)] string ObjectName);

        /// <summary>
        /// The method Find.
        /// </summary>
        /// <dispid>1610743826</dispid>
        [DispId(1610743826)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool Find([In, MarshalAs(UnmanagedType.BStr)] string Target, [In] [Out] ref int StartLine, [In] [Out] ref int StartColumn, [In] [Out] ref int EndLine, [In] [Out] ref int EndColumn, [In] bool WholeWord = false, [In] bool MatchCase = false, [In] bool PatternSearch = false) ;

        /// <summary>
        /// The property Type.
        /// </summary>
        /// <dispid>1610743827</dispid>
        [DispId(1610743827)]
        AcModuleType Type {
            // The getter returns an AcModuleType value, marshaled as the enum's underlying
            // integer.
            [DispId(1610743827)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The method IsMemberSafe.
        /// </summary>
        /// <dispid>2448</dispid>
        [DispId(2448)]
        [TypeLibFuncAttribute(64)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool IsMemberSafe([In] int dispid);
    }
}
