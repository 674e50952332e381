/*
 * Stand-in for the two kernel32 calls that the CPS makes and that Mono lacks:
 * GetPrivateProfileString and WritePrivateProfileString on an INI file
 * ("[section]" headers and "key=value" lines). Built as libkernel32.so beside
 * the exe. Mono hands strings in as UTF-8; the path may use backslashes.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <ctype.h>

static char *unix_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

static char *read_all(const char *path)
{
    FILE *f = fopen(path, "rb");
    char *buf;
    long n;
    if (!f)
        return NULL;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    fseek(f, 0, SEEK_SET);
    buf = malloc(n + 1);
    n = (long)fread(buf, 1, n, f);
    buf[n] = 0;
    fclose(f);
    return buf;
}

static char *trim(char *s)
{
    char *e;
    while (isspace((unsigned char)*s))
        s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1]))
        *--e = 0;
    return s;
}

/* Finds key in section; copies its value to out. Returns 1 when found. */
static int lookup(char *text, const char *section, const char *key, char *out, size_t size)
{
    int in_section = 0;
    char *line = strtok(text, "\n");
    for (; line; line = strtok(NULL, "\n")) {
        char *t = trim(line), *eq;
        if (*t == '[') {
            char *end = strchr(t, ']');
            if (end)
                *end = 0;
            in_section = strcmp(t + 1, section) == 0;
        } else if (in_section && (eq = strchr(t, '=')) != NULL) {
            *eq = 0;
            if (strcmp(trim(t), key) == 0) {
                snprintf(out, size, "%s", trim(eq + 1));
                return 1;
            }
        }
    }
    return 0;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *file)
{
    char *path = unix_path(file), *text = read_all(path);
    if (!text || !lookup(text, section, key, ret, (size_t)size))
        snprintf(ret, (size_t)size, "%s", def ? def : "");
    free(text);
    free(path);
    return (int)strlen(ret);
}

long WritePrivateProfileString(const char *section, const char *key, const char *val,
                               const char *file)
{
    char *path = unix_path(file), *text = read_all(path), *line, *next;
    FILE *f = fopen(path, "wb");
    int in_section = 0, done = 0, seen = 0;
    if (!f) {
        free(text);
        free(path);
        return 0;
    }
    for (line = text; line && *line; line = next) {
        char copy[1024], *t;
        next = strchr(line, '\n');
        if (next)
            *next++ = 0;
        snprintf(copy, sizeof copy, "%s", line);
        t = trim(copy);
        if (*t == '[') {
            if (in_section && !done) {
                fprintf(f, "%s=%s\n", key, val);
                done = 1;
            }
            t[strcspn(t, "]")] = 0;
            in_section = strcmp(t + 1, section) == 0;
            seen |= in_section;
        } else if (in_section && !done && strchr(t, '=')) {
            *strchr(t, '=') = 0;
            if (strcmp(trim(t), key) == 0) {
                fprintf(f, "%s=%s\n", key, val);
                done = 1;
                continue;
            }
        }
        fprintf(f, "%s\n", line);
    }
    if (!done) {
        if (!seen)
            fprintf(f, "[%s]\n", section);
        fprintf(f, "%s=%s\n", key, val);
    }
    fclose(f);
    free(text);
    free(path);
    return 1;
}
