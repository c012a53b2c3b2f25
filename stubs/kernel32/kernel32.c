/*
 * Stand-in for the two kernel32 calls that IniIO/src/INI.cs makes, WritePrivateProfileStringW
 * and GetPrivateProfileStringW, which do not exist off Windows. Built by IniIO.csproj with gcc as
 * libkernel32.so beside the program, where Mono's DllImport("kernel32") finds it.
 * Strings arrive as UTF-16 (CharSet.Unicode); INI files are read and written as UTF-8.
 * Sections and keys match without regard to ASCII case, as on Windows.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <ctype.h>

static char *to_utf8(const uint16_t *w)
{
    size_t n = 0, o = 0;
    while (w[n]) n++;
    char *s = malloc(n * 3 + 1);
    for (size_t i = 0; i < n; i++) {
        uint32_t c = w[i];
        if (c >= 0xD800 && c < 0xDC00 && w[i + 1] >= 0xDC00 && w[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (w[++i] - 0xDC00);
        if (c < 0x80) s[o++] = c;
        else if (c < 0x800) { s[o++] = 0xC0 | c >> 6; s[o++] = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { s[o++] = 0xE0 | c >> 12; s[o++] = 0x80 | (c >> 6 & 0x3F); s[o++] = 0x80 | (c & 0x3F); }
        else { s[o++] = 0xF0 | c >> 18; s[o++] = 0x80 | (c >> 12 & 0x3F); s[o++] = 0x80 | (c >> 6 & 0x3F); s[o++] = 0x80 | (c & 0x3F); }
    }
    s[o] = 0;
    return s;
}

/* Copies UTF-8 text into a UTF-16 buffer of size units with its terminator; returns the units copied. */
static int to_utf16(const char *s, size_t len, uint16_t *buf, int size)
{
    int o = 0;
    const unsigned char *p = (const unsigned char *)s, *end = p + len;
    if (size <= 0) return 0;
    while (p < end) {
        uint32_t c = *p++;
        if (c >= 0xF0 && p + 2 < end) { c = (c & 7) << 18 | (p[0] & 0x3F) << 12 | (p[1] & 0x3F) << 6 | (p[2] & 0x3F); p += 3; }
        else if (c >= 0xE0 && p + 1 < end) { c = (c & 15) << 12 | (p[0] & 0x3F) << 6 | (p[1] & 0x3F); p += 2; }
        else if (c >= 0xC0 && p < end) { c = (c & 31) << 6 | (p[0] & 0x3F); p += 1; }
        int units = c >= 0x10000 ? 2 : 1;
        if (o + units > size - 1) break;
        if (units == 2) { c -= 0x10000; buf[o++] = 0xD800 + (c >> 10); buf[o++] = 0xDC00 + (c & 0x3FF); }
        else buf[o++] = c;
    }
    buf[o] = 0;
    return o;
}

/* The file's path: the profile functions take '\\' as a separator as well; no file name stays NULL. */
static char *path_of(const uint16_t *file)
{
    char *path = file ? to_utf8(file) : NULL;
    for (char *p = path; p && *p; p++)
        if (*p == '\\') *p = '/';
    return path;
}

static char *read_file(const char *path, size_t *len)
{
    FILE *f = path ? fopen(path, "rb") : NULL;
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    long n = ftell(f);
    fseek(f, 0, SEEK_SET);
    char *s = malloc(n + 1);
    *len = fread(s, 1, n, f);
    s[*len] = 0;
    fclose(f);
    return s;
}

/* Trims blanks from both ends of [*b, *e). */
static void trim(const char **b, const char **e)
{
    while (*b < *e && isspace((unsigned char)**b)) (*b)++;
    while (*e > *b && isspace((unsigned char)(*e)[-1])) (*e)--;
}

static int same(const char *b, const char *e, const char *name)
{
    size_t n = strlen(name);
    if ((size_t)(e - b) != n) return 0;
    for (size_t i = 0; i < n; i++)
        if (tolower((unsigned char)b[i]) != tolower((unsigned char)name[i])) return 0;
    return 1;
}

/*
 * Looks for key in section. Sets *sec_end to where the section's last line ends (or NULL when the
 * section is missing), and line, line_end, val, val_end to the key's line and trimmed value.
 */
static int find(const char *text, const char *section, const char *key, const char **sec_end,
                const char **line, const char **line_end, const char **val, const char **val_end)
{
    int in = 0;
    *sec_end = NULL;
    for (const char *p = text; *p; ) {
        const char *e = strchr(p, '\n');
        const char *next = e ? e + 1 : p + strlen(p);
        const char *b = p, *t = e ? e : next;
        trim(&b, &t);
        if (b < t && *b == '[') {
            const char *c = memchr(b, ']', t - b);
            const char *nb = b + 1, *ne = c ? c : t;
            trim(&nb, &ne);
            in = same(nb, ne, section);
            if (in) *sec_end = next;
        } else if (in) {
            if (b < t) *sec_end = next;
            const char *eq = memchr(b, '=', t - b);
            if (eq && *b != ';') {
                const char *kb = b, *ke = eq;
                trim(&kb, &ke);
                if (same(kb, ke, key)) {
                    *line = p; *line_end = next; *val = eq + 1; *val_end = t;
                    trim(val, val_end);
                    return 1;
                }
            }
        }
        p = next;
    }
    return 0;
}

int GetPrivateProfileStringW(const uint16_t *app, const uint16_t *key, const uint16_t *def,
                             uint16_t *buf, int size, const uint16_t *file)
{
    char *path = path_of(file), *section = to_utf8(app), *name = to_utf8(key);
    size_t len = 0;
    char *text = read_file(path, &len);
    const char *sec_end, *line, *line_end, *val, *val_end;
    int n;
    if (text && find(text, section, name, &sec_end, &line, &line_end, &val, &val_end)) {
        if (val_end - val >= 2 && (*val == '"' || *val == '\'') && val_end[-1] == *val) { val++; val_end--; }
        n = to_utf16(val, val_end - val, buf, size);
    } else {
        static const uint16_t none[1] = { 0 };
        char *d = to_utf8(def ? def : none);
        const char *b = d, *e = d + strlen(d);
        trim(&b, &e);
        n = to_utf16(b, e - b, buf, size);
        free(d);
    }
    free(text); free(path); free(section); free(name);
    return n;
}

int WritePrivateProfileStringW(const uint16_t *app, const uint16_t *key, const uint16_t *str, const uint16_t *file)
{
    char *path = path_of(file), *section = to_utf8(app), *name = to_utf8(key), *value = to_utf8(str);
    size_t len = 0;
    char *text = read_file(path, &len);
    if (!text) text = calloc(1, 1);
    const char *sec_end, *line, *line_end, *val, *val_end;
    const char *head_end, *tail;
    size_t extra = strlen(section) + strlen(name) + strlen(value) + 16;
    char *entry = malloc(extra), *out = malloc(len + extra);
    if (find(text, section, name, &sec_end, &line, &line_end, &val, &val_end)) {
        head_end = line; tail = line_end;
        snprintf(entry, extra, "%s=%s\n", name, value);
    } else if (sec_end) {
        head_end = tail = sec_end;
        snprintf(entry, extra, "%s%s=%s\n", sec_end[-1] == '\n' ? "" : "\n", name, value);
    } else {
        head_end = tail = text + len;
        snprintf(entry, extra, "%s[%s]\n%s=%s\n", len && text[len - 1] != '\n' ? "\n" : "", section, name, value);
    }
    size_t o = head_end - text;
    memcpy(out, text, o);
    memcpy(out + o, entry, strlen(entry));
    o += strlen(entry);
    memcpy(out + o, tail, text + len - tail);
    o += text + len - tail;
    FILE *f = path ? fopen(path, "wb") : NULL;
    int ok = f && fwrite(out, 1, o, f) == o;
    if (f) fclose(f);
    free(out); free(entry); free(text); free(path); free(section); free(name); free(value);
    return ok;
}
