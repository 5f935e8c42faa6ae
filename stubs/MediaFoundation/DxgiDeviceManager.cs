// Stand-in for Media Foundation's DXGI device manager (what MFCreateDXGIDeviceManager hands out): it keeps the device it is
// given and the handles it opened; no GPU is there, so the device is only handed back, never used.
using System;
using System.Collections.Generic;
using System.Threading;
using Windows.Win32.Foundation;
using Windows.Win32.Media.MediaFoundation;
using Windows.Win32.System.Com;
using static MediaFoundationStandIn.HResults;

namespace MediaFoundationStandIn;

internal sealed unsafe class DxgiDeviceManager(uint token) : IMFDXGIDeviceManager.Interface
{
    // Handles start at 0x1000 so that one handed to CloseHandle by mistake never closes a real file descriptor.
    private static long lastHandle = 0xFFF;

    private readonly Dictionary<nint, int> handles = new();
    private IUnknown* device;
    private int deviceGeneration;

    public HRESULT ResetDevice(IUnknown* pUnkDevice, uint resetToken)
    {
        if (pUnkDevice == null || resetToken != token)
        {
            return E_INVALIDARG;
        }

        pUnkDevice->AddRef();
        IUnknown* old;
        lock (handles)
        {
            old = device;
            device = pUnkDevice;
            deviceGeneration++;
        }

        if (old != null)
        {
            old->Release();
        }

        return S_OK;
    }

    public HRESULT OpenDeviceHandle(HANDLE* phDevice)
    {
        nint handle = (nint)Interlocked.Increment(ref lastHandle);
        lock (handles)
        {
            handles.Add(handle, deviceGeneration);
        }

        *phDevice = (HANDLE)handle;
        return S_OK;
    }

    public HRESULT CloseDeviceHandle(HANDLE hDevice)
    {
        lock (handles)
        {
            return handles.Remove(hDevice) ? S_OK : E_HANDLE;
        }
    }

    public HRESULT TestDevice(HANDLE hDevice)
    {
        lock (handles)
        {
            if (!handles.TryGetValue(hDevice, out int generation))
            {
                return E_HANDLE;
            }

            return generation == deviceGeneration ? S_OK : MF_E_DXGI_NEW_VIDEO_DEVICE;
        }
    }

    /// <summary>
    /// fBlock is ignored and the device is never held locked. In Media Foundation, a second lock on
    /// it waits or fails with MF_E_DXGI_VIDEO_DEVICE_LOCKED.
    /// </summary>
    public HRESULT LockDevice(HANDLE hDevice, Guid* riid, void** ppUnkDevice, BOOL fBlock)
    {
        lock (handles)
        {
            HRESULT hr = TestDevice(hDevice);
            if (hr.Failed)
            {
                return hr;
            }

            return device == null ? E_HANDLE : device->QueryInterface(riid, ppUnkDevice);
        }
    }

    public HRESULT UnlockDevice(HANDLE hDevice, BOOL fSaveState) => TestDevice(hDevice);

    public HRESULT GetVideoService(HANDLE hDevice, Guid* riid, void** ppService) => E_NOTIMPL;
}
