/*
 * Bridges managed objects to COM through ComWrappers. StrideComWrappers builds and caches, per
 * managed type, a table with one entry for each nested X.Interface whose containing struct
 * supplies a vtable and IID; GetComPointer then hands out a pointer to one of them. ComHelpers
 * supplies what those vtables use: recovering the managed object from an incoming pointer and
 * filling the IUnknown slots.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;

namespace Windows.Win32
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    internal static unsafe class ComHelpers
    {
        private const int E_NOINTERFACE = unchecked((int)0x80004002);

        /// <summary>Finds the managed object behind a COM pointer that <see cref="StrideComWrappers"/> handed out.</summary>
        internal static HRESULT UnwrapCCW<TThis, TInterface>(TThis* @this, out TInterface @object)
            where TThis : unmanaged
            where TInterface : class
        {
            // GetInstance expects a pointer that a ComWrappers instance handed out; the as-cast
            // gives null when the object behind it is not a TInterface, and that null becomes
            // E_NOINTERFACE instead of an exception.
            @object = (ComWrappers.ComInterfaceDispatch.GetInstance<object>((ComWrappers.ComInterfaceDispatch*)@this) as TInterface)!;
            return @object is null ? (HRESULT)E_NOINTERFACE : default;
        }

        /// <summary>Points the three IUnknown slots of a table at the runtime's own implementation.</summary>
        internal static void PopulateIUnknown<TVTable>(TVTable* vtable)
            where TVTable : unmanaged
        {
            IUnknown.Vtbl* unknown = (IUnknown.Vtbl*)vtable;
            // Slots 0 to 2 of every COM vtable are QueryInterface, AddRef and Release, so
            // interface lookup and reference counting are left to the runtime.
            ComWrappers.GetIUnknownImpl(out nint queryInterface, out nint addRef, out nint release);
            unknown->QueryInterface_1 = (delegate* unmanaged[Stdcall]<IUnknown*, Guid*, void**, HRESULT>)queryInterface;
            unknown->AddRef_2 = (delegate* unmanaged[Stdcall]<IUnknown*, uint>)addRef;
            unknown->Release_3 = (delegate* unmanaged[Stdcall]<IUnknown*, uint>)release;
        }

        /// <summary>The read of the table cache <c>s_vtables</c> that <see cref="IVTable{TComInterface, TVTable}"/> makes.</summary>
        internal static TValue GetValue<TKey, TValue>(this ConcurrentDictionary<TKey, TValue> cache, TKey key, Func<TKey, TValue> create)
            where TKey : notnull
            => cache.GetOrAdd(key, create);
    }

    /// <summary>
    /// Wraps a managed implementation of one or more <c>X.Interface</c> as a COM object whose table for X is <c>X</c>'s <see cref="IVTable.VTable"/>.
    /// </summary>
    internal sealed unsafe class StrideComWrappers : ComWrappers
    {
        internal static readonly StrideComWrappers Instance = new();

        private static readonly ConcurrentDictionary<Type, (nint Entries, int Count)> s_entries = new();

        /// <summary>Gives the COM pointer of <paramref name="managed"/> as a <typeparamref name="T"/>, with a reference the caller releases.</summary>
        internal static T* GetComPointer<T>(object managed)
            where T : unmanaged, IComIID
        {
            // For the same object the runtime returns the same COM identity with an added
            // reference, so repeated calls reuse one wrapper.
            IUnknown* unknown = (IUnknown*)Instance.GetOrCreateComInterfaceForObject(managed, CreateComInterfaceFlags.None);
            try
            {
                Guid iid = T.Guid;
                void* pointer;
                // QueryInterface adds a reference of its own, so once the IUnknown is released in
                // finally the caller holds exactly one; an object without T's Interface throws
                // here.
                unknown->QueryInterface(&iid, &pointer).ThrowOnFailure();
                return (T*)pointer;
            }
            finally
            {
                unknown->Release();
            }
        }

        protected override ComInterfaceEntry* ComputeVtables(object obj, CreateComInterfaceFlags flags, out int count)
        {
            (nint entries, count) = s_entries.GetOrAdd(obj.GetType(), CreateEntries);
            return (ComInterfaceEntry*)entries;
        }

        /// <summary>
        /// Only managed-to-COM wrapping is used; asking to wrap an external COM object throws.
        /// </summary>
        protected override object? CreateObject(nint externalComObject, CreateObjectFlags flags) => throw new NotSupportedException();

        protected override void ReleaseObjects(global::System.Collections.IEnumerable objects) => throw new NotSupportedException();

        private static (nint, int) CreateEntries(Type type)
        {
            MethodInfo entry = typeof(StrideComWrappers).GetMethod(nameof(Entry), BindingFlags.NonPublic | BindingFlags.Static)!;
            var entries = new List<ComInterfaceEntry>();
            foreach (Type implemented in type.GetInterfaces())
            {
                Type? comStruct = implemented.DeclaringType;
                // Only interfaces named Interface nested in a struct implementing both IVTable and
                // IComIID count: EventPrinter implements IMFMediaEngineNotify.Interface, which
                // gives one entry for IMFMediaEngineNotify, and any other interface is skipped.
                if (implemented.Name == "Interface" && comStruct is { IsValueType: true } && typeof(IVTable).IsAssignableFrom(comStruct) && typeof(IComIID).IsAssignableFrom(comStruct))
                {
                    // T.Guid and T.VTable are static interface members, so reflection closes Entry
                    // over the struct to read them.
                    entries.Add((ComInterfaceEntry)entry.MakeGenericMethod(comStruct).Invoke(null, null)!);
                }
            }

            // At least one element is allocated so a type with no qualifying interface still gets
            // a valid pointer, paired with a count of 0.
            var table = (ComInterfaceEntry*)NativeMemory.Alloc((nuint)Math.Max(1, entries.Count), (nuint)sizeof(ComInterfaceEntry));
            entries.CopyTo(new Span<ComInterfaceEntry>(table, entries.Count));
            return ((nint)table, entries.Count);
        }

        private static ComInterfaceEntry Entry<T>()
            where T : unmanaged, IVTable, IComIID
            => new() { IID = T.Guid, Vtable = (nint)T.VTable };
    }
}
