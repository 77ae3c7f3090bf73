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
    nanosleep(&t, NULL);
}

unsigned WINAPI GetTickCount(void) {
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return (unsigned)t.tv_sec * 1000u + (unsigned)(t.tv_nsec / 1000000);
}
