/* Stand-in for the Windows KERNEL32.dll critical-section calls the wrapper makes, for Linux: the build
   compiles it with gcc into libKERNEL32.dll.so beside the program, where DllImport("KERNEL32.dll") finds it.
   A CRITICAL_SECTION (40 bytes) holds, in its first 8 bytes, a recursive pthread mutex kept behind it. */
#include <pthread.h>
#include <stdlib.h>

void InitializeCriticalSection(void *section)
{
    pthread_mutexattr_t attributes;
    pthread_mutex_t *mutex = malloc(sizeof *mutex);
    pthread_mutexattr_init(&attributes);
    pthread_mutexattr_settype(&attributes, PTHREAD_MUTEX_RECURSIVE);
    pthread_mutex_init(mutex, &attributes);
    pthread_mutexattr_destroy(&attributes);
    *(pthread_mutex_t **)section = mutex;
}

void EnterCriticalSection(void *section)
{
    pthread_mutex_lock(*(pthread_mutex_t **)section);
}

void LeaveCriticalSection(void *section)
{
    pthread_mutex_unlock(*(pthread_mutex_t **)section);
}

void DeleteCriticalSection(void *section)
{
    pthread_mutex_destroy(*(pthread_mutex_t **)section);
    free(*(pthread_mutex_t **)section);
    *(pthread_mutex_t **)section = NULL;
}
