namespace NavisworksIntegratedAPI19
{
    using System;
    using System.Runtime.InteropServices;


    /// <summary>
    /// The runtime calls a ComImport interface by vtable slot in declaration order, so reordering,
    /// adding or removing members sends calls to the wrong method.
    /// </summary>
    [Guid("CBBB28D8-88B9-45C9-B125-EACF066D76EF")]
    [ComImport()]
    public interface InwUtilityObject
    {

        /// <summary>
        /// Both reserved arguments are Optional VARIANTs, so callers may leave them out, as
        /// ObjectFactory((nwEUtilObjType)1) does.
        /// </summary>
        [DispId(1610743808)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ObjectFactory([In()] nwEUtilObjType eType, [MarshalAs(UnmanagedType.Struct), In(), Optional()] object ovReserved1, [MarshalAs(UnmanagedType.Struct), In(), Optional()] object ovReserved2);

        [DispId(1610743809)]
        int GetEnum([MarshalAs(UnmanagedType.BStr), In()] string sName);
    }

    /// <summary>
    /// Carries the IID of its base interface, so casts to either name one COM interface, and new
    /// nwUtilityObject() creates an nwUtilityObjectClass.
    /// </summary>
    [Guid("CBBB28D8-88B9-45C9-B125-EACF066D76EF")]
    [ComImport()]
    [CoClass(typeof(nwUtilityObjectClass))]
    public interface nwUtilityObject : InwUtilityObject
    {
    }

    [Guid("06B195A0-9B2D-4A2B-89A5-7A2024C6D79A")]
    [ComImport()]
    public interface InwScriptParser
    {

        [DispId(1610743808)]
        void CreateEngine([MarshalAs(UnmanagedType.BStr), In()] string engine_name);

        [DispId(1610743809)]
        void LoadScript([MarshalAs(UnmanagedType.BStr), In()] string script);

        [DispId(1610743810)]
        void Run();

        [DispId(1610743811)]
        void Stop();

        [DispId(1610743812)]
        void AddObject([MarshalAs(UnmanagedType.BStr), In()] string sName, [MarshalAs(UnmanagedType.IUnknown), In()] object pIunk);

        [DispId(1610743813)]
        void ThreadSafeKill();

        [DispId(1610743814)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetScriptDispatch([MarshalAs(UnmanagedType.BStr), In()] string sName);
    }

    [Guid("06B195A0-9B2D-4A2B-89A5-7A2024C6D79A")]
    [ComImport()]
    [CoClass(typeof(nwScriptParserClass))]
    public interface nwScriptParser : InwScriptParser
    {
    }

    /// <summary>
    /// Shares its IID with nwScriptParser; only the class created by new differs.
    /// </summary>
    [Guid("06B195A0-9B2D-4A2B-89A5-7A2024C6D79A")]
    [ComImport()]
    [CoClass(typeof(nwVerIndependentScriptParserClass))]
    public interface nwVerIndependentScriptParser : InwScriptParser
    {
    }

    [Guid("64F4D131-E85E-4544-8955-94359BB19681")]
    [ComImport()]
    public interface InwControl
    {

        [DispId(1610743818)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Xtension([MarshalAs(UnmanagedType.Struct), In()] object vIn);

        /// <summary>
        /// Each position comes back as a VARIANT in an out parameter; callers cast it to the array
        /// they expect.
        /// </summary>
        [DispId(1610743828)]
        [return: MarshalAs(UnmanagedType.Interface)]
        InwOaFragment PickPixel([In()] int x, [In()] int y, [In()] int width, [In()] nwEPickFlags Flags, [MarshalAs(UnmanagedType.Struct)] out object pos1, [MarshalAs(UnmanagedType.Struct)] out object pos2, [MarshalAs(UnmanagedType.Struct)] out object pos3);

        [DispId(1610743829)]
        nwEAnimCmdFlags AnimationCommand([In()] nwEAnimationCmd cmd);

        [DispId(1610743830)]
        void SaveFile([MarshalAs(UnmanagedType.BStr), In()] string file_name);

        [DispId(1610743831)]
        void AppendFile([MarshalAs(UnmanagedType.BStr), In()] string file_name);
    }

    /// <summary>
    /// Its DispIds start in a block above InwControl's, keeping ids unique across the chain;
    /// InwControl3 starts higher again.
    /// </summary>
    [Guid("CDA1F9C4-69B2-4BDE-9651-799222B24428")]
    [ComImport()]
    public interface InwControl2 : InwControl
    {

        [DispId(1610809346)]
        void SyncOpenFile([MarshalAs(UnmanagedType.BStr), In()] string file_name);

        [DispId(1610809347)]
        void SyncAppendFile([MarshalAs(UnmanagedType.BStr), In()] string file_name);
    }

    [Guid("903F6E9E-AD42-4034-88FC-FE72D964EA01")]
    [ComImport()]
    public interface InwControl3 : InwControl2
    {

        [DispId(1610874880)]
        void OpenFile_As([MarshalAs(UnmanagedType.BStr), In()] string file_name, [In()] nwEFileAsType file_type);

        [DispId(1610874881)]
        void SyncOpenFile_As([MarshalAs(UnmanagedType.BStr), In()] string file_name, [In()] nwEFileAsType file_type);

        [DispId(1610874882)]
        void AppendFile_As([MarshalAs(UnmanagedType.BStr), In()] string file_name, [In()] nwEFileAsType file_type);

        [DispId(1610874883)]
        void SyncAppendFile_As([MarshalAs(UnmanagedType.BStr), In()] string file_name, [In()] nwEFileAsType file_type);

        [DispId(1610874884)]
        void SaveFile_As([MarshalAs(UnmanagedType.BStr), In()] string file_name, [In()] nwEFileAsType file_type);
    }

    [Guid("E98EAB3A-95AF-4BFB-B7BB-CD7758345C47")]
    [ComImport()]
    public interface InwControl5 : InwControl3
    {
    }

    /// <summary>
    /// Same IID as InwControl5, so the control casts to either; new nwVerIndependentControl()
    /// creates an nwVerIndependentControlClass.
    /// </summary>
    [Guid("E98EAB3A-95AF-4BFB-B7BB-CD7758345C47")]
    [ComImport()]
    [CoClass(typeof(nwVerIndependentControlClass))]
    public interface nwVerIndependentControl : InwControl5
    {
    }

    [Guid("0AA7A77E-AFAA-4CA4-A937-64C958057C49")]
    [ComImport()]
    public interface InwOaFragment
    {
    }

    /// <summary>
    /// Event source interfaces are called through IDispatch.Invoke by DispId, hence
    /// InterfaceIsIDispatch.
    /// </summary>
    [Guid("A84E468C-F443-45AC-B32A-8781968A9152")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _InwScriptParserEvents
    {
    }

    [Guid("1C183E80-5E25-43CB-AA29-C2EA6512390D")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _InwControlEvents
    {
    }

    public interface _InwScriptParserEvents_Event
    {
    }

    public interface _InwControlEvents_Event
    {
    }

    public enum nwEUtilObjType
    {
    }

    public enum nwEPickFlags
    {
    }

    [Flags()]
    public enum nwEAnimCmdFlags
    {
    }

    public enum nwEAnimationCmd
    {
    }

    public enum nwEFileAsType
    {
    }
}
