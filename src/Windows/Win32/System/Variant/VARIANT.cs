/*
 * Counterpart of PROPVARIANT with the same shape: a header whose vt tag picks one of the
 * overlapping value members, with a DECIMAL able to overlay the whole header. Its value union has
 * no counted arrays or blobs; in their place it adds the 64-bit llVal and ullVal forms, an untyped
 * byref pointer and a record pair. PARAMDESCEX embeds one by value to carry a parameter's default.
 * Copies share every pointer they contain, because copying the struct duplicates only its bits.
 */
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;
using Windows.Win32.System.Ole;

namespace Windows.Win32.System.Variant;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
internal unsafe partial struct VARIANT
{
    /// <summary>
    /// Wrapper: the tag is Anonymous.Anonymous.vt and the value is Anonymous.Anonymous.Anonymous.
    /// </summary>
    internal VARIANT._Anonymous_e__Union Anonymous;

    [StructLayout(LayoutKind.Explicit)]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal partial struct _Anonymous_e__Union
    {
        [FieldOffset(0)]
        internal VARIANT._Anonymous_e__Union._Anonymous_e__Struct Anonymous;

        /// <summary>
        /// decVal covers vt as well, so store the decimal first and set vt afterwards.
        /// </summary>
        [FieldOffset(0)]
        internal DECIMAL decVal;

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
        internal partial struct _Anonymous_e__Struct
        {
            /// <summary>
            /// vt selects the live member; when the by-reference flag is set, the value is read
            /// through one of the pointer members such as plVal, or through the untyped byref.
            /// </summary>
            internal VARENUM vt;

            /// <summary>
            /// The three reserved 16-bit words put the value union at byte 8.
            /// </summary>
            internal ushort wReserved1;

            internal ushort wReserved2;

            internal ushort wReserved3;

            internal VARIANT._Anonymous_e__Union._Anonymous_e__Struct._Anonymous_e__Union Anonymous;

            [StructLayout(LayoutKind.Explicit)]
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
            internal partial struct _Anonymous_e__Union
            {
                /// <summary>
                /// Every member shares offset 0: after llVal = -1 and then lVal = 0, llVal reads
                /// -4294967296 on little-endian Windows, because only the low four bytes changed.
                /// </summary>
                [FieldOffset(0)]
                internal long llVal;

                [FieldOffset(0)]
                internal int lVal;

                [FieldOffset(0)]
                internal byte bVal;

                [FieldOffset(0)]
                internal short iVal;

                [FieldOffset(0)]
                internal float fltVal;

                [FieldOffset(0)]
                internal double dblVal;

                /// <summary>
                /// __OBSOLETE__VARIANT_BOOL below aliases this member with the same type.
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
                internal BSTR bstrVal;

                /// <summary>
                /// Raw interface pointer; copying the VARIANT neither adds a reference nor drops
                /// one.
                /// </summary>
                [FieldOffset(0)]
                internal IUnknown* punkVal;

                [FieldOffset(0)]
                internal IDispatch* pdispVal;

                [FieldOffset(0)]
                internal SAFEARRAY* parray;

                [FieldOffset(0)]
                internal byte* pbVal;

                [FieldOffset(0)]
                internal short* piVal;

                [FieldOffset(0)]
                internal int* plVal;

                [FieldOffset(0)]
                internal long* pllVal;

                [FieldOffset(0)]
                internal float* pfltVal;

                [FieldOffset(0)]
                internal double* pdblVal;

                [FieldOffset(0)]
                internal VARIANT_BOOL* pboolVal;

                [FieldOffset(0)]
                internal VARIANT_BOOL* __OBSOLETE__VARIANT_PBOOL;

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
                /// Points to another VARIANT, because the type cannot contain itself by value.
                /// </summary>
                [FieldOffset(0)]
                internal VARIANT* pvarVal;

                /// <summary>
                /// Untyped view of whichever by-reference pointer is stored, since every pointer
                /// member shares this slot.
                /// </summary>
                [FieldOffset(0)]
                internal void* byref;

                [FieldOffset(0)]
                internal CHAR cVal;

                [FieldOffset(0)]
                internal ushort uiVal;

                [FieldOffset(0)]
                internal uint ulVal;

                [FieldOffset(0)]
                internal ulong ullVal;

                [FieldOffset(0)]
                internal int intVal;

                [FieldOffset(0)]
                internal uint uintVal;

                [FieldOffset(0)]
                internal DECIMAL* pdecVal;

                [FieldOffset(0)]
                internal PSTR pcVal;

                [FieldOffset(0)]
                internal ushort* puiVal;

                [FieldOffset(0)]
                internal uint* pulVal;

                [FieldOffset(0)]
                internal ulong* pullVal;

                [FieldOffset(0)]
                internal int* pintVal;

                [FieldOffset(0)]
                internal uint* puintVal;

                /// <summary>
                /// Record pair: pvRecord and pRecInfo sit side by side, so this member is two
                /// pointers, which makes the union 16 bytes on 64-bit and the whole VARIANT 24
                /// bytes.
                /// </summary>
                [FieldOffset(0)]
                internal VARIANT._Anonymous_e__Union._Anonymous_e__Struct._Anonymous_e__Union._Anonymous_e__Struct Anonymous;

                [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
                internal partial struct _Anonymous_e__Struct
                {
                    /// <summary>
                    /// Points to the record's data, whose layout pRecInfo describes.
                    /// </summary>
                    internal void* pvRecord;

                    internal Windows.Win32.System.Ole.IRecordInfo* pRecInfo;
                }
            }
        }
    }
}
