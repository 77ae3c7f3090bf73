/* Stand-in for the Windows natives (kernel32, user32, winusb, setupapi, msvcr90, msvcp90, msvcm90)
 * that the FastScan module's own code calls, for a 32-bit Linux process under Mono. Each function
 * does that native's work on this platform; FastScan.dll.config maps the Windows names to this
 * library. abort comes from the C library itself, which this library loads. */
#define _GNU_SOURCE
#include <errno.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

#if defined(__i386__)
#define WINAPI __attribute__((stdcall))
#define THISCALL __attribute__((thiscall))
#else
#define WINAPI
#define THISCALL
#endif

/* The host raises the unload: under Mono it calls Module1.OnAppDomainExit itself. */
void RegisterModuleUninitializer(void *handler) { (void)handler; }

static uintptr_t cookie;

__attribute__((constructor)) static void init_cookie(void) {
    cookie = ((uintptr_t)getpid() * 2654435761u) ^ (uintptr_t)time(NULL) ^ (uintptr_t)&cookie;
}

void *_encode_pointer(void *p) { return (void *)((uintptr_t)p ^ cookie); }
void *_decode_pointer(void *p) { return (void *)((uintptr_t)p ^ cookie); }

void _cexit(void) { fflush(NULL); }

static pthread_mutex_t locks[64] = { [0 ... 63] = PTHREAD_RECURSIVE_MUTEX_INITIALIZER_NP };

void AcquireLock(int n) { pthread_mutex_lock(&locks[n]); }
void ReleaseLock(int n) { pthread_mutex_unlock(&locks[n]); }

void *new(unsigned size) { return malloc(size ? size : 1); }
void delete(void *p) { free(p); }
void *AllocateMemory(unsigned size) { return malloc(size ? size : 1); }
void FreeMemory(void *p) { free(p); }

int memmove_s(void *dest, unsigned size, const void *src, unsigned count) {
    if (count == 0) return 0;
    if (dest == NULL || src == NULL) return EINVAL;
    if (size < count) return ERANGE;
    memmove(dest, src, count);
    return 0;
}

int WINAPI InterlockedIncrement(int *value) { return __atomic_add_fetch(value, 1, __ATOMIC_SEQ_CST); }
int WINAPI InterlockedDecrement(int *value) { return __atomic_sub_fetch(value, 1, __ATOMIC_SEQ_CST); }

void WINAPI Sleep(unsigned ms) {
    struct timespec t = { ms / 1000, (long)(ms % 1000) * 1000000 };
    while (nanosleep(&t, &t) != 0 && errno == EINTR) continue;
}

unsigned WINAPI GetTickCount(void) {
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return (unsigned)t.tv_sec * 1000u + (unsigned)(t.tv_nsec / 1000000);
}

/* std::string and std::wstring (UTF-16, as C# char), within the 28 bytes the module gives them:
 * a heap copy of the characters with a terminating zero, and its length. */
typedef struct { void *data; unsigned length; } text;

static text *set_text(text *self, const void *units, unsigned length, unsigned unit) {
    void *data = malloc((length + 1) * unit);
    memcpy(data, units, length * unit);
    memset((char *)data + length * unit, 0, unit);
    free(self->data);
    self->data = data;
    self->length = length;
    return self;
}

static text *construct_text(text *self, const void *units, unsigned length, unsigned unit) {
    self->data = NULL;
    return set_text(self, units, length, unit);
}

static unsigned wide_length(const uint16_t *chars) {
    unsigned n = 0;
    while (chars[n] != 0) n++;
    return n;
}

static void destroy_text(text *self) {
    free(self->data);
    self->data = NULL;
    self->length = 0;
}

text *THISCALL ConstructString(text *self, const char *chars) { return construct_text(self, chars, strlen(chars), 1); }
text *THISCALL ConstructStringCopy(text *self, const text *other) { return construct_text(self, other->data, other->length, 1); }
text *THISCALL AssignString(text *self, const text *other) {
    return self == other ? self : set_text(self, other->data, other->length, 1);
}
void THISCALL DestroyString(text *self) { destroy_text(self); }
const char *THISCALL GetStringChars(text *self) { return self->data; }

text *THISCALL ConstructWideString(text *self, const text *other) { return construct_text(self, other->data, other->length, 2); }
text *THISCALL ConstructWideStringChars(text *self, const uint16_t *chars) {
    return construct_text(self, chars, wide_length(chars), 2);
}
text *THISCALL AssignWideString(text *self, const text *other) {
    return self == other ? self : set_text(self, other->data, other->length, 2);
}
void THISCALL SwapWideString(text *self, text *other) {
    text swapped = *self;
    *self = *other;
    *other = swapped;
}
void THISCALL DestroyWideString(text *self) { destroy_text(self); }
const uint16_t *THISCALL GetWideStringChars(text *self) { return self->data; }

/* Critical sections: a recursive mutex inside the 24-byte _RTL_CRITICAL_SECTION. */
_Static_assert(sizeof(pthread_mutex_t) <= 24, "a mutex must fit in _RTL_CRITICAL_SECTION");

void WINAPI InitializeCriticalSection(pthread_mutex_t *section) {
    pthread_mutexattr_t recursive;
    pthread_mutexattr_init(&recursive);
    pthread_mutexattr_settype(&recursive, PTHREAD_MUTEX_RECURSIVE);
    pthread_mutex_init(section, &recursive);
    pthread_mutexattr_destroy(&recursive);
}
void WINAPI EnterCriticalSection(pthread_mutex_t *section) { pthread_mutex_lock(section); }
void WINAPI LeaveCriticalSection(pthread_mutex_t *section) { pthread_mutex_unlock(section); }
void WINAPI DeleteCriticalSection(pthread_mutex_t *section) { pthread_mutex_destroy(section); }

/* Handles: a slot of this table per open event, device or WinUSB interface. The FastScan device
 * itself is not rebuilt: a device opens at any path, and its interface does no transfers. */
enum { EVENT = 1, DEVICE = 2, WINUSB = 4 };
static int handles[256];
static pthread_mutex_t handles_lock = PTHREAD_MUTEX_INITIALIZER;

static void *open_handle(int kind) {
    void *handle = NULL;
    pthread_mutex_lock(&handles_lock);
    for (int i = 0; i < 256 && handle == NULL; i++) {
        if (handles[i] == 0) {
            handles[i] = kind;
            handle = &handles[i];
        }
    }
    pthread_mutex_unlock(&handles_lock);
    return handle;
}

static int close_handle(void *handle, int kinds) {
    int closed = 0;
    pthread_mutex_lock(&handles_lock);
    for (int i = 0; i < 256; i++) {
        if (handle == &handles[i] && (handles[i] & kinds)) {
            handles[i] = 0;
            closed = 1;
        }
    }
    pthread_mutex_unlock(&handles_lock);
    return closed;
}

void *WINAPI CreateEventW(void *attributes, int manual_reset, int initial_state, const uint16_t *name) {
    return open_handle(EVENT);
}
int WINAPI CloseHandle(void *handle) { return close_handle(handle, EVENT | DEVICE); }

void *WINAPI CreateFileW(const uint16_t *path, unsigned access, unsigned share, void *attributes,
                         unsigned disposition, unsigned flags, void *template_file) {
    void *device = path != NULL ? open_handle(DEVICE) : NULL;
    return device != NULL ? device : (void *)-1;
}

int WINAPI WinUsb_Initialize(void *device, void **interface) {
    int open = 0;
    pthread_mutex_lock(&handles_lock);
    for (int i = 0; i < 256; i++) open |= device == &handles[i] && handles[i] == DEVICE;
    pthread_mutex_unlock(&handles_lock);
    *interface = open ? open_handle(WINUSB) : NULL;
    return *interface != NULL;
}
int WINAPI WinUsb_Free(void *interface) { return close_handle(interface, WINUSB); }

/* ios_base, in this library's own layout: its format flags. */
typedef struct { int flags; } ios_base;

int THISCALL SetStreamFlags(ios_base *self, int flags, int mask) {
    int old = self->flags;
    self->flags = (old & ~mask) | (flags & mask);
    return old;
}
int THISCALL GetStreamFlags(ios_base *self) { return self->flags; }

/* A locale facet: its vtable pointer, then its reference count. */
typedef struct { void *vtable; unsigned refs; } facet;

facet *THISCALL ReleaseFacet(facet *self) { return self->refs > 0 && --self->refs == 0 ? self : NULL; }
