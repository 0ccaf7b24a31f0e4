/*
 * Stand-in for the two kernel32 profile functions that INIReader calls through DllImport,
 * for machines without Windows (built to libkernel32.so beside INIReader.dll).
 * Strings come in UTF-16 (CharSet.Unicode); the INI file is read and written as UTF-8, the
 * encoding INIReader's readFile reads. Names match as readFile matches them: the line trimmed,
 * "[name]" a section, the key the trimmed text before the first '=', the value the trimmed rest.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef uint16_t wchar16;

/* UTF-16 to a new NUL-ended UTF-8 string; NULL stays NULL. */
static char *to_utf8(const wchar16 *s)
{
    size_t n = 0, i, o = 0;
    char *out;
    if (!s) return NULL;
    while (s[n]) n++;
    out = malloc(n * 3 + 1);
    for (i = 0; i < n; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        if (c < 0x80) out[o++] = (char)c;
        else if (c < 0x800) { out[o++] = 0xC0 | (c >> 6); out[o++] = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { out[o++] = 0xE0 | (c >> 12); out[o++] = 0x80 | ((c >> 6) & 0x3F); out[o++] = 0x80 | (c & 0x3F); }
        else { out[o++] = 0xF0 | (c >> 18); out[o++] = 0x80 | ((c >> 12) & 0x3F); out[o++] = 0x80 | ((c >> 6) & 0x3F); out[o++] = 0x80 | (c & 0x3F); }
    }
    out[o] = 0;
    return out;
}

/* UTF-8 bytes [s, s+len) into buf as UTF-16, at most size-1 units and NUL-ended; returns the units copied. */
static int to_utf16(const char *s, size_t len, wchar16 *buf, int size)
{
    const unsigned char *p = (const unsigned char *)s, *end = p + len;
    int o = 0;
    if (size <= 0) return 0;
    while (p < end) {
        uint32_t c = *p++;
        int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        if (more) c &= 0x3F >> more;
        while (more-- > 0 && p < end) c = (c << 6) | (*p++ & 0x3F);
        if (c >= 0x10000) {
            if (o + 2 > size - 1) break;
            c -= 0x10000;
            buf[o++] = 0xD800 + (c >> 10);
            buf[o++] = 0xDC00 + (c & 0x3FF);
        } else {
            if (o + 1 > size - 1) break;
            buf[o++] = (wchar16)c;
        }
    }
    buf[o] = 0;
    return o;
}

static char *read_file(const char *path, size_t *len)
{
    FILE *f = fopen(path, "rb");
    char *data;
    long n;
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    fseek(f, 0, SEEK_SET);
    data = malloc(n + 1);
    *len = fread(data, 1, n, f);
    data[*len] = 0;
    fclose(f);
    return data;
}

static int is_space(char c) { return c == ' ' || c == '\t' || c == '\r' || c == '\n' || c == '\v' || c == '\f'; }

static void trim(const char **b, const char **e)
{
    while (*b < *e && is_space(**b)) (*b)++;
    while (*e > *b && is_space((*e)[-1])) (*e)--;
}

static int equals(const char *b, const char *e, const char *s)
{
    return (size_t)(e - b) == strlen(s) && memcmp(b, s, e - b) == 0;
}

/*
 * Walks the lines of data. Sets *in_section to the end of the last line inside [section]
 * (or NULL when the section is missing), and returns the line holding key there, or NULL;
 * *value_b and *value_e get the key's value, *line_e the end of that line.
 */
static const char *find(const char *data, size_t len, const char *section, const char *key,
                        const char **in_section, const char **value_b, const char **value_e, const char **line_e)
{
    const char *line = data, *end = data + len;
    int inside = 0;
    *in_section = NULL;
    while (line < end) {
        const char *next = memchr(line, '\n', end - line);
        const char *b = line, *e;
        next = next ? next + 1 : end;
        e = next;
        trim(&b, &e);
        if (b < e && *b == '[' && e[-1] == ']') {
            inside = equals(b + 1, e - 1, section);
            if (inside) *in_section = next;
        } else if (inside && b < e) {
            const char *eq = memchr(b, '=', e - b);
            *in_section = next;
            if (eq && eq > b) {
                const char *kb = b, *ke = eq;
                trim(&kb, &ke);
                if (equals(kb, ke, key)) {
                    *value_b = eq + 1;
                    *value_e = e;
                    trim(value_b, value_e);
                    *line_e = next;
                    return line;
                }
            }
        }
        line = next;
    }
    return NULL;
}

int GetPrivateProfileStringW(const wchar16 *section, const wchar16 *key, const wchar16 *def,
                             wchar16 *buffer, int size, const wchar16 *path)
{
    char *p = to_utf8(path), *s = to_utf8(section), *k = to_utf8(key);
    char *d = def ? to_utf8(def) : NULL;
    size_t len = 0;
    char *data = p ? read_file(p, &len) : NULL;
    const char *in_section, *vb, *ve, *le;
    int n;
    if (data && s && k && find(data, len, s, k, &in_section, &vb, &ve, &le))
        n = to_utf16(vb, ve - vb, buffer, size);
    else
        n = to_utf16(d ? d : "", d ? strlen(d) : 0, buffer, size);
    free(p); free(s); free(k); free(d); free(data);
    return n;
}

int WritePrivateProfileStringW(const wchar16 *section, const wchar16 *key, const wchar16 *value,
                               const wchar16 *path)
{
    char *p = to_utf8(path), *s = to_utf8(section), *k = to_utf8(key), *v = value ? to_utf8(value) : strdup("");
    size_t len = 0;
    char *data = p ? read_file(p, &len) : NULL;
    const char *in_section, *vb, *ve, *le, *line, *cut;
    FILE *f;
    int ok = 0;
    if (!data) data = calloc(1, 1);
    if (p && s && k && (f = fopen(p, "wb"))) {
        line = find(data, len, s, k, &in_section, &vb, &ve, &le);
        if (line) {                         /* replace the key's line */
            fwrite(data, 1, line - data, f);
            fprintf(f, "%s=%s\n", k, v);
            fwrite(le, 1, data + len - le, f);
        } else if (in_section) {            /* add the key at the section's end */
            cut = in_section;
            fwrite(data, 1, cut - data, f);
            if (cut > data && cut[-1] != '\n') fputc('\n', f);
            fprintf(f, "%s=%s\n", k, v);
            fwrite(cut, 1, data + len - cut, f);
        } else {                            /* add the section at the file's end */
            fwrite(data, 1, len, f);
            if (len > 0 && data[len - 1] != '\n') fputc('\n', f);
            fprintf(f, "[%s]\n%s=%s\n", s, k, v);
        }
        ok = fclose(f) == 0;
    }
    free(p); free(s); free(k); free(v); free(data);
    return ok;
}
