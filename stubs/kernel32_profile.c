/*
 * Stand-in for the Windows profile API of KERNEL32.DLL (GetPrivateProfileString /
 * WritePrivateProfileString), which Mono does not provide. Loaded with LD_PRELOAD, so
 * Mono's lookup of the KERNEL32.DLL entry points finds these symbols in the process.
 * Reads and writes a real INI file ([section] / key=value lines, CRLF as Windows writes
 * them); the Windows path the program passes (<dir>\inidata.ini) is used with '/'.
 * Strings arrive as UTF-8, as Mono marshals them.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <stdint.h>

static char *unix_path(const char *name)
{
    char *p = strdup(name);
    for (char *c = p; *c; c++)
        if (*c == '\\') *c = '/';
    return p;
}

static char *read_all(const char *name)
{
    char *path = unix_path(name);
    FILE *f = fopen(path, "rb");
    free(path);
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    long n = ftell(f);
    fseek(f, 0, SEEK_SET);
    char *buf = malloc(n + 1);
    n = (long)fread(buf, 1, n, f);
    buf[n] = 0;
    fclose(f);
    return buf;
}

/* one line without its CR/LF, blanks around it cut off */
static void trim(const char *s, size_t n, const char **b, size_t *len)
{
    while (n && (s[n - 1] == '\r' || s[n - 1] == ' ' || s[n - 1] == '\t')) n--;
    while (n && (*s == ' ' || *s == '\t')) { s++; n--; }
    *b = s;
    *len = n;
}

static int is_section(const char *l, size_t n, const char *app)
{
    return n >= 2 && l[0] == '[' && l[n - 1] == ']' && strlen(app) == n - 2 && strncasecmp(l + 1, app, n - 2) == 0;
}

/* value of key=value when the line holds key, else NULL */
static const char *key_value(const char *l, size_t n, const char *key, size_t *vlen)
{
    const char *eq = memchr(l, '=', n);
    if (!eq) return NULL;
    const char *k; size_t klen;
    trim(l, eq - l, &k, &klen);
    if (klen != strlen(key) || strncasecmp(k, key, klen) != 0) return NULL;
    const char *v;
    trim(eq + 1, n - (eq + 1 - l), &v, vlen);
    return v;
}

uint32_t GetPrivateProfileString(const char *app, const char *key, const char *def,
                                 char *ret, uint32_t size, const char *file)
{
    const char *val = def ? def : "";
    size_t vlen = strlen(val);
    char *text = read_all(file);
    int in_app = 0;
    for (char *line = text; line && *line;) {
        char *end = strchr(line, '\n');
        size_t n = end ? (size_t)(end - line) : strlen(line);
        const char *l; size_t len;
        trim(line, n, &l, &len);
        if (len && l[0] == '[') in_app = is_section(l, len, app);
        else if (in_app) {
            size_t k;
            const char *v = key_value(l, len, key, &k);
            if (v) { val = v; vlen = k; break; }
        }
        line = end ? end + 1 : line + n;
    }
    if (size == 0) { free(text); return 0; }
    if (vlen > size - 1) vlen = size - 1;
    memmove(ret, val, vlen);
    ret[vlen] = 0;
    free(text);
    return (uint32_t)vlen;
}

uint32_t WritePrivateProfileString(const char *app, const char *key, const char *str, const char *file)
{
    char *text = read_all(file);
    char *path = unix_path(file);
    FILE *f = fopen(path, "wb");
    free(path);
    if (!f) { free(text); return 0; }
    int in_app = 0, done = 0;
    for (char *line = text; line && *line;) {
        char *end = strchr(line, '\n');
        size_t n = end ? (size_t)(end - line) : strlen(line);
        const char *l; size_t len;
        trim(line, n, &l, &len);
        if (len && l[0] == '[') {
            if (in_app && !done) { fprintf(f, "%s=%s\r\n", key, str); done = 1; }
            in_app = is_section(l, len, app);
        } else if (in_app && !done) {
            size_t k;
            if (key_value(l, len, key, &k)) {
                fprintf(f, "%s=%s\r\n", key, str);
                done = 1;
                line = end ? end + 1 : line + n;
                continue;
            }
        }
        fwrite(line, 1, end ? n + 1 : n, f);
        if (!end) fputs("\r\n", f);
        line = end ? end + 1 : line + n;
    }
    if (!done) {
        if (!in_app) fprintf(f, "[%s]\r\n", app);
        fprintf(f, "%s=%s\r\n", key, str);
    }
    fclose(f);
    free(text);
    return 1;
}
