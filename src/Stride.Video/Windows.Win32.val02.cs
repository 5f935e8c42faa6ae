namespace Windows.Win32
{
    internal interface IComIID
    {
        internal static abstract ref readonly global::System.Guid Guid { get; }
    }

    internal interface IVTable
    {
        static abstract unsafe global::Windows.Win32.System.Com.IUnknown.Vtbl* VTable { get; }

    }
}

namespace Windows.Win32.Media.MediaFoundation
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum MF3DVideoOutputType : int
    {
        MF3DVideoOutputType_BaseView = 0,
        MF3DVideoOutputType_Stereo = 1,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal struct MFARGB
    {
        internal byte rgbBlue;
        internal byte rgbGreen;
        internal byte rgbRed;
        internal byte rgbAlpha;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum MFBYTESTREAM_SEEK_ORIGIN
    {
        msoBegin = 0,
        msoCurrent = 1,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal struct MFVideoNormalizedRect
    {
        internal float left;
        internal float top;
        internal float right;
        internal float bottom;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum MF_ATTRIBUTES_MATCH_TYPE : int
    {
        MF_ATTRIBUTES_MATCH_OUR_ITEMS = 0,
        MF_ATTRIBUTES_MATCH_THEIR_ITEMS = 1,
        MF_ATTRIBUTES_MATCH_ALL_ITEMS = 2,
        MF_ATTRIBUTES_MATCH_INTERSECTION = 3,
        MF_ATTRIBUTES_MATCH_SMALLER = 4,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum MF_MEDIA_ENGINE_CANPLAY : int
    {
        MF_MEDIA_ENGINE_CANPLAY_NOT_SUPPORTED = 0,
        MF_MEDIA_ENGINE_CANPLAY_MAYBE = 1,
        MF_MEDIA_ENGINE_CANPLAY_PROBABLY = 2,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum MF_MEDIA_ENGINE_ERR : int
    {
        MF_MEDIA_ENGINE_ERR_NOERROR = 0,
        MF_MEDIA_ENGINE_ERR_ABORTED = 1,
        MF_MEDIA_ENGINE_ERR_NETWORK = 2,
        MF_MEDIA_ENGINE_ERR_DECODE = 3,
        MF_MEDIA_ENGINE_ERR_SRC_NOT_SUPPORTED = 4,
        MF_MEDIA_ENGINE_ERR_ENCRYPTED = 5,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum MF_MEDIA_ENGINE_PRELOAD : int
    {
        MF_MEDIA_ENGINE_PRELOAD_MISSING = 0,
        MF_MEDIA_ENGINE_PRELOAD_EMPTY = 1,
        MF_MEDIA_ENGINE_PRELOAD_NONE = 2,
        MF_MEDIA_ENGINE_PRELOAD_METADATA = 3,
        MF_MEDIA_ENGINE_PRELOAD_AUTOMATIC = 4,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum MF_MEDIA_ENGINE_S3D_PACKING_MODE : int
    {
        MF_MEDIA_ENGINE_S3D_PACKING_MODE_NONE = 0,
        MF_MEDIA_ENGINE_S3D_PACKING_MODE_SIDE_BY_SIDE = 1,
        MF_MEDIA_ENGINE_S3D_PACKING_MODE_TOP_BOTTOM = 2,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum MF_MEDIA_ENGINE_SEEK_MODE : int
    {
        MF_MEDIA_ENGINE_SEEK_MODE_NORMAL = 0,
        MF_MEDIA_ENGINE_SEEK_MODE_APPROXIMATE = 1,
    }
}

namespace Windows.Win32.System.Com
{
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal struct BINDPTR
    {
        [global::System.Runtime.InteropServices.FieldOffset(0)]
        internal unsafe global::Windows.Win32.System.Com.FUNCDESC* lpfuncdesc;
        [global::System.Runtime.InteropServices.FieldOffset(0)]
        internal unsafe global::Windows.Win32.System.Com.VARDESC* lpvardesc;
        [global::System.Runtime.InteropServices.FieldOffset(0)]
        internal unsafe global::Windows.Win32.System.Com.ITypeComp* lptcomp;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal struct BLOB
    {
        internal uint cbSize;
        internal unsafe byte* pBlobData;
    }

    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum CLSCTX : uint
    {
        CLSCTX_INPROC_SERVER = 1u,
        CLSCTX_INPROC_HANDLER = 2u,
        CLSCTX_LOCAL_SERVER = 4u,
        CLSCTX_INPROC_SERVER16 = 8u,
        CLSCTX_REMOTE_SERVER = 16u,
        CLSCTX_INPROC_HANDLER16 = 32u,
        CLSCTX_RESERVED1 = 64u,
        CLSCTX_RESERVED2 = 128u,
        CLSCTX_RESERVED3 = 256u,
        CLSCTX_RESERVED4 = 512u,
        CLSCTX_NO_CODE_DOWNLOAD = 1024u,
        CLSCTX_RESERVED5 = 2048u,
        CLSCTX_NO_CUSTOM_MARSHAL = 4096u,
        CLSCTX_ENABLE_CODE_DOWNLOAD = 8192u,
        CLSCTX_NO_FAILURE_LOG = 16384u,
        CLSCTX_DISABLE_AAA = 32768u,
        CLSCTX_ENABLE_AAA = 65536u,
        CLSCTX_FROM_DEFAULT_CONTEXT = 131072u,
        CLSCTX_ACTIVATE_X86_SERVER = 262144u,
        CLSCTX_ACTIVATE_32_BIT_SERVER = 262144u,
        CLSCTX_ACTIVATE_64_BIT_SERVER = 524288u,
        CLSCTX_ENABLE_CLOAKING = 1048576u,
        CLSCTX_APPCONTAINER = 4194304u,
        CLSCTX_ACTIVATE_AAA_AS_IU = 8388608u,
        CLSCTX_RESERVED6 = 16777216u,
        CLSCTX_ACTIVATE_ARM32_SERVER = 33554432u,
        CLSCTX_ALLOW_LOWER_TRUST_REGISTRATION = 67108864u,
        CLSCTX_SERVER_MUST_BE_EQUAL_OR_GREATER_PRIVILEGE = 134217728u,
        CLSCTX_DO_NOT_ELEVATE_SERVER = 268435456u,
        CLSCTX_PS_DLL = 2147483648u,
        CLSCTX_ALL = 23u,
        CLSCTX_SERVER = 21u,
    }

    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal struct CY
    {
        [global::System.Runtime.InteropServices.FieldOffset(0)]
        internal global::Windows.Win32.System.Com.CY._Anonymous_e__Struct Anonymous;
        [global::System.Runtime.InteropServices.FieldOffset(0)]
        internal long int64;

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
        internal struct _Anonymous_e__Struct
        {
            internal uint Lo;
            internal int Hi;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum DESCKIND
    {
        DESCKIND_NONE = 0,
        DESCKIND_FUNCDESC = 1,
        DESCKIND_VARDESC = 2,
        DESCKIND_TYPECOMP = 3,
        DESCKIND_IMPLICITAPPOBJ = 4,
        DESCKIND_MAX = 5,
    }

    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum DISPATCH_FLAGS : ushort
    {
        DISPATCH_METHOD = 1,
        DISPATCH_PROPERTYGET = 2,
        DISPATCH_PROPERTYPUT = 4,
        DISPATCH_PROPERTYPUTREF = 8,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal struct DISPPARAMS
    {
        internal unsafe global::Windows.Win32.System.Variant.VARIANT* rgvarg;
        internal unsafe int* rgdispidNamedArgs;
        internal uint cArgs;
        internal uint cNamedArgs;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal unsafe struct ELEMDESC
    {
        internal global::Windows.Win32.System.Com.TYPEDESC tdesc;
        internal global::Windows.Win32.System.Com.ELEMDESC._Anonymous_e__Union Anonymous;

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
        internal struct _Anonymous_e__Union
        {
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.System.Com.IDLDESC idldesc;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.System.Ole.PARAMDESC paramdesc;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal unsafe struct EXCEPINFO
    {
        internal ushort wCode;
        internal ushort wReserved;
        internal global::Windows.Win32.Foundation.BSTR bstrSource;
        internal global::Windows.Win32.Foundation.BSTR bstrDescription;
        internal global::Windows.Win32.Foundation.BSTR bstrHelpFile;
        internal uint dwHelpContext;
        internal void* pvReserved;
        internal delegate* unmanaged[Stdcall]<global::Windows.Win32.System.Com.EXCEPINFO*, global::Windows.Win32.Foundation.HRESULT> pfnDeferredFillIn;
        internal int scode;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal unsafe struct FUNCDESC
    {
        internal int memid;
        internal int* lprgscode;
        internal global::Windows.Win32.System.Com.ELEMDESC* lprgelemdescParam;
        internal global::Windows.Win32.System.Com.FUNCKIND funckind;
        internal global::Windows.Win32.System.Com.INVOKEKIND invkind;
        internal global::Windows.Win32.System.Com.CALLCONV callconv;
        internal short cParams;
        internal short cParamsOpt;
        internal short oVft;
        internal short cScodes;
        internal global::Windows.Win32.System.Com.ELEMDESC elemdescFunc;
        internal global::Windows.Win32.System.Com.FUNCFLAGS wFuncFlags;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum FUNCKIND : int
    {
        FUNC_VIRTUAL = 0,
        FUNC_PUREVIRTUAL = 1,
        FUNC_NONVIRTUAL = 2,
        FUNC_STATIC = 3,
        FUNC_DISPATCH = 4,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal struct IDLDESC
    {
        internal nuint dwReserved;
        internal global::Windows.Win32.System.Com.IDLFLAGS wIDLFlags;
    }

    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum IDLFLAGS : ushort
    {
        IDLFLAG_NONE = 0,
        IDLFLAG_FIN = 1,
        IDLFLAG_FOUT = 2,
        IDLFLAG_FLCID = 4,
        IDLFLAG_FRETVAL = 8,
    }

    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum IMPLTYPEFLAGS : int
    {
        IMPLTYPEFLAG_FDEFAULT = 1,
        IMPLTYPEFLAG_FSOURCE = 2,
        IMPLTYPEFLAG_FRESTRICTED = 4,
        IMPLTYPEFLAG_FDEFAULTVTABLE = 8,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum INVOKEKIND : int
    {
        INVOKE_FUNC = 1,
        INVOKE_PROPERTYGET = 2,
        INVOKE_PROPERTYPUT = 4,
        INVOKE_PROPERTYPUTREF = 8,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum LOCKTYPE : int
    {
        LOCK_WRITE = 1,
        LOCK_EXCLUSIVE = 2,
        LOCK_ONLYONCE = 4,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal struct SAFEARRAYBOUND
    {
        internal uint cElements;
        internal int lLbound;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum STATFLAG : int
    {
        STATFLAG_DEFAULT = 0,
        STATFLAG_NONAME = 1,
        STATFLAG_NOOPEN = 2,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum SYSKIND : int
    {
        SYS_WIN16 = 0,
        SYS_WIN32 = 1,
        SYS_MAC = 2,
        SYS_WIN64 = 3,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal struct TLIBATTR
    {
        internal global::System.Guid guid;
        internal uint lcid;
        internal global::Windows.Win32.System.Com.SYSKIND syskind;
        internal ushort wMajorVerNum;
        internal ushort wMinorVerNum;
        internal ushort wLibFlags;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal struct TYPEATTR
    {
        internal global::System.Guid guid;
        internal uint lcid;
        internal uint dwReserved;
        internal int memidConstructor;
        internal int memidDestructor;
        internal global::Windows.Win32.Foundation.PWSTR lpstrSchema;
        internal uint cbSizeInstance;
        internal global::Windows.Win32.System.Com.TYPEKIND typekind;
        internal ushort cFuncs;
        internal ushort cVars;
        internal ushort cImplTypes;
        internal ushort cbSizeVft;
        internal ushort cbAlignment;
        internal ushort wTypeFlags;
        internal ushort wMajorVerNum;
        internal ushort wMinorVerNum;
        internal global::Windows.Win32.System.Com.TYPEDESC tdescAlias;
        internal global::Windows.Win32.System.Com.IDLDESC idldescType;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal unsafe struct TYPEDESC
    {
        internal global::Windows.Win32.System.Com.TYPEDESC._Anonymous_e__Union Anonymous;
        internal global::Windows.Win32.System.Variant.VARENUM vt;

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
        internal unsafe struct _Anonymous_e__Union
        {
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.System.Com.TYPEDESC* lptdesc;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.System.Ole.ARRAYDESC* lpadesc;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal uint hreftype;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal unsafe struct VARDESC
    {
        internal int memid;
        internal global::Windows.Win32.Foundation.PWSTR lpstrSchema;
        internal global::Windows.Win32.System.Com.VARDESC._Anonymous_e__Union Anonymous;
        internal global::Windows.Win32.System.Com.ELEMDESC elemdescVar;
        internal global::Windows.Win32.System.Com.VARFLAGS wVarFlags;
        internal global::Windows.Win32.System.Com.VARKIND varkind;

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
        internal struct _Anonymous_e__Union
        {
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal uint oInst;
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal global::Windows.Win32.System.Variant.VARIANT* lpvarValue;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum VARKIND : int
    {
        VAR_PERINSTANCE = 0,
        VAR_STATIC = 1,
        VAR_CONST = 2,
        VAR_DISPATCH = 3,
    }
}

namespace Windows.Win32.System.Com.StructuredStorage
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal unsafe struct BSTRBLOB
    {
        internal uint cbSize;
        internal byte* pData;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal unsafe struct CABOOL
    {
        internal uint cElems;
        internal global::Windows.Win32.Foundation.VARIANT_BOOL* pElems;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal unsafe struct CABSTR
    {
        internal uint cElems;
        internal global::Windows.Win32.Foundation.BSTR* pElems;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal unsafe struct CABSTRBLOB
    {
        internal uint cElems;
        internal global::Windows.Win32.System.Com.StructuredStorage.BSTRBLOB* pElems;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal struct CAC
    {
        internal uint cElems;
        internal global::Windows.Win32.Foundation.PSTR pElems;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal unsafe struct CACLIPDATA
    {
        internal uint cElems;
        internal global::Windows.Win32.System.Com.StructuredStorage.CLIPDATA* pElems;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal unsafe struct CACLSID
    {
        internal uint cElems;
        internal global::System.Guid* pElems;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal unsafe struct CACY
    {
        internal uint cElems;
        internal global::Windows.Win32.System.Com.CY* pElems;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal unsafe struct CADATE
    {
        internal uint cElems;
        internal double* pElems;
    }
}
