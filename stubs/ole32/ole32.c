/*
 * Stand-in for COM activation (the system's ole32), which Mono on Linux doesn't have. Built by gcc
 * into stubs/bin/libole32.so; Mono's runtime loads it as ole32 when `new` of a [ComImport] class
 * calls CoCreateInstance, once stubs/bin is on LD_LIBRARY_PATH.
 *
 * CoCreateInstance hands the CLSID and IID to the factory that managed code registered with
 * RegisterActivationFactory; with none registered the class is not registered.
 */
#include <stdint.h>
#include <stddef.h>

#define REGDB_E_CLASSNOTREG ((int32_t)0x80040154)

typedef struct
{
    uint32_t Data1;
    uint16_t Data2;
    uint16_t Data3;
    uint8_t Data4[8];
} GUID;

typedef int32_t (*activation_factory)(const GUID *clsid, const GUID *iid, void **ppv);

static activation_factory registered_factory;

void RegisterActivationFactory(activation_factory factory)
{
    registered_factory = factory;
}

int32_t CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **ppv)
{
    (void)outer;
    (void)context;
    *ppv = NULL;
    if (registered_factory == NULL)
        return REGDB_E_CLASSNOTREG;
    return registered_factory(clsid, iid, ppv);
}
