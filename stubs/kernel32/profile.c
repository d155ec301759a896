/* STAND-IN for the two INI-file functions of Windows' kernel32 that PIPOperations calls,
 * GetPrivateProfileString and WritePrivateProfileString, with their behaviour: sections and keys
 * match without regard to case, a missing key gives the default, a write creates the file, the
 * section and the key as needed, and a null value deletes the key (a null key the section).
 * Built into libkernel32.so and mapped in by PowerInteractPoint.exe.config. */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef struct { char **lines; int count; } ini;

static void load(const char *file, ini *f)
{
    char buf[4096];
    FILE *in = fopen(file, "r");
    f->lines = NULL;
    f->count = 0;
    if (!in) return;
    while (fgets(buf, sizeof buf, in)) {
        buf[strcspn(buf, "\r\n")] = 0;
        f->lines = realloc(f->lines, sizeof(char *) * (f->count + 1));
        f->lines[f->count++] = strdup(buf);
    }
    fclose(in);
}

static void release(ini *f)
{
    for (int i = 0; i < f->count; i++) free(f->lines[i]);
    free(f->lines);
}

static const char *skip(const char *s) { while (isspace((unsigned char)*s)) s++; return s; }

/* Is line the header of section name? */
static int is_section(const char *line, const char *name)
{
    const char *s = skip(line);
    size_t n = strlen(name);
    return *s == '[' && strncasecmp(s + 1, name, n) == 0 && s[1 + n] == ']';
}

static int is_any_section(const char *line) { return *skip(line) == '['; }

/* The value of line when its key is key, else NULL. */
static const char *value_of(const char *line, const char *key)
{
    const char *s = skip(line), *eq = strchr(s, '=');
    size_t n;
    if (!eq) return NULL;
    n = eq - s;
    while (n > 0 && isspace((unsigned char)s[n - 1])) n--;
    if (n != strlen(key) || strncasecmp(s, key, n) != 0) return NULL;
    return skip(eq + 1);
}

/* Index of the section header, or -1. */
static int find_section(ini *f, const char *app)
{
    for (int i = 0; i < f->count; i++) if (is_section(f->lines[i], app)) return i;
    return -1;
}

/* Index of the key's line within the section that starts at sec, or -1. */
static int find_key(ini *f, int sec, const char *key)
{
    for (int i = sec + 1; i < f->count && !is_any_section(f->lines[i]); i++)
        if (value_of(f->lines[i], key)) return i;
    return -1;
}

unsigned int GetPrivateProfileString(const char *app, const char *key, const char *def, char *out, unsigned int size, const char *file)
{
    ini f;
    const char *value = def ? def : "";
    int sec, line;
    size_t n;
    if (size == 0) return 0;
    load(file, &f);
    sec = app ? find_section(&f, app) : -1;
    line = sec >= 0 && key ? find_key(&f, sec, key) : -1;
    if (line >= 0) value = value_of(f.lines[line], key);
    n = strlen(value);
    while (n > 0 && isspace((unsigned char)value[n - 1])) n--;
    if (n > size - 1) n = size - 1;
    memcpy(out, value, n);
    out[n] = 0;
    release(&f);
    return (unsigned int)n;
}

static void insert(ini *f, int at, char *text)
{
    f->lines = realloc(f->lines, sizeof(char *) * (f->count + 1));
    memmove(f->lines + at + 1, f->lines + at, sizeof(char *) * (f->count - at));
    f->lines[at] = text;
    f->count++;
}

static void drop(ini *f, int at)
{
    free(f->lines[at]);
    memmove(f->lines + at, f->lines + at + 1, sizeof(char *) * (f->count - at - 1));
    f->count--;
}

int WritePrivateProfileString(const char *app, const char *key, const char *value, const char *file)
{
    ini f;
    int sec, line, end;
    FILE *out;
    char *text;
    if (!app) return 0;
    load(file, &f);
    sec = find_section(&f, app);
    if (sec < 0 && key && value) {
        text = malloc(strlen(app) + 3);
        sprintf(text, "[%s]", app);
        insert(&f, f.count, text);
        sec = f.count - 1;
    }
    if (sec >= 0) {
        for (end = sec + 1; end < f.count && !is_any_section(f.lines[end]); end++) ;
        if (!key) {
            while (end > sec) drop(&f, --end);
        } else {
            line = find_key(&f, sec, key);
            if (!value) {
                if (line >= 0) drop(&f, line);
            } else {
                text = malloc(strlen(key) + strlen(value) + 2);
                sprintf(text, "%s=%s", key, value);
                if (line >= 0) { free(f.lines[line]); f.lines[line] = text; }
                else {
                    /* after the section's last entry, before any blank lines that end it */
                    while (end > sec + 1 && *skip(f.lines[end - 1]) == 0) end--;
                    insert(&f, end, text);
                }
            }
        }
    }
    out = fopen(file, "w");
    if (!out) { release(&f); return 0; }
    for (int i = 0; i < f.count; i++) fprintf(out, "%s\r\n", f.lines[i]);
    fclose(out);
    release(&f);
    return 1;
}
