/* Stands in for the CAM add-in's native module: it hands the add-in's application object to
   whoever asks (GetAppDispObj), once the CAM stand-in has registered it (SetAppDispObj). */
#include <stddef.h>

typedef struct IDispatchC
{
    struct
    {
        long (*QueryInterface)(struct IDispatchC *, const void *, void **);
        unsigned (*AddRef)(struct IDispatchC *);
        unsigned (*Release)(struct IDispatchC *);
    } *lpVtbl;
} IDispatchC;

static IDispatchC *g_pApp;

/* Takes over the reference that Marshal.GetIDispatchForObject handed to the caller. */
void SetAppDispObj(IDispatchC *pApp)
{
    if (g_pApp)
    {
        g_pApp->lpVtbl->Release(g_pApp);
    }
    g_pApp = pApp;
}

/* The caller owns the returned reference, as COM out parameters go. */
long GetAppDispObj(IDispatchC **ppApp)
{
    *ppApp = g_pApp;
    if (g_pApp == NULL)
    {
        return 0x80004005L; /* E_FAIL */
    }
    g_pApp->lpVtbl->AddRef(g_pApp);
    return 0;
}
