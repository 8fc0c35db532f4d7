/*
 * Declares managed wrappers for four COM classes so that .NET code can instantiate them and call
 * their members as ordinary methods. No method has a body: each is extern with InternalCall, so
 * the runtime forwards the call to the COM object behind the class Guid. On the way, the runtime
 * marshals arguments as the attributes say: strings as BSTR, object parameters and returns as
 * VARIANT, and IUnknown or IDispatch where marked. Three classes also name an event source
 * interface, so .NET handlers can attach through the matching _Event interface. No managed state
 * is kept; all state lives in the COM objects.
 */
namespace NavisworksIntegratedAPI19
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach these
    /// members through InwUtilityObject or nwUtilityObject rather than through late binding on the
    /// class type.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("201A95D2-0076-56F7-9540-72918BEC290B")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class nwUtilityObjectClass : InwUtilityObject, nwUtilityObject
    {
        
        /// <summary>
        /// The two reserved arguments are Optional VARIANTs, so callers may leave them out. The
        /// return is also a VARIANT, so the caller must cast it to the interface or value it
        /// expects.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ObjectFactory([In()] nwEUtilObjType eType, [MarshalAs(UnmanagedType.Struct), In(), Optional()] object ovReserved1, [MarshalAs(UnmanagedType.Struct), In(), Optional()] object ovReserved2);
        
        /// <summary>
        /// The name crosses as a BSTR, and the result comes back as a plain int with no VARIANT
        /// wrapping.
        /// </summary>
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetEnum([MarshalAs(UnmanagedType.BStr), In()] string sName);
    }
    
    /// <summary>
    /// The ComSourceInterfaces string is a null-separated list ended by an extra null. Here it
    /// names one event interface, whose events surface through _InwScriptParserEvents_Event.
    /// </summary>
    [Guid("57BD6294-FEB6-4D48-AAEB-CD230560347B")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("NavisworksIntegratedAPI19._InwScriptParserEvents\0\0")]
    public class nwVerIndependentScriptParserClass : InwScriptParser, nwVerIndependentScriptParser, _InwScriptParserEvents_Event
    {
        
        /// <summary>
        /// These members carry the same DispIds and signatures as those on nwScriptParserClass
        /// below. Both classes implement InwScriptParser, so any signature change must be mirrored
        /// in both to keep matching that interface.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateEngine([MarshalAs(UnmanagedType.BStr), In()] string engine_name);
        
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadScript([MarshalAs(UnmanagedType.BStr), In()] string script);
        
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Run();
        
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        
        /// <summary>
        /// pIunk is marshalled as a raw IUnknown pointer, so any COM-visible object can be passed;
        /// sName travels as a BSTR.
        /// </summary>
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddObject([MarshalAs(UnmanagedType.BStr), In()] string sName, [MarshalAs(UnmanagedType.IUnknown), In()] object pIunk);
        
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ThreadSafeKill();
        
        /// <summary>
        /// The return attribute requests an IDispatch pointer, so the result suits late-bound
        /// calls, for example through dynamic.
        /// </summary>
        [DispId(1610743814)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetScriptDispatch([MarshalAs(UnmanagedType.BStr), In()] string sName);
    }
    
    /// <summary>
    /// FCanCreate marks the class as creatable from its type library entry.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("00368AEF-1EFD-5106-B517-44D3A9CB0A78")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("NavisworksIntegratedAPI19._InwScriptParserEvents\0\0")]
    public class nwScriptParserClass : InwScriptParser, nwScriptParser, _InwScriptParserEvents_Event
    {
        
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateEngine([MarshalAs(UnmanagedType.BStr), In()] string engine_name);
        
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadScript([MarshalAs(UnmanagedType.BStr), In()] string script);
        
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Run();
        
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddObject([MarshalAs(UnmanagedType.BStr), In()] string sName, [MarshalAs(UnmanagedType.IUnknown), In()] object pIunk);
        
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ThreadSafeKill();
        
        [DispId(1610743814)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetScriptDispatch([MarshalAs(UnmanagedType.BStr), In()] string sName);
    }
    
    /// <summary>
    /// FControl marks the type as a control, and events from _InwControlEvents reach .NET handlers
    /// through _InwControlEvents_Event.
    /// </summary>
    [ComSourceInterfaces("NavisworksIntegratedAPI19._InwControlEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FControl)]
    [Guid("251EBD09-9907-450C-9706-20F8287812A9")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class nwVerIndependentControlClass : InwControl5, nwVerIndependentControl, _InwControlEvents_Event
    {
        
        /// <summary>
        /// Both the input and the result are VARIANTs, so any value or object can pass either way;
        /// the caller must inspect what comes back.
        /// </summary>
        [DispId(1610743818)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object Xtension([MarshalAs(UnmanagedType.Struct), In()] object vIn);
        
        /// <summary>
        /// Besides the returned fragment interface, the COM side fills three VARIANT out
        /// parameters, which the caller receives as object and must unpack.
        /// </summary>
        [DispId(1610743828)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern InwOaFragment PickPixel([In()] int x, [In()] int y, [In()] int width, [In()] nwEPickFlags Flags, [MarshalAs(UnmanagedType.Struct)] out object pos1, [MarshalAs(UnmanagedType.Struct)] out object pos2, [MarshalAs(UnmanagedType.Struct)] out object pos3);
        
        [DispId(1610743829)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern nwEAnimCmdFlags AnimationCommand([In()] nwEAnimationCmd cmd);
        
        [DispId(1610743830)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveFile([MarshalAs(UnmanagedType.BStr), In()] string file_name);
        
        [DispId(1610743831)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AppendFile([MarshalAs(UnmanagedType.BStr), In()] string file_name);
        
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SyncOpenFile([MarshalAs(UnmanagedType.BStr), In()] string file_name);
        
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SyncAppendFile([MarshalAs(UnmanagedType.BStr), In()] string file_name);
        
        /// <summary>
        /// file_type crosses as the enum's integer value, so the nwEFileAsType members must keep
        /// the values the COM side expects.
        /// </summary>
        [DispId(1610874880)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenFile_As([MarshalAs(UnmanagedType.BStr), In()] string file_name, [In()] nwEFileAsType file_type);
        
        [DispId(1610874881)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SyncOpenFile_As([MarshalAs(UnmanagedType.BStr), In()] string file_name, [In()] nwEFileAsType file_type);
        
        [DispId(1610874882)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AppendFile_As([MarshalAs(UnmanagedType.BStr), In()] string file_name, [In()] nwEFileAsType file_type);
        
        [DispId(1610874883)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SyncAppendFile_As([MarshalAs(UnmanagedType.BStr), In()] string file_name, [In()] nwEFileAsType file_type);
        
        /// <summary>
        /// As with the other file members, file_name is passed as a BSTR, and a null string reaches
        /// the COM side as a null BSTR.
        /// </summary>
        [DispId(1610874884)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveFile_As([MarshalAs(UnmanagedType.BStr), In()] string file_name, [In()] nwEFileAsType file_type);
    }
}
