/* Stand-in for the CTAIS_AUX invoice printer COM server (POSPrint) and the COM activation (ole32 CoCreateInstance)
   Mono calls for `new POSPrintClass()`. The printer is a device: each job is appended as text to the file named by
   $CTAIS_AUX_PRINTER (default /tmp/CTAIS_AUX_print.txt). Build: gcc -shared -fPIC -Wl,-soname,ole32.dll -o libole32.so ctais_aux.c */
#include <stdint.h>
#include <stdlib.h>
#include <stdio.h>
#include <string.h>

typedef struct { uint32_t a; uint16_t b, c; uint8_t d[8]; } GUID;
typedef struct POSPrint { void **vtbl; int refs; } POSPrint;

static const GUID CLSID_POSPrint = {0x4F59D87C, 0x866F, 0x4622, {0x96, 0xB3, 0x57, 0x78, 0xE0, 0x28, 0xF8, 0x4A}};

static FILE *spool(void)
{
    const char *p = getenv("CTAIS_AUX_PRINTER");
    return fopen(p ? p : "/tmp/CTAIS_AUX_print.txt", "a");
}

static void put_bstr(FILE *f, const uint16_t *s)
{
    for (; s && *s; s++) {
        uint32_t c = *s;
        if (c >= 0xD800 && c < 0xDC00 && s[1] >= 0xDC00 && s[1] < 0xE000) { c = 0x10000 + ((c - 0xD800) << 10) + (*++s - 0xDC00); }
        if (c < 0x80) fputc(c, f);
        else if (c < 0x800) { fputc(0xC0 | c >> 6, f); fputc(0x80 | (c & 0x3F), f); }
        else if (c < 0x10000) { fputc(0xE0 | c >> 12, f); fputc(0x80 | (c >> 6 & 0x3F), f); fputc(0x80 | (c & 0x3F), f); }
        else { fputc(0xF0 | c >> 18, f); fputc(0x80 | (c >> 12 & 0x3F), f); fputc(0x80 | (c >> 6 & 0x3F), f); fputc(0x80 | (c & 0x3F), f); }
    }
    fputc('\n', f);
}

static int32_t QueryInterface(POSPrint *o, const GUID *iid, void **ppv) { *ppv = o; o->refs++; return 0; }
static uint32_t AddRef(POSPrint *o) { return ++o->refs; }
static uint32_t Release(POSPrint *o) { uint32_t r = --o->refs; if (!r) free(o); return r; }
static int32_t NotImpl(void) { return 0x80004001; }

static int32_t PrinterSetup(POSPrint *o, int16_t len, int16_t width, int32_t orient, int32_t *ret)
{
    FILE *f = spool();
    if (!f) return 0x80004005;
    fprintf(f, "PrinterSetup %d %d %d\n", len, width, orient);
    fclose(f);
    *ret = 0;
    return 0;
}

static int32_t Print(POSPrint *o, int16_t x, int16_t y, const uint16_t *content, const uint16_t *format, int32_t *ret)
{
    FILE *f = spool();
    if (!f) return 0x80004005;
    fprintf(f, "Print %d %d\n", x, y);
    put_bstr(f, content);
    put_bstr(f, format);
    fclose(f);
    *ret = 0;
    return 0;
}

static void *vtbl[] = { QueryInterface, AddRef, Release, NotImpl, NotImpl, NotImpl, NotImpl, PrinterSetup, Print, NotImpl };

int32_t CoCreateInstance(const GUID *clsid, void *outer, uint32_t ctx, const GUID *iid, void **ppv)
{
    *ppv = NULL;
    if (memcmp(clsid, &CLSID_POSPrint, sizeof(GUID)) != 0) return 0x80040154; /* REGDB_E_CLASSNOTREG */
    POSPrint *o = malloc(sizeof(POSPrint));
    o->vtbl = vtbl;
    o->refs = 1;
    *ppv = o;
    return 0;
}
