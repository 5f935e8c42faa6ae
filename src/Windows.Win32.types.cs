/*
 * Declares the native COM, OLE, variant and Media Foundation enums and structs that interop code
 * passes to and from Windows, mostly by pointer. Their layouts must match native memory field for
 * field, so reordering or inserting a field shifts every offset after it. Two interfaces with
 * static abstract members let generic code read a type's interface identifier and its
 * IUnknown-based vtable through a type parameter, and they share one concurrent cache keyed by
 * runtime type. Unions use explicit offsets so that several fields alias the same bytes, with a
 * tag held elsewhere saying which one is live. Counted arrays pair a length field with a pointer,
 * and VariableLengthInlineArray declares only the first element of a trailing array.
 */
namespace Windows.Win32
{
    /// <summary>
    /// Generic code constrained to this interface reads T.Guid without an instance; the ref
    /// readonly return hands back a reference to a stored Guid rather than a 16-byte copy, and
    /// callers cannot write through it.
    /// </summary>
    internal interface IComIID
    {
        internal static abstract ref readonly global::System.Guid Guid { get; }
    }

    internal interface IVTable
    {
        static abstract unsafe global::Windows.Win32.System.Com.IUnknown.Vtbl* VTable { get; }

        /// <summary>
        /// As a static field on an interface, this one dictionary is shared by every implementer
        /// and every thread, and ConcurrentDictionary allows concurrent lookups and inserts without
        /// outside locking. Values are nint because pointer types cannot be generic type arguments,
        /// so a reader must cast back to the pointer type that was stored.
        /// </summary>
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, nint> s_vtables = new();
    }

    /// <summary>
    /// Declares only e0 for a native trailing array whose length is known only at run time, so
    /// sizeof of the enclosing struct counts one element and any further elements lie directly
    /// after it in the same block. To reach them, take the address of e0 and index from there,
    /// which the unmanaged constraint permits; the count comes from a sibling field, as cDims does
    /// for ARRAYDESC.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal struct VariableLengthInlineArray<T>
        where T : unmanaged
    {
        /// <summary>
        /// Element i sits i times sizeof(T) bytes past this field.
        /// </summary>
        internal T e0;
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

    /// <summary>
    /// In memory the bytes run blue, green, red, alpha, so reading them as a little-endian uint
    /// puts alpha in the top byte: blue 48, green 32, red 16 and alpha 255 read as 0xFF102030.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal struct MFARGB
    {
        internal byte rgbBlue;
        internal byte rgbGreen;
        internal byte rgbRed;
        internal byte rgbAlpha;
    }

    /// <summary>
    /// No end origin is declared, so an offset from the end cannot be expressed directly.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum MFBYTESTREAM_SEEK_ORIGIN
    {
        msoBegin = 0,
        msoCurrent = 1,
    }

    /// <summary>
    /// Four floats, 16 bytes, giving two edges per axis rather than an origin and a size, so width
    /// is right minus left.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal struct MFVideoNormalizedRect
    {
        internal float left;
        internal float top;
        internal float right;
        internal float bottom;
    }

    /// <summary>
    /// Each value equals the VARENUM code of the storage it names: 19 is VT_UI4, 21 VT_UI8, 5
    /// VT_R8, 72 VT_CLSID, 31 VT_LPWSTR and 13 VT_UNKNOWN, while 4113 is VT_VECTOR (4096) plus
    /// VT_UI1 (17), a counted byte array. Because the values are sparse, they cannot serve as a
    /// dense index.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum MF_ATTRIBUTE_TYPE : int
    {
        MF_ATTRIBUTE_UINT32 = 19,
        MF_ATTRIBUTE_UINT64 = 21,
        MF_ATTRIBUTE_DOUBLE = 5,
        MF_ATTRIBUTE_GUID = 72,
        MF_ATTRIBUTE_STRING = 31,
        MF_ATTRIBUTE_BLOB = 4113,
        MF_ATTRIBUTE_IUNKNOWN = 13,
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

    /// <summary>
    /// Values rise with the names' confidence, from 0 through 2, so a numeric test of at least
    /// MAYBE accepts both positive answers.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum MF_MEDIA_ENGINE_CANPLAY : int
    {
        MF_MEDIA_ENGINE_CANPLAY_NOT_SUPPORTED = 0,
        MF_MEDIA_ENGINE_CANPLAY_MAYBE = 1,
        MF_MEDIA_ENGINE_CANPLAY_PROBABLY = 2,
    }

    /// <summary>
    /// Zero is NOERROR, so a zero-initialized field reads as no error and any nonzero value names a
    /// failure.
    /// </summary>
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

    /// <summary>
    /// Zero is MISSING rather than NONE, so a default value stays distinct from an explicit NONE.
    /// </summary>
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
    /// <summary>
    /// The values run consecutively from 0 to 7, and each one selects a single statistic.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum MF_MEDIA_ENGINE_STATISTIC : int
    {
        MF_MEDIA_ENGINE_STATISTIC_FRAMES_RENDERED = 0,
        MF_MEDIA_ENGINE_STATISTIC_FRAMES_DROPPED = 1,
        MF_MEDIA_ENGINE_STATISTIC_BYTES_DOWNLOADED = 2,
        MF_MEDIA_ENGINE_STATISTIC_BUFFER_PROGRESS = 3,
        MF_MEDIA_ENGINE_STATISTIC_FRAMES_PER_SECOND = 4,
        MF_MEDIA_ENGINE_STATISTIC_PLAYBACK_JITTER = 5,
        MF_MEDIA_ENGINE_STATISTIC_FRAMES_CORRUPTED = 6,
        MF_MEDIA_ENGINE_STATISTIC_TOTAL_FRAME_DELAY = 7,
    }
}

namespace Windows.Win32.System.Com
{
    /// <summary>
    /// The flags fit a 16-bit field. FADF_RESERVED is 61448, or 0xF008, which is bit 3 (value 8)
    /// plus bits 12 to 15; no other member uses those bits, so masking with it finds bits outside
    /// the named set.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum ADVANCED_FEATURE_FLAGS : ushort
    {
        FADF_AUTO = 1,
        FADF_STATIC = 2,
        FADF_EMBEDDED = 4,
        FADF_FIXEDSIZE = 16,
        FADF_RECORD = 32,
        FADF_HAVEIID = 64,
        FADF_HAVEVARTYPE = 128,
        FADF_BSTR = 256,
        FADF_UNKNOWN = 512,
        FADF_DISPATCH = 1024,
        FADF_VARIANT = 2048,
        FADF_RESERVED = 61448,
    }

    /// <summary>
    /// All three pointers share offset 0, so the struct is one pointer wide and only one member is
    /// meaningful at a time. The accompanying DESCKIND selects which: FUNCDESC (1) means
    /// lpfuncdesc, VARDESC (2) lpvardesc, and TYPECOMP (3) lptcomp. Reading any other member
    /// reinterprets the same address as the wrong type.
    /// </summary>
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

    /// <summary>
    /// pBlobData points at cbSize bytes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal struct BLOB
    {
        internal uint cbSize;
        internal unsafe byte* pBlobData;
    }

    /// <summary>
    /// CC_MSCPASCAL and CC_PASCAL both equal 2, so formatting 2 yields one name only, and a switch
    /// cannot list both. CC_MAX (9) is an upper bound, not a convention.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum CALLCONV : int
    {
        CC_FASTCALL = 0,
        CC_CDECL = 1,
        CC_MSCPASCAL = 2,
        CC_PASCAL = 2,
        CC_MACPASCAL = 3,
        CC_STDCALL = 4,
        CC_FPFASTCALL = 5,
        CC_SYSCALL = 6,
        CC_MPWCDECL = 7,
        CC_MPWPASCAL = 8,
        CC_MAX = 9,
    }

    /// <summary>
    /// The enum is backed by uint because CLSCTX_PS_DLL is 2147483648, the top bit, which does not
    /// fit an int. CLSCTX_ALL is 23, the sum 1+2+4+16 of in-process server, in-process handler,
    /// local server and remote server, and CLSCTX_SERVER is 21, the same set without the handler.
    /// CLSCTX_ACTIVATE_X86_SERVER and CLSCTX_ACTIVATE_32_BIT_SERVER share the value 262144.
    /// </summary>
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

    /// <summary>
    /// int64 and the Lo/Hi pair overlay the same eight bytes, with Lo as the low 32 bits unsigned
    /// and Hi as the high 32 bits signed on little-endian Windows. An int64 of 4294967301 gives Lo
    /// 5 and Hi 1, and -1 gives Lo 4294967295 and Hi -1. In the COM currency format, int64 holds
    /// the amount times 10,000, so 1.5 is stored as 15000.
    /// </summary>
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

    /// <summary>
    /// DESCKIND_MAX marks a bound, not a kind, and DESCKIND_NONE means no BINDPTR member applies.
    /// </summary>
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

    /// <summary>
    /// The bit values are the same as INVOKEKIND's (1, 2, 4, 8), so a cast between the two keeps
    /// the meaning, although this enum is 16 bits wide and INVOKEKIND is 32.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum DISPATCH_FLAGS : ushort
    {
        DISPATCH_METHOD = 1,
        DISPATCH_PROPERTYGET = 2,
        DISPATCH_PROPERTYPUT = 4,
        DISPATCH_PROPERTYPUTREF = 8,
    }

    /// <summary>
    /// rgvarg points at cArgs VARIANTs and rgdispidNamedArgs at cNamedArgs identifiers. By the
    /// IDispatch convention, arguments are stored last first, and the named ones lead rgvarg,
    /// matched by position to rgdispidNamedArgs.
    /// </summary>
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

        /// <summary>
        /// Both members start at offset 0, so writing one overwrites the other.
        /// </summary>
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

    /// <summary>
    /// Carries the error detail of a dispatch call, with each BSTR a separate native string. When
    /// pfnDeferredFillIn is non-null, calling it with this struct's address fills the remaining
    /// fields. By convention, wCode or scode carries the error, not both.
    /// </summary>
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

    /// <summary>
    /// These bits differ from VARFLAGS for the same names: FUNCFLAG_FRESTRICTED is 1 where
    /// VARFLAG_FRESTRICTED is 128, and 128 here is FUNCFLAG_FUSESGETLASTERROR. A value must not be
    /// cast from one enum to the other.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum FUNCFLAGS : ushort
    {
        FUNCFLAG_FRESTRICTED = 1,
        FUNCFLAG_FSOURCE = 2,
        FUNCFLAG_FBINDABLE = 4,
        FUNCFLAG_FREQUESTEDIT = 8,
        FUNCFLAG_FDISPLAYBIND = 16,
        FUNCFLAG_FDEFAULTBIND = 32,
        FUNCFLAG_FHIDDEN = 64,
        FUNCFLAG_FUSESGETLASTERROR = 128,
        FUNCFLAG_FDEFAULTCOLLELEM = 256,
        FUNCFLAG_FUIDEFAULT = 512,
        FUNCFLAG_FNONBROWSABLE = 1024,
        FUNCFLAG_FREPLACEABLE = 2048,
        FUNCFLAG_FIMMEDIATEBIND = 4096,
    }

    /// <summary>
    /// lprgelemdescParam points at cParams parameter descriptions, lprgscode points at cScodes
    /// error codes, and elemdescFunc describes the return value; the counts are 16-bit.
    /// </summary>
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

    /// <summary>
    /// dwReserved is nuint, so the struct is 8 bytes in a 32-bit process (4 + 2 + 2 of padding) and
    /// 16 bytes in a 64-bit one (8 + 2 + 6 of padding).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal struct IDLDESC
    {
        internal nuint dwReserved;
        internal global::Windows.Win32.System.Com.IDLFLAGS wIDLFlags;
    }

    /// <summary>
    /// These four bits match PARAMFLAGS (IN 1, OUT 2, LCID 4, RETVAL 8), so they keep their meaning
    /// when cast to it.
    /// </summary>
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

    /// <summary>
    /// Declares only the vtable pointer, which matches a native COM object's first field; the Guid
    /// attribute supplies the interface identifier. Instances stay in native memory and are held by
    /// pointer, as BINDPTR.lptcomp shows.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("00020403-0000-0000-C000-000000000046")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal unsafe struct ITypeComp
    {
        private void** lpVtbl;
    }

    /// <summary>
    /// Has the same shape as ITypeComp, one vtable pointer, under its own interface identifier.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("00020401-0000-0000-C000-000000000046")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal unsafe struct ITypeInfo
    {
        private void** lpVtbl;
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

    /// <summary>
    /// The values are distinct bits, but the enum has no Flags attribute, so a combination such as
    /// 3 formats as a number.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum LOCKTYPE : int
    {
        LOCK_WRITE = 1,
        LOCK_EXCLUSIVE = 2,
        LOCK_ONLYONCE = 4,
    }

    /// <summary>
    /// Indexes run from lLbound to lLbound + cElements - 1, so lLbound 1 with cElements 3 covers 1,
    /// 2 and 3, and cElements 0 gives an empty dimension. Each bound is 8 bytes, the stride used
    /// for ARRAYDESC.rgbounds.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal struct SAFEARRAYBOUND
    {
        internal uint cElements;
        internal int lLbound;
    }

    /// <summary>
    /// Mixes single bits with multi-bit fields. DIRECT, READ and FAILIFTHERE all equal 0, so
    /// HasFlag on any of them is always true. READWRITE (2) is a value of its own, not WRITE plus
    /// READ. SHARE_DENY_READ (48) has the bits of SHARE_EXCLUSIVE (16) and SHARE_DENY_WRITE (32),
    /// so test the share mode by masking with 112 and comparing, not with HasFlag.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum STGM : uint
    {
        STGM_DIRECT = 0u,
        STGM_TRANSACTED = 65536u,
        STGM_SIMPLE = 134217728u,
        STGM_READ = 0u,
        STGM_WRITE = 1u,
        STGM_READWRITE = 2u,
        STGM_SHARE_DENY_NONE = 64u,
        STGM_SHARE_DENY_READ = 48u,
        STGM_SHARE_DENY_WRITE = 32u,
        STGM_SHARE_EXCLUSIVE = 16u,
        STGM_PRIORITY = 262144u,
        STGM_DELETEONRELEASE = 67108864u,
        STGM_NOSCRATCH = 1048576u,
        STGM_CREATE = 4096u,
        STGM_CONVERT = 131072u,
        STGM_FAILIFTHERE = 0u,
        STGM_NOSNAPSHOT = 2097152u,
        STGM_DIRECT_SWMR = 4194304u,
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

    /// <summary>
    /// TKIND_MAX (8) marks a bound, not a kind.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum TYPEKIND : int
    {
        TKIND_ENUM = 0,
        TKIND_RECORD = 1,
        TKIND_MODULE = 2,
        TKIND_INTERFACE = 3,
        TKIND_DISPATCH = 4,
        TKIND_COCLASS = 5,
        TKIND_ALIAS = 6,
        TKIND_UNION = 7,
        TKIND_MAX = 8,
    }

    /// <summary>
    /// tdescAlias is meaningful only when typekind is TKIND_ALIAS. cFuncs, cVars and cImplTypes are
    /// 16-bit counts, and cbSizeVft is the vtable size in bytes.
    /// </summary>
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

    /// <summary>
    /// vt selects the union member: VT_PTR and VT_SAFEARRAY use lptdesc, VT_CARRAY uses lpadesc,
    /// and VT_USERDEFINED uses hreftype. A pointer to a 32-bit int is vt 26 (VT_PTR) with lptdesc
    /// pointing at a TYPEDESC whose vt is 3 (VT_I4); such chains end at a base type.
    /// </summary>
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

    /// <summary>
    /// varkind selects the union member: VAR_PERINSTANCE uses oInst, the byte offset within an
    /// instance, and VAR_CONST uses lpvarValue. On 64-bit, the 4-byte oInst shares space with an
    /// 8-byte pointer, so writing oInst leaves the upper half of lpvarValue unchanged.
    /// </summary>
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
    /// <summary>
    /// VARFLAG_FREADONLY takes bit 1, which FUNCFLAGS uses for restricted. The remaining bits, from
    /// 2 through 4096, carry the same names in both enums except 128.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum VARFLAGS : ushort
    {
        VARFLAG_FREADONLY = 1,
        VARFLAG_FSOURCE = 2,
        VARFLAG_FBINDABLE = 4,
        VARFLAG_FREQUESTEDIT = 8,
        VARFLAG_FDISPLAYBIND = 16,
        VARFLAG_FDEFAULTBIND = 32,
        VARFLAG_FHIDDEN = 64,
        VARFLAG_FRESTRICTED = 128,
        VARFLAG_FDEFAULTCOLLELEM = 256,
        VARFLAG_FUIDEFAULT = 512,
        VARFLAG_FNONBROWSABLE = 1024,
        VARFLAG_FREPLACEABLE = 2048,
        VARFLAG_FIMMEDIATEBIND = 4096,
    }
}

namespace Windows.Win32.System.Com.StructuredStorage
{
    /// <summary>
    /// The length comes from cbSize, and pData points at that many bytes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal unsafe struct BSTRBLOB
    {
        internal uint cbSize;
        internal byte* pData;
    }

    /// <summary>
    /// Like each CA struct that follows, pairs cElems with a pElems pointer to that many elements
    /// of the named type.
    /// </summary>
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
        /// <summary>
        /// Typed as PSTR, but cElems counts its single-byte elements.
        /// </summary>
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
        /// <summary>
        /// Each element is a 16-byte Guid, so the block spans cElems times 16 bytes.
        /// </summary>
        internal global::System.Guid* pElems;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal unsafe struct CACY
    {
        internal uint cElems;
        /// <summary>
        /// Each CY element is 8 bytes, in the format described at CY.
        /// </summary>
        internal global::Windows.Win32.System.Com.CY* pElems;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal unsafe struct CADATE
    {
        internal uint cElems;
        internal double* pElems;
    }
}

namespace Windows.Win32.System.Ole
{
    /// <summary>
    /// rgbounds begins cDims SAFEARRAYBOUND entries, of which only the first is declared. With
    /// cDims 2 the bounds take 16 bytes starting at rgbounds, so a by-value copy of this struct
    /// carries only the first bound.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal struct ARRAYDESC
    {
        internal global::Windows.Win32.System.Com.TYPEDESC tdescElem;
        internal ushort cDims;
        internal global::Windows.Win32.VariableLengthInlineArray<global::Windows.Win32.System.Com.SAFEARRAYBOUND> rgbounds;
    }

    /// <summary>
    /// Has the same vtable-pointer-only shape as ITypeComp, under its own interface identifier.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("0000002F-0000-0000-C000-000000000046")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal unsafe struct IRecordInfo
    {
        private void** lpVtbl;
    }

    /// <summary>
    /// Adds OPT (16), HASDEFAULT (32) and HASCUSTDATA (64) above the four bits shared with
    /// IDLFLAGS.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum PARAMFLAGS : ushort
    {
        PARAMFLAG_NONE = 0,
        PARAMFLAG_FIN = 1,
        PARAMFLAG_FOUT = 2,
        PARAMFLAG_FLCID = 4,
        PARAMFLAG_FRETVAL = 8,
        PARAMFLAG_FOPT = 16,
        PARAMFLAG_FHASDEFAULT = 32,
        PARAMFLAG_FHASCUSTDATA = 64,
    }
}

namespace Windows.Win32.System.Variant
{
    /// <summary>
    /// The low 12 bits (VT_TYPEMASK, 4095) hold the base type, and VECTOR (4096), ARRAY (8192) and
    /// BYREF (16384) are modifiers above them. So vt &amp; VT_TYPEMASK recovers the base: VT_BYREF
    /// | VT_I4 is 16387 and masks back to 3. Because the enum has no Flags attribute, combinations
    /// format as numbers.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal enum VARENUM : ushort
    {
        VT_EMPTY = 0,
        VT_NULL = 1,
        VT_I2 = 2,
        VT_I4 = 3,
        VT_R4 = 4,
        VT_R8 = 5,
        VT_CY = 6,
        VT_DATE = 7,
        VT_BSTR = 8,
        VT_DISPATCH = 9,
        VT_ERROR = 10,
        VT_BOOL = 11,
        VT_VARIANT = 12,
        VT_UNKNOWN = 13,
        VT_DECIMAL = 14,
        VT_I1 = 16,
        VT_UI1 = 17,
        VT_UI2 = 18,
        VT_UI4 = 19,
        VT_I8 = 20,
        VT_UI8 = 21,
        VT_INT = 22,
        VT_UINT = 23,
        VT_VOID = 24,
        VT_HRESULT = 25,
        VT_PTR = 26,
        VT_SAFEARRAY = 27,
        VT_CARRAY = 28,
        VT_USERDEFINED = 29,
        VT_LPSTR = 30,
        VT_LPWSTR = 31,
        VT_RECORD = 36,
        VT_INT_PTR = 37,
        VT_UINT_PTR = 38,
        VT_FILETIME = 64,
        VT_BLOB = 65,
        VT_STREAM = 66,
        VT_STORAGE = 67,
        VT_STREAMED_OBJECT = 68,
        VT_STORED_OBJECT = 69,
        VT_BLOB_OBJECT = 70,
        VT_CF = 71,
        VT_CLSID = 72,
        VT_VERSIONED_STREAM = 73,
        /// <summary>
        /// VT_BSTR_BLOB, VT_ILLEGALMASKED and VT_TYPEMASK all equal 4095, so that value has three
        /// names.
        /// </summary>
        VT_BSTR_BLOB = 4095,
        VT_VECTOR = 4096,
        VT_ARRAY = 8192,
        VT_BYREF = 16384,
        VT_RESERVED = 32768,
        VT_ILLEGAL = 65535,
        VT_ILLEGALMASKED = 4095,
        VT_TYPEMASK = 4095,
    }
}
