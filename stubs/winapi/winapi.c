/*
 * Stand-in for the Windows kernel32.dll and user32.dll functions that ClientManager imports with
 * [DllImport] (Program, Form_Stampe, CSharpMessaging.clsWindowMessaging, PelmeLin.Tools.NativeMethods
 * and the older PelmeLin forms). Mono sends those imports here through the <dllmap> entries of
 * ClientManager.exe.config.
 *
 * - CreateEvent/CloseHandle: event objects kept in this process; a name already in use gives the
 *   same object back (last error ERROR_ALREADY_EXISTS); closing an unknown or already closed handle
 *   fails (ERROR_INVALID_HANDLE), as on Windows.
 * - RegisterWindowMessage: one id per message name, in a range that no window message carries.
 *   There is no other window to talk to: PostMessage goes nowhere, SendMessage gets no answer,
 *   FindWindow and GetForegroundWindow find no window, window styles read as 0.
 * - LoadLibrary/GetProcAddress/FreeLibrary: dlopen/dlsym/dlclose. A Windows name such as
 *   "brandyexu-13.0.dll" that dlopen does not find is looked up as lib<name>.so (without ".dll"
 *   and version) in this library's folder.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define ERROR_INVALID_HANDLE 6
#define ERROR_ACCESS_DENIED 5
#define ERROR_ALREADY_EXISTS 183

typedef struct event {
    char *name;
    int manual, signaled, refs;
    struct event *next;
} event_t;

static event_t *events;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

void *CreateEvent(void *attributes, int manualReset, int initialState, const char *name)
{
    event_t *e;
    pthread_mutex_lock(&lock);
    for (e = events; name && e; e = e->next)
        if (e->name && strcmp(e->name, name) == 0) {
            e->refs++;
            pthread_mutex_unlock(&lock);
            errno = ERROR_ALREADY_EXISTS;
            return e;
        }
    e = calloc(1, sizeof *e);
    if (e) {
        e->name = name ? strdup(name) : NULL;
        e->manual = manualReset;
        e->signaled = initialState;
        e->refs = 1;
        e->next = events;
        events = e;
    }
    pthread_mutex_unlock(&lock);
    errno = 0;
    return e;
}

int CloseHandle(void *handle)
{
    event_t **p;
    pthread_mutex_lock(&lock);
    for (p = &events; *p; p = &(*p)->next)
        if (*p == handle) {
            event_t *e = *p;
            if (--e->refs == 0) {
                *p = e->next;
                free(e->name);
                free(e);
            }
            pthread_mutex_unlock(&lock);
            errno = 0;
            return 1;
        }
    pthread_mutex_unlock(&lock);
    errno = ERROR_INVALID_HANDLE;
    return 0;
}

/* Registered message ids: 0x7FFE0001 upwards, non-zero and within int. */
#define MESSAGE_BASE 0x7FFE0000
#define MESSAGE_MAX 256
static char *messages[MESSAGE_MAX];
static int message_count;

intptr_t RegisterWindowMessage(const char *name)
{
    int i;
    intptr_t id = 0;
    if (!name || !*name)
        return 0;
    pthread_mutex_lock(&lock);
    for (i = 0; i < message_count; i++)
        if (strcmp(messages[i], name) == 0)
            break;
    if (i == message_count && message_count < MESSAGE_MAX && (messages[i] = strdup(name)))
        message_count++;
    if (i < message_count)
        id = MESSAGE_BASE + i + 1;
    pthread_mutex_unlock(&lock);
    return id;
}

intptr_t PostMessage(intptr_t hwnd, intptr_t msg, int wParam, int lParam) { return 1; }
int SendMessage(int hwnd, unsigned int msg, int64_t wParam, int64_t lParam) { return 0; }
intptr_t FindWindow(const char *className, const char *windowName) { return 0; }
intptr_t GetForegroundWindow(void) { return 0; }
int GetWindowLong(intptr_t hwnd, int index) { return 0; }
int SetWindowLong(intptr_t hwnd, int index, int value) { return 0; }
int SetWindowPos(intptr_t hwnd, intptr_t after, int x, int y, int cx, int cy, unsigned int flags) { return 1; }

/* The process already writes to the terminal it was started from. */
int AttachConsole(int processId)
{
    errno = ERROR_ACCESS_DENIED;
    return 0;
}

void *LoadLibrary(const char *file)
{
    Dl_info self;
    char path[4096], base[256], *dot, *dash;
    const char *slash;
    void *h;
    if (!file)
        return NULL;
    if ((h = dlopen(file, RTLD_NOW)))
        return h;
    slash = strrchr(file, '\\');
    if (!slash)
        slash = strrchr(file, '/');
    snprintf(base, sizeof base, "%s", slash ? slash + 1 : file);
    if ((dot = strrchr(base, '.')) && strcasecmp(dot, ".dll") == 0)
        *dot = 0;
    if ((dash = strrchr(base, '-')) && strspn(dash + 1, "0123456789.") == strlen(dash + 1))
        *dash = 0;
    if (!dladdr((void *)LoadLibrary, &self) || !self.dli_fname)
        return NULL;
    snprintf(path, sizeof path, "%s", self.dli_fname);
    if ((dot = strrchr(path, '/')))
        dot[1] = 0;
    else
        path[0] = 0;
    snprintf(path + strlen(path), sizeof path - strlen(path), "lib%s.so", base);
    return dlopen(path, RTLD_NOW);
}

void *GetProcAddress(void *module, const char *name)
{
    return module && name ? dlsym(module, name) : NULL;
}

int FreeLibrary(void *module)
{
    return module && dlclose(module) == 0;
}
