/* Stands in for FMOD's native library (libfmod): the low-level system, sounds, channels and channel
 * groups the C# wrapper and the platform code call. It plays no sound: a channel keeps its state
 * (paused, volume, group) and plays for the sound's length by the clock, or until stopped when the
 * sound loops or its length is unknown (only PCM WAV data tells its length here).
 * Results: 0 is FMOD_OK; FMOD_ERR_INVALID_PARAM and FMOD_ERR_INVALID_HANDLE are the stand-in's
 * codes for a bad argument and a handle it did not make (or a channel that has ended). */

#include <stdlib.h>
#include <string.h>
#include <time.h>

#define FMOD_OK 0
#define FMOD_ERR_INVALID_PARAM 1
#define FMOD_ERR_INVALID_HANDLE 2

#define SYSTEM_MAGIC 0x464d4f44u /* "FMOD" */

#define SOUND_MAGIC 0x534e4453u /* "SNDS" */
#define GROUP_MAGIC 0x47525053u /* "GRPS" */
#define MAX_CHANNELS 64

#define FMOD_LOOP_OFF 0x00000001u
#define FMOD_LOOP_NORMAL 0x00000002u
#define FMOD_OPENMEMORY 0x00000800u
#define FMOD_CHANNEL_FREE (-1)
#define FMOD_TIMEUNIT_MS 0x00000001u

typedef struct FMOD_CREATESOUNDEXINFO {
    int cbsize;
    unsigned int length;
} FMOD_CREATESOUNDEXINFO;

typedef struct FMOD_SOUND {
    unsigned int magic;
    unsigned int mode;
    unsigned int lengthMs; /* 0: unknown */
} FMOD_SOUND;

typedef struct FMOD_CHANNELGROUP {
    unsigned int magic;
    float volume;
    int mute;
} FMOD_CHANNELGROUP;

typedef struct FMOD_CHANNEL {
    int inUse;
    FMOD_SOUND *sound;
    FMOD_CHANNELGROUP *group;
    int loop;
    int paused;
    float volume;
    double playedMs;    /* time played before the current run */
    double runStartMs;  /* when the current run began, if not paused */
} FMOD_CHANNEL;

typedef struct FMOD_SYSTEM {
    unsigned int magic;
    int mixerSuspended;
    FMOD_CHANNEL channels[MAX_CHANNELS];
} FMOD_SYSTEM;

/* Every system's channels, so that a channel handle can be checked. */
static FMOD_SYSTEM *systems[16];

static double nowMs(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec * 1000.0 + ts.tv_nsec / 1000000.0;
}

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
    for (int i = 0; i < 16; i++) {
        if (systems[i] == NULL) {
            systems[i] = created;
            break;
        }
    }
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

static unsigned int readLe(const unsigned char *p, int bytes)
{
    unsigned int value = 0;
    for (int i = bytes - 1; i >= 0; i--) {
        value = (value << 8) | p[i];
    }
    return value;
}

/* The length of PCM WAV data in milliseconds: the data chunk's size over the fmt chunk's byte
 * rate. 0 for anything else. */
static unsigned int wavLengthMs(const unsigned char *data, unsigned int length)
{
    unsigned int byteRate = 0;
    unsigned int offset = 12;

    if (length < 12 || memcmp(data, "RIFF", 4) != 0 || memcmp(data + 8, "WAVE", 4) != 0) {
        return 0;
    }
    while (offset + 8 <= length) {
        unsigned int size = readLe(data + offset + 4, 4);
        if (memcmp(data + offset, "fmt ", 4) == 0 && offset + 16 <= length) {
            byteRate = readLe(data + offset + 8 + 8, 4);
        } else if (memcmp(data + offset, "data", 4) == 0) {
            return byteRate == 0 ? 0 : (unsigned int)((unsigned long long)size * 1000 / byteRate);
        }
        offset += 8 + size + (size & 1);
    }
    return 0;
}

static int createSound(FMOD_SYSTEM *system, const unsigned char *data, unsigned int mode,
                       FMOD_CREATESOUNDEXINFO *exinfo, FMOD_SOUND **sound)
{
    FMOD_SOUND *created;

    if (!valid(system)) {
        return FMOD_ERR_INVALID_HANDLE;
    }
    if (sound == NULL || data == NULL || !(mode & FMOD_OPENMEMORY) || exinfo == NULL) {
        return FMOD_ERR_INVALID_PARAM;
    }
    created = calloc(1, sizeof(FMOD_SOUND));
    if (created == NULL) {
        return FMOD_ERR_INVALID_PARAM;
    }
    created->magic = SOUND_MAGIC;
    created->mode = mode;
    created->lengthMs = wavLengthMs(data, exinfo->length);
    *sound = created;
    return FMOD_OK;
}

int FMOD_System_CreateSound(FMOD_SYSTEM *system, const unsigned char *data, unsigned int mode,
                            FMOD_CREATESOUNDEXINFO *exinfo, FMOD_SOUND **sound)
{
    return createSound(system, data, mode, exinfo, sound);
}

int FMOD_System_CreateStream(FMOD_SYSTEM *system, const unsigned char *data, unsigned int mode,
                             FMOD_CREATESOUNDEXINFO *exinfo, FMOD_SOUND **sound)
{
    return createSound(system, data, mode, exinfo, sound);
}

int FMOD_System_CreateChannelGroup(FMOD_SYSTEM *system, const char *name, FMOD_CHANNELGROUP **group)
{
    FMOD_CHANNELGROUP *created;

    (void)name;
    if (!valid(system)) {
        return FMOD_ERR_INVALID_HANDLE;
    }
    if (group == NULL) {
        return FMOD_ERR_INVALID_PARAM;
    }
    created = calloc(1, sizeof(FMOD_CHANNELGROUP));
    if (created == NULL) {
        return FMOD_ERR_INVALID_PARAM;
    }
    created->magic = GROUP_MAGIC;
    created->volume = 1.0f;
    *group = created;
    return FMOD_OK;
}

static int soundValid(const FMOD_SOUND *sound)
{
    return sound != NULL && sound->magic == SOUND_MAGIC;
}

static int groupValid(const FMOD_CHANNELGROUP *group)
{
    return group != NULL && group->magic == GROUP_MAGIC;
}

/* Ends the channel if its time is up; tells whether it still plays. */
static int channelPlaying(FMOD_CHANNEL *channel)
{
    double played;

    if (!channel->inUse) {
        return 0;
    }
    if (channel->loop || channel->sound->lengthMs == 0) {
        return 1;
    }
    played = channel->playedMs + (channel->paused ? 0.0 : nowMs() - channel->runStartMs);
    if (played >= channel->sound->lengthMs) {
        channel->inUse = 0;
        return 0;
    }
    return 1;
}

/* The channel behind a handle, if it is one of a system's channels and still plays. */
static FMOD_CHANNEL *liveChannel(FMOD_CHANNEL *channel)
{
    for (int i = 0; i < 16; i++) {
        FMOD_SYSTEM *system = systems[i];
        if (system != NULL && channel >= system->channels && channel < system->channels + MAX_CHANNELS) {
            return channelPlaying(channel) ? channel : NULL;
        }
    }
    return NULL;
}

int FMOD_System_PlaySound(FMOD_SYSTEM *system, int channelid, FMOD_SOUND *sound, int paused, FMOD_CHANNEL **channel)
{
    FMOD_CHANNEL *free = NULL;

    if (!valid(system) || !soundValid(sound)) {
        return FMOD_ERR_INVALID_HANDLE;
    }
    if (channel == NULL || channelid != FMOD_CHANNEL_FREE) {
        return FMOD_ERR_INVALID_PARAM;
    }
    for (int i = 0; i < MAX_CHANNELS && free == NULL; i++) {
        if (!channelPlaying(&system->channels[i])) {
            free = &system->channels[i];
        }
    }
    if (free == NULL) {
        return FMOD_ERR_INVALID_PARAM;
    }
    memset(free, 0, sizeof(FMOD_CHANNEL));
    free->inUse = 1;
    free->sound = sound;
    free->loop = (sound->mode & FMOD_LOOP_NORMAL) != 0;
    free->paused = paused != 0;
    free->volume = 1.0f;
    free->runStartMs = nowMs();
    *channel = free;
    return FMOD_OK;
}

int FMOD_Sound_GetLength(FMOD_SOUND *sound, unsigned int *length, unsigned int lengthtype)
{
    if (!soundValid(sound)) {
        return FMOD_ERR_INVALID_HANDLE;
    }
    if (length == NULL || lengthtype != FMOD_TIMEUNIT_MS) {
        return FMOD_ERR_INVALID_PARAM;
    }
    *length = sound->lengthMs;
    return FMOD_OK;
}

int FMOD_Sound_Release(FMOD_SOUND *sound)
{
    if (!soundValid(sound)) {
        return FMOD_ERR_INVALID_HANDLE;
    }
    for (int i = 0; i < 16; i++) {
        if (systems[i] != NULL) {
            for (int c = 0; c < MAX_CHANNELS; c++) {
                if (systems[i]->channels[c].inUse && systems[i]->channels[c].sound == sound) {
                    systems[i]->channels[c].inUse = 0;
                }
            }
        }
    }
    sound->magic = 0;
    free(sound);
    return FMOD_OK;
}

int FMOD_Channel_Stop(FMOD_CHANNEL *channel)
{
    FMOD_CHANNEL *live = liveChannel(channel);
    if (live == NULL) {
        return FMOD_ERR_INVALID_HANDLE;
    }
    live->inUse = 0;
    return FMOD_OK;
}

int FMOD_Channel_SetPaused(FMOD_CHANNEL *channel, int paused)
{
    FMOD_CHANNEL *live = liveChannel(channel);
    if (live == NULL) {
        return FMOD_ERR_INVALID_HANDLE;
    }
    if (paused && !live->paused) {
        live->playedMs += nowMs() - live->runStartMs;
    } else if (!paused && live->paused) {
        live->runStartMs = nowMs();
    }
    live->paused = paused != 0;
    return FMOD_OK;
}

int FMOD_Channel_SetVolume(FMOD_CHANNEL *channel, float volume)
{
    FMOD_CHANNEL *live = liveChannel(channel);
    if (live == NULL) {
        return FMOD_ERR_INVALID_HANDLE;
    }
    live->volume = volume < 0.0f ? 0.0f : volume;
    return FMOD_OK;
}

int FMOD_Channel_IsPlaying(FMOD_CHANNEL *channel, int *isplaying)
{
    if (isplaying == NULL) {
        return FMOD_ERR_INVALID_PARAM;
    }
    *isplaying = liveChannel(channel) != NULL;
    return *isplaying ? FMOD_OK : FMOD_ERR_INVALID_HANDLE;
}

int FMOD_Channel_SetMode(FMOD_CHANNEL *channel, unsigned int mode)
{
    FMOD_CHANNEL *live = liveChannel(channel);
    if (live == NULL) {
        return FMOD_ERR_INVALID_HANDLE;
    }
    if (mode & FMOD_LOOP_NORMAL) {
        live->loop = 1;
    } else if (mode & FMOD_LOOP_OFF) {
        live->loop = 0;
    }
    return FMOD_OK;
}

int FMOD_Channel_SetChannelGroup(FMOD_CHANNEL *channel, FMOD_CHANNELGROUP *group)
{
    FMOD_CHANNEL *live = liveChannel(channel);
    if (live == NULL) {
        return FMOD_ERR_INVALID_HANDLE;
    }
    if (!groupValid(group)) {
        return FMOD_ERR_INVALID_PARAM;
    }
    live->group = group;
    return FMOD_OK;
}

int FMOD_ChannelGroup_SetVolume(FMOD_CHANNELGROUP *group, float volume)
{
    if (!groupValid(group)) {
        return FMOD_ERR_INVALID_HANDLE;
    }
    group->volume = volume < 0.0f ? 0.0f : volume;
    return FMOD_OK;
}

int FMOD_ChannelGroup_SetMute(FMOD_CHANNELGROUP *group, int mute)
{
    if (!groupValid(group)) {
        return FMOD_ERR_INVALID_HANDLE;
    }
    group->mute = mute != 0;
    return FMOD_OK;
}

/* Stops every channel in the group. */
int FMOD_ChannelGroup_Stop(FMOD_CHANNELGROUP *group)
{
    if (!groupValid(group)) {
        return FMOD_ERR_INVALID_HANDLE;
    }
    for (int i = 0; i < 16; i++) {
        if (systems[i] != NULL) {
            for (int c = 0; c < MAX_CHANNELS; c++) {
                if (systems[i]->channels[c].group == group) {
                    systems[i]->channels[c].inUse = 0;
                }
            }
        }
    }
    return FMOD_OK;
}
