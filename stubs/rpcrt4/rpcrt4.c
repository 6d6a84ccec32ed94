/*
 * Stand-in for Windows' rpcrt4.dll, which this machine does not have: only UuidCreateSequential,
 * which the entity model's UuidOP calls. Built by rpcrt4.targets into rpcrt4.dll.so next to the
 * assemblies, where .NET finds it for DllImport("rpcrt4.dll") on Linux.
 *
 * It returns 0 (success) and a version-1 GUID whose 60-bit timestamp (100 ns steps since
 * 1582-10-15) is later than that of the call before, with a clock sequence and a random node
 * (multicast bit set, as for a node that is no network card) fixed for the process.
 */
#include <stdint.h>
#include <string.h>
#include <time.h>
#include <unistd.h>
#include <pthread.h>
#include <stdlib.h>

typedef struct
{
    uint32_t Data1;
    uint16_t Data2;
    uint16_t Data3;
    uint8_t Data4[8];
} GUID;

static pthread_mutex_t guard = PTHREAD_MUTEX_INITIALIZER;
static uint64_t last_time;
static uint16_t clock_sequence;
static uint8_t node[6];
static int ready;

int UuidCreateSequential(GUID *guid)
{
    struct timespec now;
    clock_gettime(CLOCK_REALTIME, &now);
    uint64_t time = (uint64_t)now.tv_sec * 10000000ULL + (uint64_t)now.tv_nsec / 100 + 0x01B21DD213814000ULL;

    pthread_mutex_lock(&guard);
    if (!ready)
    {
        srand((unsigned)(now.tv_nsec ^ getpid()));
        clock_sequence = (uint16_t)rand();
        for (int i = 0; i < 6; i++)
            node[i] = (uint8_t)rand();
        node[0] |= 0x01;
        ready = 1;
    }
    if (time <= last_time)
        time = last_time + 1;
    last_time = time;
    pthread_mutex_unlock(&guard);

    guid->Data1 = (uint32_t)time;
    guid->Data2 = (uint16_t)(time >> 32);
    guid->Data3 = (uint16_t)(((time >> 48) & 0x0FFF) | 0x1000);
    guid->Data4[0] = (uint8_t)(0x80 | ((clock_sequence >> 8) & 0x3F));
    guid->Data4[1] = (uint8_t)clock_sequence;
    memcpy(&guid->Data4[2], node, sizeof node);
    return 0;
}
