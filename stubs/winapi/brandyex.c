/*
 * Stand-in for the brand DLLs brandyexu-13.0.dll (IDC4) and brandyexbu(-13.0).dll (CD blu): the
 * entry points PelmeLin.Tools.BrandyMgr_blu imports and PelmeLin.Tools.BrandyUnmanagedMgr loads.
 * Built twice by build.sh, as libbrandyexu.so and libbrandyexbu.so, with BRAND_DLL naming the
 * section of the brand settings file this library answers from.
 *
 * The brand settings file is the one named by the CLIENTMANAGER_BRAND environment variable, else
 * brand.xml in this library's folder (out/bin, the program's folder). It is the file the managed
 * BrandyManager stand-in reads: <brands><brand dll="brandyexu">...<key>value</key>...</brand>
 * <brand dll="brandyexbu">...</brand></brands>. A key missing from this library's section is taken
 * from the first section. Folders are relative to the brand file; an empty folder means the
 * program's folder. Strings go back as UTF-16 (CharSet.Unicode); colours as COLORREF (0x00BBGGRR).
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

#ifndef BRAND_DLL
#define BRAND_DLL "brandyexu"
#endif

typedef uint16_t wchar16;

/* Folder of this library, with a trailing '/'. */
static void self_dir(char *out, size_t n)
{
    Dl_info self;
    char *slash;
    out[0] = 0;
    if (dladdr((void *)self_dir, &self) && self.dli_fname)
        snprintf(out, n, "%s", self.dli_fname);
    if ((slash = strrchr(out, '/')))
        slash[1] = 0;
    else
        snprintf(out, n, "./");
}

static void brand_file(char *out, size_t n)
{
    const char *env = getenv("CLIENTMANAGER_BRAND");
    char dir[4096];
    if (env && *env) {
        if (env[0] == '/' || !getcwd(dir, sizeof dir))
            snprintf(out, n, "%s", env);
        else
            snprintf(out, n, "%s/%s", dir, env);
    } else {
        self_dir(dir, sizeof dir);
        snprintf(out, n, "%sbrand.xml", dir);
    }
}

static char *read_file(const char *path)
{
    FILE *f = fopen(path, "rb");
    char *text = NULL;
    long size;
    if (!f)
        return NULL;
    if (fseek(f, 0, SEEK_END) == 0 && (size = ftell(f)) >= 0 && fseek(f, 0, SEEK_SET) == 0
        && (text = malloc(size + 1))) {
        size = (long)fread(text, 1, size, f);
        text[size] = 0;
    }
    fclose(f);
    return text;
}

/* Looks for <key>text</key> or <key/> between from and to; copies the trimmed text. */
static int find_key(const char *from, const char *to, const char *key, char *out, size_t n)
{
    char open[128], empty[128], close[128];
    const char *p, *q;
    size_t len;
    snprintf(open, sizeof open, "<%s>", key);
    snprintf(empty, sizeof empty, "<%s/>", key);
    snprintf(close, sizeof close, "</%s>", key);
    for (p = from; p && p < to; p++) {
        if (strncmp(p, empty, strlen(empty)) == 0) {
            out[0] = 0;
            return 1;
        }
        if (strncmp(p, open, strlen(open)) == 0) {
            p += strlen(open);
            if (!(q = strstr(p, close)) || q > to)
                return 0;
            while (p < q && (*p == ' ' || *p == '\t' || *p == '\r' || *p == '\n'))
                p++;
            while (q > p && (q[-1] == ' ' || q[-1] == '\t' || q[-1] == '\r' || q[-1] == '\n'))
                q--;
            len = (size_t)(q - p) < n - 1 ? (size_t)(q - p) : n - 1;
            memcpy(out, p, len);
            out[len] = 0;
            return 1;
        }
    }
    return 0;
}

/* Value of a key of this library's section, else of the first section. */
static int brand_value(const char *key, char *out, size_t n, char *dir, size_t dirn)
{
    char file[4096], *text, *slash;
    const char *own, *first, *end;
    int found = 0;
    brand_file(file, sizeof file);
    if (dir) {
        snprintf(dir, dirn, "%s", file);
        if ((slash = strrchr(dir, '/')))
            slash[1] = 0;
        else
            snprintf(dir, dirn, "./");
    }
    if (!(text = read_file(file)))
        return 0;
    own = strstr(text, "<brand dll=\"" BRAND_DLL "\"");
    if (own && (end = strstr(own, "</brand>")))
        found = find_key(own, end, key, out, n);
    first = strstr(text, "<brand ");
    if (!found && first && (end = strstr(first, "</brand>")))
        found = find_key(first, end, key, out, n);
    free(text);
    return found;
}

/* Removes "." and ".." segments of an absolute path, in place. */
static void normalize(char *path)
{
    char *src = path, *dst = path;
    while (*src) {
        if (src[0] == '/' && src[1] == '.' && (src[2] == '/' || !src[2])) {
            src += 2;
        } else if (src[0] == '/' && src[1] == '.' && src[2] == '.' && (src[3] == '/' || !src[3])) {
            src += 3;
            while (dst > path && *--dst != '/')
                ;
        } else if (src[0] == '/' && src[1] == '/') {
            src++;
        } else {
            *dst++ = *src++;
        }
    }
    if (dst == path)
        *dst++ = '/';
    *dst = 0;
    if (dst > path + 1 && dst[-1] == '/')
        dst[-1] = 0;
}

/* A folder or file of the brand: relative to the brand file, empty for the program's folder. */
static int brand_path(const char *key, char *out, size_t n)
{
    char value[4096], dir[4096];
    if (!brand_value(key, value, sizeof value, dir, sizeof dir))
        return 0;
    if (!value[0])
        self_dir(out, n);
    else if (value[0] == '/')
        snprintf(out, n, "%s", value);
    else
        snprintf(out, n, "%s%s", dir, value);
    normalize(out);
    return 1;
}

/* UTF-8 to NUL-terminated UTF-16 in a buffer of len characters. */
static int put_string(const char *s, wchar16 *dst, int len)
{
    const unsigned char *p = (const unsigned char *)s;
    int i = 0;
    if (!dst || len <= 0)
        return 0;
    while (*p && i < len - 1) {
        uint32_t c = *p++;
        int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        if (more)
            c &= 0x3F >> more;
        while (more-- && (*p & 0xC0) == 0x80)
            c = (c << 6) | (*p++ & 0x3F);
        if (c >= 0x10000) {
            if (i + 2 > len - 1)
                break;
            c -= 0x10000;
            dst[i++] = (wchar16)(0xD800 | (c >> 10));
            dst[i++] = (wchar16)(0xDC00 | (c & 0x3FF));
        } else {
            dst[i++] = (wchar16)c;
        }
    }
    dst[i] = 0;
    return 1;
}

static uint8_t string_of(const char *key, wchar16 *dst, int len)
{
    char value[4096];
    return brand_value(key, value, sizeof value, NULL, 0) && put_string(value, dst, len);
}

static uint8_t path_of(const char *key, wchar16 *dst, int len)
{
    char value[4096];
    return brand_path(key, value, sizeof value) && put_string(value, dst, len);
}

uint8_t GetID(uint8_t *id)
{
    char value[64];
    if (!id || !brand_value("id", value, sizeof value, NULL, 0) || !value[0])
        return 0;
    *id = (uint8_t)atoi(value);
    return 1;
}

uint8_t GetDescription(wchar16 *dst, int len) { return string_of("description", dst, len); }
uint8_t GetLang(wchar16 *dst, int len) { return string_of("lang", dst, len); }
uint8_t GetRegistryKey(wchar16 *dst, int len) { return string_of("registryKey", dst, len); }
uint8_t GetLogo(wchar16 *dst, int len) { return path_of("logo", dst, len); }
uint8_t GetLogoEx(wchar16 *dst, int len) { return path_of("logo", dst, len); }

/* "#RRGGBB" to COLORREF 0x00BBGGRR. */
static int colorref(const char *key, uint32_t *out)
{
    char value[64];
    unsigned long rgb;
    char *end;
    if (!brand_value(key, value, sizeof value, NULL, 0) || value[0] != '#')
        return 0;
    rgb = strtoul(value + 1, &end, 16);
    if (*end || end - value != 7)
        return 0;
    *out = (uint32_t)(((rgb & 0xFF) << 16) | (rgb & 0xFF00) | ((rgb >> 16) & 0xFF));
    return 1;
}

uint8_t GetClockColor(uint32_t *text, uint32_t *back)
{
    return text && back && colorref("foreColor", text) && colorref("backColor", back);
}

/* Same order as PelmeLin.Tools.COMPONENT and BrandyManager.BRAND_Components. */
static const char *components[] = {
    "BRAND_COMPONENT_UNKNOWN", "BRAND_COMPONENT_COMMON", "BRAND_COMPONENT_CAR",
    "BRAND_COMPONENT_TRUCK", "BRAND_COMPONENT_BIKE", "BRAND_COMPONENT_AGRI", "BRAND_COMPONENT_MARINE"
};

uint8_t GetComponent(uint8_t *component)
{
    char value[64];
    uint8_t i;
    if (!component || !brand_value("component", value, sizeof value, NULL, 0))
        return 0;
    for (i = 0; i < sizeof components / sizeof *components; i++)
        if (strcmp(value, components[i]) == 0) {
            *component = i;
            return 1;
        }
    return 0;
}

/* CSIDL_BRAND ids of AbstractBrandyMgr; the per-family ids answer as the plain ones. */
static const char *csidl_key(int id)
{
    if (id == 18)
        return "installDirCommonBin";
    if (id >= 17 && id < 17 + 16 * 6)
        id = (id - 17) % 16 + 1;
    else if (id >= 273 && id < 273 + 16 * 6)
        id = (id - 273) % 16 + 257;
    switch (id) {
    case 0: case 1: return "installDir";
    case 2: return "installDirBin";
    case 3: return "installDirConf";
    case 4: return "installDirData";
    case 5: return "installDirLang";
    case 6: return "installDirSkinIni";
    case 7: return "installDirSkinImages";
    case 8: return "installDirSkinXml";
    case 257: return "dataDir";
    case 258: return "dataDirBin";
    case 259: return "dataDirConf";
    case 260: return "dataDirData";
    case 261: return "dataDirLog";
    case 262: return "dataDirTemp";
    case 263: return "dataDirLang";
    case 264: return "commonConfig";
    case 265: return "configurationWizard";
    case 266: return "dataXml";
    case 267: return "regXml";
    }
    return NULL;
}

uint8_t GetBrandPath(int csidl, wchar16 *dst, int len)
{
    const char *key = csidl_key(csidl);
    return key && path_of(key, dst, len);
}

/* The brand names no instrument languages. */
uint8_t GetInstrumentLangName(const wchar16 *instrument, const wchar16 *lang, wchar16 *dst, int len)
{
    return 0;
}

/* Nothing is held between calls: the brand file is read on each one. */
int FreeResources(void) { return 1; }
