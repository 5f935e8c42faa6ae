/* Stand-in for the Windows DLLs Stride.Video calls (MFPlat.dll, OLE32.dll, OLEAUT32.dll, KERNEL32.dll):
 * plain C exports with the same names, for a host that is not rebuilt. It decodes nothing and draws no
 * frame; the Media Foundation objects come from the managed creators that WindowsLoader.Setup hands in. */
#include <errno.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

#define EXPORT __attribute__((visibility("default")))

typedef int32_t HRESULT;
typedef int32_t BOOL;

typedef struct
{
    uint32_t data1;
    uint16_t data2;
    uint16_t data3;
    uint8_t data4[8];
} GUID;

typedef struct IUnknownVtbl
{
    HRESULT (*QueryInterface)(void *self, const GUID *riid, void **ppv);
    uint32_t (*AddRef)(void *self);
    uint32_t (*Release)(void *self);
} IUnknownVtbl;

typedef struct
{
    const IUnknownVtbl *lpVtbl;
} IUnknown;

#define S_OK ((HRESULT)0)
#define E_POINTER ((HRESULT)0x80004003)
#define E_UNEXPECTED ((HRESULT)0x8000FFFF)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)
#define MF_E_BAD_STARTUP_VERSION ((HRESULT)0xC00D36E3)
#define MF_VERSION 0x00020070u

static const GUID CLSID_MFMediaEngineClassFactory =
    { 0xB44392DA, 0x499B, 0x446B, { 0xA4, 0xCB, 0x00, 0x5F, 0xEA, 0xD0, 0xE6, 0xD5 } };

/* The managed creators: each hands out a new object as a COM pointer the caller owns. */
typedef HRESULT (*create_attributes_fn)(void **pp);
typedef HRESULT (*create_device_manager_fn)(uint32_t reset_token, void **pp);
typedef HRESULT (*create_byte_stream_fn)(void *stream, void **pp);
typedef HRESULT (*create_class_factory_fn)(void **pp_unknown);

static create_attributes_fn create_attributes;
static create_device_manager_fn create_device_manager;
static create_byte_stream_fn create_byte_stream;
static create_class_factory_fn create_class_factory;

static uint32_t last_reset_token;
static int32_t freed_strings;

EXPORT void MFStandInSetup(create_attributes_fn attributes, create_device_manager_fn device_manager,
                           create_byte_stream_fn byte_stream, create_class_factory_fn class_factory)
{
    create_attributes = attributes;
    create_device_manager = device_manager;
    create_byte_stream = byte_stream;
    create_class_factory = class_factory;
}

EXPORT int32_t MFStandInFreedStrings(void)
{
    return __atomic_load_n(&freed_strings, __ATOMIC_SEQ_CST);
}

/* MFPlat.dll */

EXPORT HRESULT MFStartup(uint32_t version, uint32_t flags)
{
    (void)flags;
    return version == MF_VERSION ? S_OK : MF_E_BAD_STARTUP_VERSION;
}

EXPORT HRESULT MFShutdown(void)
{
    return S_OK;
}

EXPORT HRESULT MFCreateAttributes(void **pp, uint32_t initial_size)
{
    (void)initial_size;
    if (pp == NULL)
    {
        return E_POINTER;
    }

    *pp = NULL;
    if (create_attributes == NULL)
    {
        return E_UNEXPECTED;
    }

    return create_attributes(pp);
}

EXPORT HRESULT MFCreateDXGIDeviceManager(uint32_t *reset_token, void **pp)
{
    if (reset_token == NULL || pp == NULL)
    {
        return E_POINTER;
    }

    *pp = NULL;
    if (create_device_manager == NULL)
    {
        return E_UNEXPECTED;
    }

    uint32_t token = __atomic_add_fetch(&last_reset_token, 1, __ATOMIC_SEQ_CST);
    HRESULT hr = create_device_manager(token, pp);
    if (hr >= 0)
    {
        *reset_token = token;
    }

    return hr;
}

EXPORT HRESULT MFCreateMFByteStreamOnStream(void *stream, void **pp)
{
    if (stream == NULL || pp == NULL)
    {
        return E_POINTER;
    }

    *pp = NULL;
    if (create_byte_stream == NULL)
    {
        return E_UNEXPECTED;
    }

    return create_byte_stream(stream, pp);
}

/* OLE32.dll */

EXPORT HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *riid, void **ppv)
{
    (void)outer;
    (void)context;
    if (clsid == NULL || riid == NULL || ppv == NULL)
    {
        return E_POINTER;
    }

    *ppv = NULL;
    if (memcmp(clsid, &CLSID_MFMediaEngineClassFactory, sizeof(GUID)) != 0)
    {
        return REGDB_E_CLASSNOTREG;
    }

    if (create_class_factory == NULL)
    {
        return E_UNEXPECTED;
    }

    IUnknown *unknown = NULL;
    HRESULT hr = create_class_factory((void **)&unknown);
    if (hr < 0)
    {
        return hr;
    }

    hr = unknown->lpVtbl->QueryInterface(unknown, riid, ppv);
    unknown->lpVtbl->Release(unknown);
    return hr;
}

/* OLEAUT32.dll: a BSTR as .NET allocates one on Unix is a malloc'd block whose string starts
 * sizeof(void*) bytes in (the length prefix sits just before the string). */

EXPORT void SysFreeString(void *bstr)
{
    if (bstr == NULL)
    {
        return;
    }

    free((char *)bstr - sizeof(void *));
    __atomic_add_fetch(&freed_strings, 1, __ATOMIC_SEQ_CST);
}

/* KERNEL32.dll: a handle here is a file descriptor; on failure errno stays set as the last error. */

EXPORT BOOL CloseHandle(void *handle)
{
    return close((int)(intptr_t)handle) == 0 ? 1 : 0;
}
