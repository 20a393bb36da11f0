/* Stand-in for the kernel32.dll calls that the program makes, which Linux does not have.
 * Mono reaches it through the dllmap in the program's config. Only the calls made are here. */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* The temp folder with a trailing slash, as Path.GetTempPath gives it under Mono. */
int GetTempPath(int nSize, char *buffer)
{
    const char *dir = getenv("TMPDIR");
    char path[4096];
    int len;
    if (dir == NULL || *dir == '\0')
        dir = "/tmp";
    len = snprintf(path, sizeof path, "%s%s", dir, dir[strlen(dir) - 1] == '/' ? "" : "/");
    if (len >= nSize)
        return len + 1;
    strcpy(buffer, path);
    return len;
}

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s))
        s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1]))
        *--end = '\0';
    return s;
}

static int copy_out(const char *value, char *buffer, int nSize)
{
    int len = (int)strlen(value);
    if (nSize <= 0)
        return 0;
    if (len > nSize - 1)
        len = nSize - 1;
    memcpy(buffer, value, len);
    buffer[len] = '\0';
    return len;
}

/* Reads "key = value" from the [section] of an ini file; names match without regard to case. */
int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *buffer, int nSize, const char *fileName)
{
    char line[4096];
    int inSection = 0;
    FILE *file = fopen(fileName, "r");
    if (file != NULL) {
        while (fgets(line, sizeof line, file) != NULL) {
            char *text = trim(line), *eq;
            if (*text == '[') {
                char *close = strchr(text, ']');
                if (close != NULL)
                    *close = '\0';
                inSection = strcasecmp(trim(text + 1), section) == 0;
            } else if (inSection && *text != ';' && (eq = strchr(text, '=')) != NULL) {
                *eq = '\0';
                if (strcasecmp(trim(text), key) == 0) {
                    fclose(file);
                    return copy_out(trim(eq + 1), buffer, nSize);
                }
            }
        }
        fclose(file);
    }
    return copy_out(def != NULL ? def : "", buffer, nSize);
}

/* Language IDs from the POSIX locale names; a locale with no ID here is the invariant one. */
static const struct { const char *name; int lcid; } lcids[] = {
    {"en_US", 0x0409}, {"en_GB", 0x0809}, {"en_AU", 0x0C09}, {"en_CA", 0x1009},
    {"de_DE", 0x0407}, {"de_CH", 0x0807}, {"de_AT", 0x0C07}, {"fr_FR", 0x040C},
    {"fr_CA", 0x0C0C}, {"es_ES", 0x0C0A}, {"es_MX", 0x080A}, {"it_IT", 0x0410},
    {"pt_BR", 0x0416}, {"pt_PT", 0x0816}, {"nl_NL", 0x0413}, {"sv_SE", 0x041D},
    {"pl_PL", 0x0415}, {"ru_RU", 0x0419}, {"ja_JP", 0x0411}, {"ko_KR", 0x0412},
    {"zh_CN", 0x0804}, {"zh_TW", 0x0404}};

static int locale_lcid(const char *locale)
{
    size_t i, n = sizeof lcids / sizeof lcids[0];
    if (locale == NULL)
        return 0x007F;
    for (i = 0; i < n; i++)
        if (strncmp(locale, lcids[i].name, 5) == 0)
            return lcids[i].lcid;
    for (i = 0; i < n; i++)
        if (strncmp(locale, lcids[i].name, 2) == 0 && !isalpha((unsigned char)locale[2]))
            return lcids[i].lcid;
    return 0x007F;
}

static const char *env_locale(const char *category)
{
    const char *names[] = {"LC_ALL", category, "LANG"};
    int i;
    for (i = 0; i < 3; i++) {
        const char *value = getenv(names[i]);
        if (value != NULL && *value != '\0')
            return value;
    }
    return NULL;
}

int GetUserDefaultUILanguage(void)
{
    return locale_lcid(env_locale("LC_MESSAGES"));
}

int GetThreadLocale(void)
{
    return locale_lcid(env_locale("LC_TIME"));
}

/* The machine's LANG from its locale settings file. */
int GetSystemDefaultUILanguage(void)
{
    const char *files[] = {"/etc/default/locale", "/etc/locale.conf"};
    char line[256];
    int i;
    for (i = 0; i < 2; i++) {
        FILE *file = fopen(files[i], "r");
        if (file == NULL)
            continue;
        while (fgets(line, sizeof line, file) != NULL) {
            char *text = trim(line);
            if (strncmp(text, "LANG=", 5) == 0) {
                fclose(file);
                text += 5;
                if (*text == '"')
                    text++;
                return locale_lcid(text);
            }
        }
        fclose(file);
    }
    return 0x007F;
}
