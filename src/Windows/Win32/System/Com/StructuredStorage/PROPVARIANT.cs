/*
 * Tagged union for one property value: the vt field in the header names the type, and that tag
 * decides which of the overlapping members after it is meaningful. Scalars sit inline, while
 * strings, interfaces, blobs and the counted arrays from the neighbouring files are stored as
 * pointers or as count-plus-pointer pairs. A DECIMAL can also overlay the whole header and reuse
 * the bytes of vt. Copying the struct copies only these bits, so every copy shares the buffers and
 * interface pointers it carries.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;
using Windows.Win32.System.Ole;
using Windows.Win32.System.Variant;

namespace Windows.Win32.System.Com.StructuredStorage;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
internal unsafe partial struct PROPVARIANT
{
    /// <summary>
    /// Outer wrapper: the type tag is reached as Anonymous.Anonymous.vt and the typed value as
    /// Anonymous.Anonymous.Anonymous.
    /// </summary>
    internal PROPVARIANT._Anonymous_e__Union Anonymous;
    
    [StructLayout(LayoutKind.Explicit)]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal partial struct _Anonymous_e__Union
    {
        /// <summary>
        /// Normal form of the value: the type header followed by the value union.
        /// </summary>
        [FieldOffset(0)]
        internal PROPVARIANT._Anonymous_e__Union._Anonymous_e__Struct Anonymous;
        
        /// <summary>
        /// decVal overlaps the whole header, vt included, so assigning decVal replaces vt; set vt
        /// after writing decVal, not before.
        /// </summary>
        [FieldOffset(0)]
        internal DECIMAL decVal;
        
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
        internal partial struct _Anonymous_e__Struct
        {
            /// <summary>
            /// Type tag that selects which member of the value union below is valid; the vector and
            /// by-reference flags combine with a base type, so VT_VECTOR with VT_R8 selects cadbl
            /// and VT_BYREF with VT_I4 selects plVal.
            /// </summary>
            internal VARENUM vt;
            
            /// <summary>
            /// The three reserved 16-bit words follow the 16-bit vt, which puts the value union at
            /// byte 8.
            /// </summary>
            internal ushort wReserved1;
            
            internal ushort wReserved2;
            
            internal ushort wReserved3;
            
            /// <summary>
            /// Value union: every member starts at offset 0, so all of them alias the same bytes.
            /// </summary>
            internal PROPVARIANT._Anonymous_e__Union._Anonymous_e__Struct._Anonymous_e__Union Anonymous;
            
            [StructLayout(LayoutKind.Explicit)]
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
            internal partial struct _Anonymous_e__Union
            {
                [FieldOffset(0)]
                internal CHAR cVal;
                
                /// <summary>
                /// Writing a narrow member leaves the higher bytes as they were: after hVal = -1
                /// and then bVal = 0, hVal reads -256 on little-endian Windows.
                /// </summary>
                [FieldOffset(0)]
                internal byte bVal;
                
                [FieldOffset(0)]
                internal short iVal;
                
                [FieldOffset(0)]
                internal ushort uiVal;
                
                /// <summary>
                /// lVal, intVal and scode all alias one 32-bit int, so any of them reads what
                /// another wrote; ulVal and uintVal share one uint the same way.
                /// </summary>
                [FieldOffset(0)]
                internal int lVal;
                
                [FieldOffset(0)]
                internal uint ulVal;
                
                [FieldOffset(0)]
                internal int intVal;
                
                [FieldOffset(0)]
                internal uint uintVal;
                
                [FieldOffset(0)]
                internal long hVal;
                
                [FieldOffset(0)]
                internal ulong uhVal;
                
                [FieldOffset(0)]
                internal float fltVal;
                
                /// <summary>
                /// dblVal and date are both doubles over the same bytes, so a date is held in that
                /// double form.
                /// </summary>
                [FieldOffset(0)]
                internal double dblVal;
                
                /// <summary>
                /// __OBSOLETE__VARIANT_BOOL below overlays this member with the same type, so both
                /// names see one value.
                /// </summary>
                [FieldOffset(0)]
                internal VARIANT_BOOL boolVal;
                
                [FieldOffset(0)]
                internal VARIANT_BOOL __OBSOLETE__VARIANT_BOOL;
                
                [FieldOffset(0)]
                internal int scode;
                
                [FieldOffset(0)]
                internal CY cyVal;
                
                [FieldOffset(0)]
                internal double date;
                
                [FieldOffset(0)]
                internal global::System.Runtime.InteropServices.ComTypes.FILETIME filetime;
                
                /// <summary>
                /// From here the members are pointers: the struct holds only the address, and
                /// copying it does not copy what it points to.
                /// </summary>
                [FieldOffset(0)]
                internal global::System.Guid* puuid;
                
                /// <summary>
                /// Points to a CLIPDATA block, whose cbSize includes its 4-byte format field.
                /// </summary>
                [FieldOffset(0)]
                internal CLIPDATA* pclipdata;
                
                [FieldOffset(0)]
                internal BSTR bstrVal;
                
                [FieldOffset(0)]
                internal BSTRBLOB bstrblobVal;
                
                [FieldOffset(0)]
                internal BLOB blob;
                
                [FieldOffset(0)]
                internal PSTR pszVal;
                
                [FieldOffset(0)]
                internal PWSTR pwszVal;
                
                /// <summary>
                /// Interface pointers are stored raw; this struct neither takes nor releases a
                /// reference.
                /// </summary>
                [FieldOffset(0)]
                internal IUnknown* punkVal;
                
                [FieldOffset(0)]
                internal IDispatch* pdispVal;
                
                [FieldOffset(0)]
                internal IStream* pStream;
                
                [FieldOffset(0)]
                internal IStorage* pStorage;
                
                /// <summary>
                /// Points to a VERSIONEDSTREAM, which itself holds a further IStream pointer.
                /// </summary>
                [FieldOffset(0)]
                internal VERSIONEDSTREAM* pVersionedStream;
                
                [FieldOffset(0)]
                internal SAFEARRAY* parray;
                
                /// <summary>
                /// Counted-array members start here; the ones defined alongside are a 32-bit count
                /// followed by a pointer, 16 bytes on 64-bit with 4 bytes of padding, so this union
                /// is at least that wide there.
                /// </summary>
                [FieldOffset(0)]
                internal CAC cac;
                
                [FieldOffset(0)]
                internal CAUB caub;
                
                [FieldOffset(0)]
                internal CAI cai;
                
                [FieldOffset(0)]
                internal CAUI caui;
                
                [FieldOffset(0)]
                internal CAL cal;
                
                [FieldOffset(0)]
                internal CAUL caul;
                
                [FieldOffset(0)]
                internal CAH cah;
                
                [FieldOffset(0)]
                internal CAUH cauh;
                
                [FieldOffset(0)]
                internal CAFLT caflt;
                
                /// <summary>
                /// Three doubles, for example, means cElems = 3 and pElems spans 24 bytes.
                /// </summary>
                [FieldOffset(0)]
                internal CADBL cadbl;
                
                [FieldOffset(0)]
                internal CABOOL cabool;
                
                [FieldOffset(0)]
                internal CASCODE cascode;
                
                [FieldOffset(0)]
                internal CACY cacy;
                
                [FieldOffset(0)]
                internal CADATE cadate;
                
                [FieldOffset(0)]
                internal CAFILETIME cafiletime;
                
                [FieldOffset(0)]
                internal CACLSID cauuid;
                
                [FieldOffset(0)]
                internal CACLIPDATA caclipdata;
                
                [FieldOffset(0)]
                internal CABSTR cabstr;
                
                [FieldOffset(0)]
                internal CABSTRBLOB cabstrblob;
                
                [FieldOffset(0)]
                internal CALPSTR calpstr;
                
                [FieldOffset(0)]
                internal CALPWSTR calpwstr;
                
                /// <summary>
                /// Its elements are full PROPVARIANTs, so values can nest to any depth through this
                /// member.
                /// </summary>
                [FieldOffset(0)]
                internal CAPROPVARIANT capropvar;
                
                /// <summary>
                /// The by-reference members from here on point at a value held elsewhere, whose
                /// type is the base type that vt names besides the by-reference flag.
                /// </summary>
                [FieldOffset(0)]
                internal PSTR pcVal;
                
                [FieldOffset(0)]
                internal byte* pbVal;
                
                [FieldOffset(0)]
                internal short* piVal;
                
                [FieldOffset(0)]
                internal ushort* puiVal;
                
                [FieldOffset(0)]
                internal int* plVal;
                
                [FieldOffset(0)]
                internal uint* pulVal;
                
                [FieldOffset(0)]
                internal int* pintVal;
                
                [FieldOffset(0)]
                internal uint* puintVal;
                
                [FieldOffset(0)]
                internal float* pfltVal;
                
                [FieldOffset(0)]
                internal double* pdblVal;
                
                [FieldOffset(0)]
                internal VARIANT_BOOL* pboolVal;
                
                [FieldOffset(0)]
                internal DECIMAL* pdecVal;
                
                [FieldOffset(0)]
                internal int* pscode;
                
                [FieldOffset(0)]
                internal CY* pcyVal;
                
                [FieldOffset(0)]
                internal double* pdate;
                
                [FieldOffset(0)]
                internal BSTR* pbstrVal;
                
                [FieldOffset(0)]
                internal IUnknown** ppunkVal;
                
                [FieldOffset(0)]
                internal IDispatch** ppdispVal;
                
                [FieldOffset(0)]
                internal SAFEARRAY** pparray;
                
                /// <summary>
                /// Points to another PROPVARIANT rather than holding one, because a struct cannot
                /// contain itself by value.
                /// </summary>
                [FieldOffset(0)]
                internal PROPVARIANT* pvarVal;
            }
        }
    }
}
