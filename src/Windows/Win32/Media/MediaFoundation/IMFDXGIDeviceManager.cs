using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;

namespace Windows.Win32.Media.MediaFoundation
{

    [Guid("EB533D5D-2DB6-40F8-97A9-494692014F07")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.264+4d6898735f.RR")]
    [SupportedOSPlatform("windows8.0")]
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe partial struct IMFDXGIDeviceManager : IVTable<IMFDXGIDeviceManager, IMFDXGIDeviceManager.Vtbl>, IComIID
    {
        internal static readonly Guid IID_Guid = new(0xEB533D5D, 0x2DB6, 0x40F8, 0x97, 0xA9, 0x49, 0x46, 0x92, 0x01, 0x4F, 0x07);

        private void** lpVtbl;

        [OverloadResolutionPriority(1)]
        internal HRESULT QueryInterface(in Guid riid, out void* ppvObject)
        {
            fixed(void** ppvObjectLocal = &ppvObject)
            {
                fixed(Guid* riidLocal = &riid)
                {
                    return QueryInterface(riidLocal, ppvObjectLocal);
                }
            }
        }

        [OverloadResolutionPriority(1)]
        internal void CloseDeviceHandle(global::System.Runtime.InteropServices.SafeHandle hDevice)
        {
            bool hDevice_added_ref = false;
            try
            {
                HANDLE __hDevice;
                if (hDevice is not null)
                {
                    hDevice.DangerousAddRef(ref hDevice_added_ref);
                    __hDevice = (HANDLE)hDevice.DangerousGetHandle();
                }
                else
                {
                    throw new global::System.ArgumentNullException(nameof(hDevice));
                }
                
                CloseDeviceHandle(__hDevice);

            }
            finally
            {
                if (hDevice_added_ref)
                {
                    hDevice.DangerousRelease();
                }
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static HRESULT CloseDeviceHandle(IMFDXGIDeviceManager* pThis, HANDLE hDevice)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<IMFDXGIDeviceManager, Interface>(pThis, out var managed);
                if (hr.Failed)
                    return hr;

                var __result = managed.CloseDeviceHandle(hDevice);

                return __result;
            }
            catch (global::System.Exception ex)
            {
                return (HRESULT)ex.HResult;
            }
        }

        [OverloadResolutionPriority(1)]
        internal void GetVideoService(global::System.Runtime.InteropServices.SafeHandle hDevice, in Guid riid, out void* ppService)
        {
            bool hDevice_added_ref = false;
            try
            {
                fixed(void** ppServiceLocal = &ppService)
                {
                    fixed(Guid* riidLocal = &riid)
                    {
                        HANDLE __hDevice;
                        if (hDevice is not null)
                        {
                            hDevice.DangerousAddRef(ref hDevice_added_ref);
                            __hDevice = (HANDLE)hDevice.DangerousGetHandle();
                        }
                        else
                        {
                            throw new global::System.ArgumentNullException(nameof(hDevice));
                        }
                        
                        GetVideoService(__hDevice, riidLocal, ppServiceLocal);
                    }
                }

            }
            finally
            {
                if (hDevice_added_ref)
                {
                    hDevice.DangerousRelease();
                }
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static HRESULT GetVideoService(IMFDXGIDeviceManager* pThis, HANDLE hDevice, Guid* riid, void** ppService)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<IMFDXGIDeviceManager, Interface>(pThis, out var managed);
                if (hr.Failed)
                    return hr;

                var __result = managed.GetVideoService(hDevice, riid, ppService);

                return __result;
            }
            catch (global::System.Exception ex)
            {
                return (HRESULT)ex.HResult;
            }
        }

        [OverloadResolutionPriority(1)]
        internal void LockDevice(global::System.Runtime.InteropServices.SafeHandle hDevice, in Guid riid, out void* ppUnkDevice, BOOL fBlock)
        {
            bool hDevice_added_ref = false;
            try
            {
                fixed(void** ppUnkDeviceLocal = &ppUnkDevice)
                {
                    fixed(Guid* riidLocal = &riid)
                    {
                        HANDLE __hDevice;
                        if (hDevice is not null)
                        {
                            hDevice.DangerousAddRef(ref hDevice_added_ref);
                            __hDevice = (HANDLE)hDevice.DangerousGetHandle();
                        }
                        else
                        {
                            throw new global::System.ArgumentNullException(nameof(hDevice));
                        }
                        
                        LockDevice(__hDevice, riidLocal, ppUnkDeviceLocal, fBlock);
                    }
                }

            }
            finally
            {
                if (hDevice_added_ref)
                {
                    hDevice.DangerousRelease();
                }
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static HRESULT LockDevice(IMFDXGIDeviceManager* pThis, HANDLE hDevice, Guid* riid, void** ppUnkDevice, BOOL fBlock)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<IMFDXGIDeviceManager, Interface>(pThis, out var managed);
                if (hr.Failed)
                    return hr;

                var __result = managed.LockDevice(hDevice, riid, ppUnkDevice, fBlock);

                return __result;
            }
            catch (global::System.Exception ex)
            {
                return (HRESULT)ex.HResult;
            }
        }

        [OverloadResolutionPriority(1)]
        internal void OpenDeviceHandle(out global::Microsoft.Win32.SafeHandles.SafeFileHandle phDevice)
        {
            HANDLE phDeviceLocal;
            OpenDeviceHandle(&phDeviceLocal);

            phDevice = new global::Microsoft.Win32.SafeHandles.SafeFileHandle((nint)phDeviceLocal.Value, true);

        }

        [UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static HRESULT OpenDeviceHandle(IMFDXGIDeviceManager* pThis, HANDLE* phDevice)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<IMFDXGIDeviceManager, Interface>(pThis, out var managed);
                if (hr.Failed)
                    return hr;

                var __result = managed.OpenDeviceHandle(phDevice);

                return __result;
            }
            catch (global::System.Exception ex)
            {
                return (HRESULT)ex.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static HRESULT ResetDevice(IMFDXGIDeviceManager* pThis, IUnknown* pUnkDevice, uint resetToken)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<IMFDXGIDeviceManager, Interface>(pThis, out var managed);
                if (hr.Failed)
                    return hr;

                var __result = managed.ResetDevice(pUnkDevice, resetToken);

                return __result;
            }
            catch (global::System.Exception ex)
            {
                return (HRESULT)ex.HResult;
            }
        }

        [OverloadResolutionPriority(1)]
        internal void TestDevice(global::System.Runtime.InteropServices.SafeHandle hDevice)
        {
            bool hDevice_added_ref = false;
            try
            {
                HANDLE __hDevice;
                if (hDevice is not null)
                {
                    hDevice.DangerousAddRef(ref hDevice_added_ref);
                    __hDevice = (HANDLE)hDevice.DangerousGetHandle();
                }
                else
                {
                    throw new global::System.ArgumentNullException(nameof(hDevice));
                }
                
                TestDevice(__hDevice);

            }
            finally
            {
                if (hDevice_added_ref)
                {
                    hDevice.DangerousRelease();
                }
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static HRESULT TestDevice(IMFDXGIDeviceManager* pThis, HANDLE hDevice)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<IMFDXGIDeviceManager, Interface>(pThis, out var managed);
                if (hr.Failed)
                    return hr;

                var __result = managed.TestDevice(hDevice);

                return __result;
            }
            catch (global::System.Exception ex)
            {
                return (HRESULT)ex.HResult;
            }
        }

        [OverloadResolutionPriority(1)]
        internal void UnlockDevice(global::System.Runtime.InteropServices.SafeHandle hDevice, BOOL fSaveState)
        {
            bool hDevice_added_ref = false;
            try
            {
                HANDLE __hDevice;
                if (hDevice is not null)
                {
                    hDevice.DangerousAddRef(ref hDevice_added_ref);
                    __hDevice = (HANDLE)hDevice.DangerousGetHandle();
                }
                else
                {
                    throw new global::System.ArgumentNullException(nameof(hDevice));
                }
                
                UnlockDevice(__hDevice, fSaveState);

            }
            finally
            {
                if (hDevice_added_ref)
                {
                    hDevice.DangerousRelease();
                }
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static HRESULT UnlockDevice(IMFDXGIDeviceManager* pThis, HANDLE hDevice, BOOL fSaveState)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<IMFDXGIDeviceManager, Interface>(pThis, out var managed);
                if (hr.Failed)
                    return hr;

                var __result = managed.UnlockDevice(hDevice, fSaveState);

                return __result;
            }
            catch (global::System.Exception ex)
            {
                return (HRESULT)ex.HResult;
            }
        }

        internal HRESULT QueryInterface<T>(out T* ppv)
            where T : unmanaged
        {
            var riid = typeof(T).GUID;
            void* ppvLocal;
            var __result = QueryInterface(&riid, &ppvLocal);
            if (__result.Succeeded)
            {
                ppv = (T*)ppvLocal;
            }
            else
            {
                ppv = null;
            }

            return __result;
        }

        [ComImport]
        [Guid("EB533D5D-2DB6-40F8-97A9-494692014F07")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        [SupportedOSPlatform("windows8.0")]
        internal interface Interface
        {
            [PreserveSig]
            HRESULT CloseDeviceHandle(HANDLE hDevice);
            [PreserveSig]
            unsafe HRESULT GetVideoService(HANDLE hDevice, Guid* riid, void** ppService);
            [PreserveSig]
            unsafe HRESULT LockDevice(HANDLE hDevice, Guid* riid, void** ppUnkDevice, BOOL fBlock);
            [PreserveSig]
            unsafe HRESULT OpenDeviceHandle(HANDLE* phDevice);
            [PreserveSig]
            unsafe HRESULT ResetDevice(IUnknown* pUnkDevice, uint resetToken);
            [PreserveSig]
            HRESULT TestDevice(HANDLE hDevice);
            [PreserveSig]
            HRESULT UnlockDevice(HANDLE hDevice, BOOL fSaveState);
        }

        internal HRESULT QueryInterface(Guid* riid, void** ppvObject)
        {
            return ((delegate* unmanaged[Stdcall]<IMFDXGIDeviceManager*, global::System.Guid*, void**, HRESULT>)lpVtbl[0])((IMFDXGIDeviceManager*)Unsafe.AsPointer(ref this), riid, ppvObject);
        }

        internal uint AddRef()
        {
            return ((delegate* unmanaged[Stdcall]<IMFDXGIDeviceManager*, uint>)lpVtbl[1])((IMFDXGIDeviceManager*)Unsafe.AsPointer(ref this));
        }

        internal uint Release()
        {
            return ((delegate* unmanaged[Stdcall]<IMFDXGIDeviceManager*, uint>)lpVtbl[2])((IMFDXGIDeviceManager*)Unsafe.AsPointer(ref this));
        }

        internal void CloseDeviceHandle(HANDLE hDevice)
        {
            ((delegate* unmanaged[Stdcall]<IMFDXGIDeviceManager*, HANDLE, HRESULT>)lpVtbl[3])((IMFDXGIDeviceManager*)Unsafe.AsPointer(ref this), hDevice).ThrowOnFailure();
        }

        internal void GetVideoService(HANDLE hDevice, Guid* riid, void** ppService)
        {
            ((delegate* unmanaged[Stdcall]<IMFDXGIDeviceManager*, HANDLE, global::System.Guid*, void**, HRESULT>)lpVtbl[4])((IMFDXGIDeviceManager*)Unsafe.AsPointer(ref this), hDevice, riid, ppService).ThrowOnFailure();
        }

        internal void LockDevice(HANDLE hDevice, Guid* riid, void** ppUnkDevice, BOOL fBlock)
        {
            ((delegate* unmanaged[Stdcall]<IMFDXGIDeviceManager*, HANDLE, global::System.Guid*, void**, BOOL, HRESULT>)lpVtbl[5])((IMFDXGIDeviceManager*)Unsafe.AsPointer(ref this), hDevice, riid, ppUnkDevice, fBlock).ThrowOnFailure();
        }

        internal void OpenDeviceHandle(HANDLE* phDevice)
        {
            ((delegate* unmanaged[Stdcall]<IMFDXGIDeviceManager*, HANDLE*, HRESULT>)lpVtbl[6])((IMFDXGIDeviceManager*)Unsafe.AsPointer(ref this), phDevice).ThrowOnFailure();
        }

        internal void ResetDevice(IUnknown* pUnkDevice, uint resetToken)
        {
            ((delegate* unmanaged[Stdcall]<IMFDXGIDeviceManager*, IUnknown*, uint, HRESULT>)lpVtbl[7])((IMFDXGIDeviceManager*)Unsafe.AsPointer(ref this), pUnkDevice, resetToken).ThrowOnFailure();
        }

        internal void TestDevice(HANDLE hDevice)
        {
            ((delegate* unmanaged[Stdcall]<IMFDXGIDeviceManager*, HANDLE, HRESULT>)lpVtbl[8])((IMFDXGIDeviceManager*)Unsafe.AsPointer(ref this), hDevice).ThrowOnFailure();
        }

        internal void UnlockDevice(HANDLE hDevice, BOOL fSaveState)
        {
            ((delegate* unmanaged[Stdcall]<IMFDXGIDeviceManager*, HANDLE, BOOL, HRESULT>)lpVtbl[9])((IMFDXGIDeviceManager*)Unsafe.AsPointer(ref this), hDevice, fSaveState).ThrowOnFailure();
        }

        static ref readonly Guid IComIID.Guid => ref IID_Guid;

        static void IVTable<IMFDXGIDeviceManager, Vtbl>.PopulateVTable(Vtbl* vtable)
        {
            ComHelpers.PopulateIUnknown(vtable);
            vtable->CloseDeviceHandle_4 = &CloseDeviceHandle;
            vtable->GetVideoService_5 = &GetVideoService;
            vtable->LockDevice_6 = &LockDevice;
            vtable->OpenDeviceHandle_7 = &OpenDeviceHandle;
            vtable->ResetDevice_8 = &ResetDevice;
            vtable->TestDevice_9 = &TestDevice;
            vtable->UnlockDevice_10 = &UnlockDevice;
        }

        internal struct Vtbl
        {
            internal unsafe delegate* unmanaged[Stdcall]<IMFDXGIDeviceManager*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
            internal unsafe delegate* unmanaged[Stdcall]<IMFDXGIDeviceManager*, uint> AddRef_2;
            internal unsafe delegate* unmanaged[Stdcall]<IMFDXGIDeviceManager*, uint> Release_3;
            internal unsafe delegate* unmanaged[Stdcall]<IMFDXGIDeviceManager*, HANDLE, HRESULT> CloseDeviceHandle_4;
            internal unsafe delegate* unmanaged[Stdcall]<IMFDXGIDeviceManager*, HANDLE, global::System.Guid*, void**, HRESULT> GetVideoService_5;
            internal unsafe delegate* unmanaged[Stdcall]<IMFDXGIDeviceManager*, HANDLE, global::System.Guid*, void**, BOOL, HRESULT> LockDevice_6;
            internal unsafe delegate* unmanaged[Stdcall]<IMFDXGIDeviceManager*, HANDLE*, HRESULT> OpenDeviceHandle_7;
            internal unsafe delegate* unmanaged[Stdcall]<IMFDXGIDeviceManager*, IUnknown*, uint, HRESULT> ResetDevice_8;
            internal unsafe delegate* unmanaged[Stdcall]<IMFDXGIDeviceManager*, HANDLE, HRESULT> TestDevice_9;
            internal unsafe delegate* unmanaged[Stdcall]<IMFDXGIDeviceManager*, HANDLE, BOOL, HRESULT> UnlockDevice_10;
        }
    }
}
