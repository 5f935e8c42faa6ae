/*
 * The test builds a recording implementation of each COM struct's Interface at run time, turns it
 * into a COM pointer through StrideComWrappers.GetComPointer, and drives each caller-side method
 * through an emitted invoker. The invoker reads the method's arguments from one shared frame
 * buffer, into which each argument's distinct bits are written first. Pointer arguments are
 * addresses in a second buffer, and a running counter keeps every argument of every slot
 * different. After the slots past IUnknown's, QueryInterface, AddRef and Release are checked on
 * the same pointer. The second test uses a hand-built table whose GetIDsOfNames returns success,
 * so the ArgumentException it expects can only come from the caller-side span overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;
using Xunit;

namespace Stride.Video.Tests;

/// <summary>
/// Checks every generated caller-side method (one per Vtbl slot) of every COM struct by calling it on the COM pointer of a
/// recording implementation of the struct's <c>Interface</c>, and comparing what arrives with what was passed.
/// </summary>
public unsafe class CallerSideTests
{
    /// <summary>
    /// Combined with Instance or Static at each use, so only members declared on the struct itself
    /// are seen, not inherited ones.
    /// </summary>
    private const BindingFlags Declared = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
    /// <summary>
    /// Each argument gets its own 32-byte slot, enough for the largest value passed by value here,
    /// a 16-byte Guid; the 1024-byte frame holds 32 such slots.
    /// </summary>
    private const int Stride = 32; // bytes per argument in a call frame

    [Fact]
    public void EveryCallerSideMethodCallsItsOwnSlotWithItsArguments()
    {
        var failures = new List<string>();
        int slots = 0, checkedMethods = 0;
        // Shared across all structs and slots and incremented before each use, so no two arguments
        // in the whole run get the same bits.
        ulong counter = 0;
        // Pointer arguments are memory + 64 * counter, which stays inside this block only while
        // counter is below 16384 (1 << 20 / 64).
        byte* memory = (byte*)NativeMemory.AllocZeroed(1 << 20); // pointer arguments point in here
        byte* frame = (byte*)NativeMemory.AllocZeroed(1024);     // arguments and return value of one call
        try
        {
            foreach (Type s in ComStructs())
            {
                Recorder recorder = CreateRecorder(s.GetNestedType("Interface", BindingFlags.NonPublic)!);
                // GetComPointer is internal and generic in the struct type, so it is reached by
                // reflection; Invoke boxes its returned pointer as System.Reflection.Pointer,
                // which Pointer.Unbox turns back into the address.
                nint pointer = (nint)Pointer.Unbox(typeof(StrideComWrappers).GetMethod(nameof(StrideComWrappers.GetComPointer), BindingFlags.Static | BindingFlags.NonPublic)!
                    .MakeGenericMethod(s).Invoke(null, [recorder])!);

                // Slots 1 to 3 (QueryInterface, AddRef, Release) are skipped here; CheckIUnknown
                // checks them after the loop, because calling them with made-up arguments would
                // change the reference count.
                foreach ((string name, Type[] types, Type returns) in Slots(s).Where(slot => slot.Index > 3).Select(slot => (slot.Name, slot.Types, slot.Returns)))
                {
                    slots++;
                    MethodInfo? method = FindRaw(s, name, types);
                    if (method is null)
                    {
                        failures.Add($"{s.Name}.{name}: no caller-side method with the slot's parameter types ({string.Join(", ", types.Select(t => t.Name))})");
                        continue;
                    }

                    checkedMethods++;
                    // A caller-side method that returns void is accepted for an HRESULT slot; any
                    // other mismatch is a failure, but the call is still made and compared.
                    if (method.ReturnType != returns && !(returns == typeof(HRESULT) && method.ReturnType == typeof(void)))
                    {
                        failures.Add($"{s.Name}.{name}: returns {method.ReturnType.Name} but the slot returns {returns.Name}");
                    }

                    var expected = new byte[types.Length][];
                    for (int i = 0; i < types.Length; i++)
                    {
                        // Argument i is written at frame + 32 * i, the same place the invoker
                        // reads it from.
                        expected[i] = DistinctBits(types[i], ++counter, memory);
                        expected[i].CopyTo(new Span<byte>(frame + (Stride * i), expected[i].Length));
                    }

                    // Cleared before every call, so the check below sees only what this one
                    // invocation reached.
                    recorder.Calls.Clear();
                    try
                    {
                        Invoker(method)(pointer, (nint)frame);
                    }
                    catch (Exception ex)
                    {
                        // A thrown call is reported and not compared, since the recorder's list
                        // would be incomplete.
                        failures.Add($"{s.Name}.{name}: threw {ex.GetType().Name}: {ex.Message}");
                        continue;
                    }

                    // The slot counts as correct only if exactly one call arrived, under the
                    // slot's name, with as many arguments, each byte-for-byte equal to what was
                    // written; pointers compare as 8 bytes on both sides, since DistinctBits and
                    // the recorder both encode them as ulong.
                    if (recorder.Calls.Count != 1 || recorder.Calls[0].Name != name || recorder.Calls[0].Args.Length != types.Length
                        || !recorder.Calls[0].Args.Zip(expected).All(pair => pair.First.AsSpan().SequenceEqual(pair.Second)))
                    {
                        failures.Add($"{s.Name}.{name}: passed {Show(name, expected)}, implementation saw {string.Join("; ", recorder.Calls.Select(c => Show(c.Name, c.Args)))}");
                    }
                }

                CheckIUnknown(s, pointer, recorder, frame, failures);
            }
        }
        finally
        {
            NativeMemory.Free(memory);
            NativeMemory.Free(frame);
        }

        Assert.True(failures.Count == 0, $"{failures.Count} failing caller-side method(s):\n" + string.Join("\n", failures));
        // Every slot must have found its caller-side method, and at least one must exist, so a
        // scan that finds no structs cannot pass.
        Assert.Equal(slots, checkedMethods);
        Assert.True(checkedMethods > 0);
    }

    [Fact]
    public void GetIDsOfNamesRefusesNamesAndIdsOfDifferentLengths()
    {
        // A fake IDispatch table: only slot 5, GetIDsOfNames (after QueryInterface, AddRef,
        // Release, GetTypeInfoCount and GetTypeInfo), is filled.
        nint* table = stackalloc nint[7];
        table[5] = (nint)(delegate* unmanaged[Stdcall]<IDispatch*, Guid*, PWSTR*, uint, uint, int*, HRESULT>)&GetIDsOfNames;
        // The address of the local holding the table pointer is a valid COM object layout: its
        // first word points to the vtable.
        IDispatch* dispatch = (IDispatch*)&table;
        Guid iid = Guid.Empty;

        // One name with no ids; the next line passes no names with one id.
        Assert.Throws<ArgumentException>(() => dispatch->GetIDsOfNames(iid, new PWSTR[1], 0, Span<int>.Empty));
        Assert.Throws<ArgumentException>(() => dispatch->GetIDsOfNames(iid, ReadOnlySpan<PWSTR>.Empty, 0, new int[1]));
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetIDsOfNames(IDispatch* pThis, Guid* riid, PWSTR* rgszNames, uint cNames, uint lcid, int* rgDispId) => default;

    /// <summary>QueryInterface for the struct's own IID gives a pointer to the same object; AddRef and Release count by one.</summary>
    private static void CheckIUnknown(Type s, nint pointer, Recorder recorder, byte* frame, List<string> failures)
    {
        Guid iid = (Guid)s.GetField("IID_Guid", BindingFlags.Static | BindingFlags.NonPublic)!.GetValue(null)!;
        MethodInfo queryInterface = FindRaw(s, "QueryInterface", [typeof(Guid*), typeof(void**)])!;
        Action<nint, nint> addRef = Invoker(FindRaw(s, "AddRef", [])!), release = Invoker(FindRaw(s, "Release", [])!);

        *(Guid*)(frame + 512) = iid;
        *(nint*)(frame + 544) = 0;
        *(nint*)frame = (nint)(frame + 512);
        *(nint*)(frame + Stride) = (nint)(frame + 544);
        // Argument 0 points at the IID placed at frame + 512 and argument 1 at the out pointer at
        // frame + 544; the HRESULT lands in slot 2 at frame + 64, clear of both.
        Invoker(queryInterface)(pointer, (nint)frame);
        int hr = *(int*)(frame + (2 * Stride));
        nint queried = *(nint*)(frame + 544);
        // GetInstance maps the returned interface pointer back to its managed object, so a pointer
        // to some other object fails even with S_OK.
        if (hr != 0 || queried == 0 || ComWrappers.ComInterfaceDispatch.GetInstance<object>((ComWrappers.ComInterfaceDispatch*)queried) != recorder)
        {
            failures.Add($"{s.Name}.QueryInterface: own IID gave 0x{hr:X8} and a pointer 0x{queried:X} not routing to the recorder");
        }
        else
        {
            // Gives back the reference QueryInterface added to the pointer it returned.
            release(queried, (nint)frame);
        }

        addRef(pointer, (nint)frame);
        // AddRef has no parameters, so its result is stored in slot 0 at frame itself; for example
        // 2 after AddRef and 1 after Release passes.
        uint added = *(uint*)frame;
        release(pointer, (nint)frame);
        uint released = *(uint*)frame;
        if (added != released + 1)
        {
            failures.Add($"{s.Name}.AddRef/Release: gave {added} then {released}");
        }

        // This ends the method with one more Release than AddRef; the pointer is not used again.
        release(pointer, (nint)frame);
    }

    /// <summary>The COM structs with their own table: value types implementing IVTable that have a nested Interface.</summary>
    private static IEnumerable<Type> ComStructs() => typeof(IVTable).Assembly.GetTypes()
        .Where(t => t.IsValueType && typeof(IVTable).IsAssignableFrom(t) && t.GetNestedType("Interface", BindingFlags.NonPublic) is { IsInterface: true })
        .OrderBy(t => t.FullName);

    /// <summary>The slots of <c>S.Vtbl</c>: field <c>Name_N</c> is slot N-1; its parameter types leave out <c>this</c>.</summary>
    private static IEnumerable<(int Index, string Name, Type[] Types, Type Returns)> Slots(Type s) => s.GetNestedType("Vtbl", BindingFlags.NonPublic | BindingFlags.Public)!
        .GetFields(BindingFlags.Instance | Declared)
        .Select(f => (
            Index: int.Parse(f.Name[(f.Name.LastIndexOf('_') + 1)..]),
            Name: f.Name[..f.Name.LastIndexOf('_')],
            Types: f.FieldType.GetFunctionPointerParameterTypes()[1..],
            Returns: f.FieldType.GetFunctionPointerReturnType()))
        .OrderBy(slot => slot.Index);

    /// <summary>The raw caller-side method: declared in S, not generic, with exactly the slot's parameter types.</summary>
    private static MethodInfo? FindRaw(Type s, string name, Type[] types) => s.GetMethods(BindingFlags.Instance | Declared)
        .SingleOrDefault(m => m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Select(p => p.ParameterType).SequenceEqual(types));

    /// <summary>A value of <paramref name="type"/> unlike any other one passed: pointers point into <paramref name="memory"/>, floating point values are ordinary numbers.</summary>
    private static byte[] DistinctBits(Type type, ulong counter, byte* memory)
    {
        if (type.IsPointer)
        {
            // For example, counter 3 gives memory + 192.
            return BitConverter.GetBytes((ulong)(memory + (64 * counter)));
        }

        if (type == typeof(double) || type == typeof(float))
        {
            // 1000.25 + counter is exact in both float and double for the counters reached here,
            // and never NaN, so the bits that arrive can be compared with the bits sent.
            return type == typeof(double) ? BitConverter.GetBytes(1000.25 + counter) : BitConverter.GetBytes(1000.25f + counter);
        }

        if (type == typeof(bool))
        {
            // A bool is the single byte 1, the value true has in the recorder's Bits<bool>.
            return [1];
        }

        // The type is known only at run time, so Unsafe.SizeOf<T> is called through reflection.
        var bytes = new byte[(int)typeof(Unsafe).GetMethod(nameof(Unsafe.SizeOf))!.MakeGenericMethod(type).Invoke(null, null)!];
        for (int i = 0; i < bytes.Length; i++)
        {
            // Byte i is byte i % 8 of counter times the constant (the product wraps at 64 bits),
            // plus i / 8; bytes 8 to 15 of a 16-byte struct are thus bytes 0 to 7 plus one, modulo
            // 256.
            bytes[i] = (byte)(((counter * 0x9E3779B97F4A7C15UL) >> (8 * (i % 8))) + (ulong)(i / 8));
        }

        return bytes;
    }

    private static string Show(string name, byte[][] args) => $"{name}({string.Join(", ", args.Select(a => Convert.ToHexString(a)))})";

    /// <summary>
    /// A method <c>(nint @this, nint frame)</c> calling <paramref name="method"/> with the COM pointer itself as <c>this</c>,
    /// argument i read at <c>frame + Stride * i</c>, and the result (if any) stored at <c>frame + Stride * count</c>.
    /// </summary>
    private static Action<nint, nint> Invoker(MethodInfo method)
    {
        ParameterInfo[] parameters = method.GetParameters();
        // skipVisibility lets the method call Stride.Video's internal caller-side methods.
        var dynamicMethod = new DynamicMethod("Call" + method.Name, null, [typeof(nint), typeof(nint)], typeof(CallerSideTests).Module, skipVisibility: true);
        ILGenerator il = dynamicMethod.GetILGenerator();
        if (method.ReturnType != typeof(void))
        {
            // For a method with a result, the result's address goes on the stack first, so that
            // after the call the address and the value are in the order Stobj and Stind_I take
            // them.
            FrameAddress(il, parameters.Length);
        }

        // The COM pointer itself is passed as the struct's this, so the caller-side method reads
        // the vtable through it.
        il.Emit(OpCodes.Ldarg_0);
        for (int i = 0; i < parameters.Length; i++)
        {
            FrameAddress(il, i);
            Type type = parameters[i].ParameterType;
            if (type.IsPointer)
            {
                // Pointers are read as native ints; Ldobj reads any other type at its full size,
                // 16 bytes for a Guid.
                il.Emit(OpCodes.Ldind_I);
            }
            else
            {
                il.Emit(OpCodes.Ldobj, type);
            }
        }

        il.Emit(OpCodes.Call, method);
        if (method.ReturnType.IsPointer)
        {
            il.Emit(OpCodes.Stind_I);
        }
        else if (method.ReturnType != typeof(void))
        {
            il.Emit(OpCodes.Stobj, method.ReturnType);
        }

        il.Emit(OpCodes.Ret);
        return dynamicMethod.CreateDelegate<Action<nint, nint>>();
    }

    private static void FrameAddress(ILGenerator il, int index)
    {
        // Pushes frame + 32 * index.
        il.Emit(OpCodes.Ldarg_1);
        il.Emit(OpCodes.Ldc_I4, Stride * index);
        il.Emit(OpCodes.Add);
    }

    /// <summary>Base of the generated implementations: each method records its name and the bits of its arguments.</summary>
    public class Recorder
    {
        /// <summary>
        /// Public, since the emitted recorder subclasses in the dynamic assembly call Record.
        /// </summary>
        public readonly List<(string Name, byte[][] Args)> Calls = new();

        public void Record(string name, byte[][] args) => Calls.Add((name, args));

        /// <summary>
        /// The raw bytes of value in memory, the same layout DistinctBits produces for the types it
        /// builds byte by byte.
        /// </summary>
        public static byte[] Bits<T>(T value)
            where T : unmanaged
            => MemoryMarshal.AsBytes(new ReadOnlySpan<T>(in value)).ToArray();
    }

    /// <summary>
    /// Built once; every recorder type is defined in this one module, which can implement
    /// Stride.Video's internal interfaces.
    /// </summary>
    private static readonly ModuleBuilder RecorderModule = CreateRecorderModule();

    /// <summary>A dynamic module allowed to implement Stride.Video's internal interfaces (the runtime honours IgnoresAccessChecksToAttribute by name).</summary>
    private static ModuleBuilder CreateRecorderModule()
    {
        var assembly = AssemblyBuilder.DefineDynamicAssembly(new AssemblyName("CallerSideRecorders"), AssemblyBuilderAccess.Run);
        ModuleBuilder module = assembly.DefineDynamicModule("CallerSideRecorders");
        TypeBuilder attribute = module.DefineType("System.Runtime.CompilerServices.IgnoresAccessChecksToAttribute", TypeAttributes.Public | TypeAttributes.Sealed, typeof(Attribute));
        ILGenerator il = attribute.DefineConstructor(MethodAttributes.Public, CallingConventions.Standard, [typeof(string)]).GetILGenerator();
        il.Emit(OpCodes.Ldarg_0);
        // The attribute's constructor ignores its string argument and only calls Attribute's
        // protected base constructor; the runtime reads the argument from the attribute's
        // metadata.
        il.Emit(OpCodes.Call, typeof(Attribute).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, Type.EmptyTypes)!);
        il.Emit(OpCodes.Ret);
        // The name passed is the simple name of Stride.Video's assembly, the one that declares
        // IVTable.
        assembly.SetCustomAttribute(new CustomAttributeBuilder(attribute.CreateType().GetConstructor([typeof(string)])!, [typeof(IVTable).Assembly.GetName().Name!]));
        return module;
    }

    /// <summary>A <see cref="Recorder"/> implementing <paramref name="interfaceType"/> and the interfaces it extends, every method returning a default (S_OK).</summary>
    private static Recorder CreateRecorder(Type interfaceType)
    {
        // Named after the struct's full name, so that each struct gets its own recorder type in
        // the shared module.
        TypeBuilder type = RecorderModule.DefineType("Recorder_" + interfaceType.DeclaringType!.FullName, TypeAttributes.Public | TypeAttributes.Sealed, typeof(Recorder));
        MethodInfo record = typeof(Recorder).GetMethod(nameof(Recorder.Record))!, bits = typeof(Recorder).GetMethod(nameof(Recorder.Bits))!;
        int count = 0;
        // On an interface, GetInterfaces gives the interfaces it extends; the interface itself is
        // added so that every inherited method is implemented too.
        foreach (Type implemented in interfaceType.GetInterfaces().Append(interfaceType))
        {
            type.AddInterfaceImplementation(implemented);
            foreach (MethodInfo abstractMethod in implemented.GetMethods().Where(m => m.IsAbstract))
            {
                Type[] parameters = abstractMethod.GetParameters().Select(p => p.ParameterType).ToArray();
                // Private, final, new-slot methods with a counter in their names act as explicit
                // implementations, so same-named methods of different interfaces cannot clash;
                // DefineMethodOverride below binds each one to its interface method.
                MethodBuilder method = type.DefineMethod($"{implemented.DeclaringType!.Name}.{abstractMethod.Name}#{count++}", MethodAttributes.Private | MethodAttributes.Final | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.NewSlot, abstractMethod.ReturnType, parameters);
                ILGenerator il = method.GetILGenerator();
                il.Emit(OpCodes.Ldarg_0);
                il.Emit(OpCodes.Ldstr, abstractMethod.Name);
                il.Emit(OpCodes.Ldc_I4, parameters.Length);
                il.Emit(OpCodes.Newarr, typeof(byte[]));
                for (int i = 0; i < parameters.Length; i++)
                {
                    il.Emit(OpCodes.Dup);
                    il.Emit(OpCodes.Ldc_I4, i);
                    // Argument 0 is the recorder, so parameter i is argument i + 1.
                    il.Emit(OpCodes.Ldarg, (short)(i + 1));
                    if (parameters[i].IsPointer)
                    {
                        // Pointers are widened to ulong and recorded as 8 bytes.
                        il.Emit(OpCodes.Conv_U8);
                    }

                    il.Emit(OpCodes.Call, bits.MakeGenericMethod(parameters[i].IsPointer ? typeof(ulong) : parameters[i]));
                    il.Emit(OpCodes.Stelem_Ref);
                }

                il.Emit(OpCodes.Call, record);
                if (abstractMethod.ReturnType.IsPointer)
                {
                    // A pointer result is null.
                    il.Emit(OpCodes.Ldc_I4_0);
                    il.Emit(OpCodes.Conv_U);
                }
                else if (abstractMethod.ReturnType != typeof(void))
                {
                    // Any other result is the zeroed default of its type, which for HRESULT is 0,
                    // S_OK.
                    LocalBuilder result = il.DeclareLocal(abstractMethod.ReturnType);
                    il.Emit(OpCodes.Ldloca, result);
                    il.Emit(OpCodes.Initobj, abstractMethod.ReturnType);
                    il.Emit(OpCodes.Ldloc, result);
                }

                il.Emit(OpCodes.Ret);
                type.DefineMethodOverride(method, abstractMethod);
            }
        }

        return (Recorder)Activator.CreateInstance(type.CreateType())!;
    }
}
