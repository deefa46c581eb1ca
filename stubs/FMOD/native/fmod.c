/* Stands in for FMOD's native library (libfmod): the low-level system object the C# wrapper and the
 * platform code call. A system is created and its mixer suspended and resumed; it plays no sound.
 * Results: 0 is FMOD_OK; FMOD_ERR_INVALID_PARAM and FMOD_ERR_INVALID_HANDLE are the stand-in's
 * codes for a null out-pointer and a handle it did not make. */

#include <stdlib.h>

#define FMOD_OK 0
#define FMOD_ERR_INVALID_PARAM 1
#define FMOD_ERR_INVALID_HANDLE 2

#define SYSTEM_MAGIC 0x464d4f44u /* "FMOD" */

typedef struct FMOD_SYSTEM {
    unsigned int magic;
    int mixerSuspended;
} FMOD_SYSTEM;

static int valid(const FMOD_SYSTEM *system)
{
    return system != NULL && system->magic == SYSTEM_MAGIC;
}

int FMOD_System_Create(FMOD_SYSTEM **system)
{
    FMOD_SYSTEM *created;

    if (system == NULL) {
        return FMOD_ERR_INVALID_PARAM;
    }
    created = calloc(1, sizeof(FMOD_SYSTEM));
    if (created == NULL) {
        *system = NULL;
        return FMOD_ERR_INVALID_PARAM;
    }
    created->magic = SYSTEM_MAGIC;
    *system = created;
    return FMOD_OK;
}

int FMOD_System_MixerSuspend(FMOD_SYSTEM *system)
{
    if (!valid(system)) {
        return FMOD_ERR_INVALID_HANDLE;
    }
    system->mixerSuspended = 1;
    return FMOD_OK;
}

int FMOD_System_MixerResume(FMOD_SYSTEM *system)
{
    if (!valid(system)) {
        return FMOD_ERR_INVALID_HANDLE;
    }
    system->mixerSuspended = 0;
    return FMOD_OK;
}
