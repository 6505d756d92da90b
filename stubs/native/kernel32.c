/* Stands in for the three kernel32 calls of CWClient.CWNativeMethods. Mono maps kernel32.dll to
   __Internal, so these, preloaded with LD_PRELOAD, are what it binds. Strings arrive as UTF-8
   (CharSet.Auto is Ansi under Mono). Handles are dlopen handles. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdio.h>
#include <string.h>

static char g_szDllDirectory[4096];

int SetDllDirectory(const char *pPathName)
{
    snprintf(g_szDllDirectory, sizeof g_szDllDirectory, "%s", pPathName ? pPathName : "");
    return 1;
}

/* A bare file name is looked for in the directory SetDllDirectory named, then where dlopen looks. */
void *LoadLibrary(const char *pFileName)
{
    char szPath[8192];
    void *hModule = NULL;
    if (pFileName && !strchr(pFileName, '/') && g_szDllDirectory[0])
    {
        snprintf(szPath, sizeof szPath, "%s/%s", g_szDllDirectory, pFileName);
        hModule = dlopen(szPath, RTLD_NOW | RTLD_GLOBAL);
    }
    return hModule ? hModule : dlopen(pFileName, RTLD_NOW | RTLD_GLOBAL);
}

/* A null module (LoadLibrary failed) searches everything loaded, as the preloaded modules are. */
void *GetProcAddress(void *hModule, const char *pProcName)
{
    return dlsym(hModule ? hModule : RTLD_DEFAULT, pProcName);
}
