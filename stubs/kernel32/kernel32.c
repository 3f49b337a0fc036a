/*
 * Stand-in for the two kernel32 calls that Gardalor.DependenceLoader makes, so that LoadCom runs
 * on Linux under Mono. Linux has no kernel32; Mono resolves the SDK's DllImport names "kernel32"
 * and "Kernel32.dll" to libkernel32.so on the library path, and this file builds it:
 *   gcc -shared -fPIC -o libkernel32.so kernel32.c -ldl
 * LoadLibrary gets its path as UTF-16 (CharSet.Unicode) and opens it with dlopen;
 * GetProcAddress looks the name up with dlsym. Both give NULL on failure, as Windows does.
 */
#include <dlfcn.h>
#include <stdint.h>
#include <stdlib.h>

void *LoadLibraryW(const uint16_t *fileName)
{
    size_t length = 0;
    while (fileName[length])
        length++;

    /* UTF-16 to UTF-8; a surrogate pair makes one four-byte character. */
    char *path = malloc(length * 3 + 1);
    char *out = path;
    for (size_t i = 0; i < length; i++) {
        uint32_t c = fileName[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < length) {
            c = 0x10000 + ((c - 0xD800) << 10) + (fileName[++i] - 0xDC00);
        }
        if (c < 0x80) {
            *out++ = (char)c;
        } else if (c < 0x800) {
            *out++ = (char)(0xC0 | (c >> 6));
            *out++ = (char)(0x80 | (c & 0x3F));
        } else if (c < 0x10000) {
            *out++ = (char)(0xE0 | (c >> 12));
            *out++ = (char)(0x80 | ((c >> 6) & 0x3F));
            *out++ = (char)(0x80 | (c & 0x3F));
        } else {
            *out++ = (char)(0xF0 | (c >> 18));
            *out++ = (char)(0x80 | ((c >> 12) & 0x3F));
            *out++ = (char)(0x80 | ((c >> 6) & 0x3F));
            *out++ = (char)(0x80 | (c & 0x3F));
        }
    }
    *out = '\0';

    void *module = dlopen(path, RTLD_NOW);
    free(path);
    return module;
}

void *LoadLibrary(const uint16_t *fileName)
{
    return LoadLibraryW(fileName);
}

void *GetProcAddress(void *module, const char *procName)
{
    return dlsym(module, procName);
}
