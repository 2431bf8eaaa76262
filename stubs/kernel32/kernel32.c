/* Stand-in for the Windows kernel32 profile (ini file) function that 038 DataImport.AccountDataExchange calls through
   P/Invoke (INIFileHelper): GetPrivateProfileStringA. Mono passes strings as UTF-8; sections and keys are matched
   without regard to ASCII case, blanks around keys and values are dropped and one pair of surrounding quotes is
   removed, as Windows does. Backslashes in the path are taken as '/'.
   Build: gcc -shared -fPIC -Wl,-soname,kernel32.dll -o libkernel32.so kernel32.c */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *trim(char *s)
{
    char *e;
    while (*s == ' ' || *s == '\t') s++;
    e = s + strlen(s);
    while (e > s && (e[-1] == ' ' || e[-1] == '\t' || e[-1] == '\r' || e[-1] == '\n')) *--e = 0;
    return s;
}

static int copy_out(const char *v, char *ret, int size)
{
    int n = (int)strlen(v);
    if (size <= 0) return 0;
    if (n > size - 1) n = size - 1;
    memcpy(ret, v, n);
    ret[n] = 0;
    return n;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *path)
{
    char file[4096], line[8192], *p;
    FILE *f;
    int in = 0, first = 1;
    if (!def) def = "";
    if (!path || !section || !key) return copy_out(def, ret, size);
    snprintf(file, sizeof file, "%s", path);
    for (p = file; *p; p++) if (*p == '\\') *p = '/';
    f = fopen(file, "rb");
    if (!f) return copy_out(def, ret, size);
    while (fgets(line, sizeof line, f)) {
        char *s = line, *eq, *k, *v;
        if (first && (unsigned char)s[0] == 0xEF && (unsigned char)s[1] == 0xBB && (unsigned char)s[2] == 0xBF) s += 3;
        first = 0;
        s = trim(s);
        if (*s == '[') {
            char *end = strchr(s, ']');
            if (end) *end = 0;
            in = strcasecmp(trim(s + 1), section) == 0;
            continue;
        }
        if (!in || *s == ';' || !(eq = strchr(s, '='))) continue;
        *eq = 0;
        k = trim(s);
        if (strcasecmp(k, key) != 0) continue;
        v = trim(eq + 1);
        size_t n = strlen(v);
        if (n >= 2 && (v[0] == '"' || v[0] == '\'') && v[n - 1] == v[0]) { v[n - 1] = 0; v++; }
        fclose(f);
        return copy_out(v, ret, size);
    }
    fclose(f);
    return copy_out(def, ret, size);
}
