/*
 * Stand-in for winmm.dll, the Windows MIDI system API, and for the unit on its cable, neither
 * of which exists here. Mono loads it as libwinmm.so from the program's folder. It offers one
 * MIDI input and one MIDI output device and only the functions that mdlMidi calls.
 *
 * The output device appends every long (SysEx) message it is sent to the file that
 * MIDI_STUB_OUT names: the unit's memory. The input device, once started, reads the file that
 * MIDI_STUB_IN names and delivers its SysEx messages (240 ... 247) from a thread of its own,
 * one message per added buffer, through the callback given to midiInOpen, as a driver does.
 */
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MMSYSERR_NOERROR 0
#define MMSYSERR_BADDEVICEID 2
#define MMSYSERR_INVALHANDLE 5
#define MMSYSERR_ERROR 1
#define MIM_LONGDATA 0x3C4
#define MHDR_DONE 1
#define MHDR_PREPARED 2
#define MHDR_INQUEUE 4

typedef struct midihdr_tag {
    char *lpData;
    uint32_t dwBufferLength;
    uint32_t dwBytesRecorded;
    uintptr_t dwUser;
    uint32_t dwFlags;
    struct midihdr_tag *lpNext;
    uintptr_t reserved;
    uint32_t dwOffset;
    uintptr_t dwReserved[8];
} MIDIHDR;

typedef void (*MidiInProc)(int32_t handle, uint32_t msg, uintptr_t instance, uintptr_t param1, uintptr_t param2);

typedef struct {
    uint16_t wMid;
    uint16_t wPid;
    uint32_t vDriverVersion;
    char szPname[32];
    uint32_t dwSupport;
} MIDIINCAPSA;

typedef struct {
    uint16_t wMid;
    uint16_t wPid;
    uint32_t vDriverVersion;
    char szPname[32];
    uint16_t wTechnology;
    uint16_t wVoices;
    uint16_t wNotes;
    uint16_t wChannelMask;
    uint32_t dwSupport;
} MIDIOUTCAPSA;

/* The one device on each side has the handle 1 while it is open, 0 while it is closed. */
static int in_open;
static int out_open;

/* Input: the buffers added and not yet filled, in order, and the thread that fills them. */
static MidiInProc in_callback;
static uintptr_t in_instance;
static MIDIHDR *in_queue;
static int in_running;
static pthread_t in_thread;
static pthread_mutex_t in_lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_cond_t in_added = PTHREAD_COND_INITIALIZER;

uint32_t midiInGetNumDevs(void) { return 1; }
uint32_t midiOutGetNumDevs(void) { return 1; }

uint32_t midiInGetDevCapsA(uint32_t id, MIDIINCAPSA *caps, uint32_t size)
{
    if (id != 0) return MMSYSERR_BADDEVICEID;
    memset(caps, 0, size);
    strcpy(caps->szPname, "Stub MIDI IN");
    return MMSYSERR_NOERROR;
}

uint32_t midiOutGetDevCapsA(uint32_t id, MIDIOUTCAPSA *caps, uint32_t size)
{
    if (id != 0) return MMSYSERR_BADDEVICEID;
    memset(caps, 0, size);
    strcpy(caps->szPname, "Stub MIDI OUT");
    return MMSYSERR_NOERROR;
}

uint32_t midiInOpen(int32_t *handle, uint32_t id, uintptr_t callback, uintptr_t instance, uint32_t flags)
{
    if (id != 0) return MMSYSERR_BADDEVICEID;
    in_open = 1;
    in_callback = (MidiInProc)callback;
    in_instance = instance;
    *handle = 1;
    return MMSYSERR_NOERROR;
}

uint32_t midiInStop(int32_t handle);

uint32_t midiInClose(int32_t handle)
{
    if (handle != 1 || !in_open) return MMSYSERR_INVALHANDLE;
    midiInStop(handle);
    in_open = 0;
    return MMSYSERR_NOERROR;
}

uint32_t midiOutOpen(int32_t *handle, uint32_t id, uintptr_t callback, uintptr_t instance, uint32_t flags)
{
    if (id != 0) return MMSYSERR_BADDEVICEID;
    out_open = 1;
    *handle = 1;
    return MMSYSERR_NOERROR;
}

uint32_t midiOutClose(int32_t handle)
{
    if (handle != 1 || !out_open) return MMSYSERR_INVALHANDLE;
    out_open = 0;
    return MMSYSERR_NOERROR;
}

uint32_t midiOutPrepareHeader(int32_t handle, MIDIHDR *hdr, uint32_t size)
{
    if (handle != 1 || !out_open) return MMSYSERR_INVALHANDLE;
    hdr->dwFlags = (hdr->dwFlags & ~MHDR_DONE) | MHDR_PREPARED;
    return MMSYSERR_NOERROR;
}

uint32_t midiOutUnprepareHeader(int32_t handle, MIDIHDR *hdr, uint32_t size)
{
    if (handle != 1 || !out_open) return MMSYSERR_INVALHANDLE;
    hdr->dwFlags &= ~MHDR_PREPARED;
    return MMSYSERR_NOERROR;
}

uint32_t midiOutLongMsg(int32_t handle, MIDIHDR *hdr, uint32_t size)
{
    const char *name = getenv("MIDI_STUB_OUT");
    FILE *file;

    if (handle != 1 || !out_open) return MMSYSERR_INVALHANDLE;
    if (name && (file = fopen(name, "ab"))) {
        fwrite(hdr->lpData, 1, hdr->dwBufferLength, file);
        fclose(file);
    }
    hdr->dwFlags |= MHDR_DONE;
    return MMSYSERR_NOERROR;
}

uint32_t midiInPrepareHeader(int32_t handle, MIDIHDR *hdr, uint32_t size)
{
    if (handle != 1 || !in_open) return MMSYSERR_INVALHANDLE;
    hdr->dwFlags = (hdr->dwFlags & ~MHDR_DONE) | MHDR_PREPARED;
    return MMSYSERR_NOERROR;
}

uint32_t midiInUnprepareHeader(int32_t handle, MIDIHDR *hdr, uint32_t size)
{
    if (handle != 1 || !in_open) return MMSYSERR_INVALHANDLE;
    hdr->dwFlags &= ~MHDR_PREPARED;
    return MMSYSERR_NOERROR;
}

uint32_t midiInAddBuffer(int32_t handle, MIDIHDR *hdr, uint32_t size)
{
    MIDIHDR **last;

    if (handle != 1 || !in_open) return MMSYSERR_INVALHANDLE;
    pthread_mutex_lock(&in_lock);
    hdr->dwFlags = (hdr->dwFlags & ~MHDR_DONE) | MHDR_INQUEUE;
    hdr->dwBytesRecorded = 0;
    hdr->lpNext = NULL;
    for (last = &in_queue; *last; last = &(*last)->lpNext)
        ;
    *last = hdr;
    pthread_cond_signal(&in_added);
    pthread_mutex_unlock(&in_lock);
    return MMSYSERR_NOERROR;
}

/* Hands a filled (or, on reset, empty) buffer back to the program. */
static void in_done(MIDIHDR *hdr)
{
    hdr->dwFlags = (hdr->dwFlags & ~MHDR_INQUEUE) | MHDR_DONE;
    if (in_callback)
        in_callback(1, MIM_LONGDATA, in_instance, (uintptr_t)hdr, 0);
}

static void *in_play(void *unused)
{
    const char *name = getenv("MIDI_STUB_IN");
    FILE *file = name ? fopen(name, "rb") : NULL;
    int c = EOF;

    while (file && in_running) {
        MIDIHDR *hdr;

        while ((c = fgetc(file)) != EOF && c != 240)
            ;
        if (c == EOF)
            break;
        pthread_mutex_lock(&in_lock);
        while (in_running && !in_queue)
            pthread_cond_wait(&in_added, &in_lock);
        hdr = in_queue;
        if (!in_running) {
            pthread_mutex_unlock(&in_lock);
            break;
        }
        in_queue = hdr->lpNext;
        pthread_mutex_unlock(&in_lock);
        hdr->dwBytesRecorded = 0;
        do {
            if (hdr->dwBytesRecorded < hdr->dwBufferLength)
                hdr->lpData[hdr->dwBytesRecorded++] = (char)c;
        } while (c != 247 && (c = fgetc(file)) != EOF);
        in_done(hdr);
    }
    if (file)
        fclose(file);
    return NULL;
}

uint32_t midiInStart(int32_t handle)
{
    if (handle != 1 || !in_open) return MMSYSERR_INVALHANDLE;
    if (in_running) return MMSYSERR_NOERROR;
    in_running = 1;
    if (pthread_create(&in_thread, NULL, in_play, NULL) != 0) {
        in_running = 0;
        return MMSYSERR_ERROR;
    }
    return MMSYSERR_NOERROR;
}

uint32_t midiInStop(int32_t handle)
{
    if (handle != 1 || !in_open) return MMSYSERR_INVALHANDLE;
    if (!in_running) return MMSYSERR_NOERROR;
    pthread_mutex_lock(&in_lock);
    in_running = 0;
    pthread_cond_signal(&in_added);
    pthread_mutex_unlock(&in_lock);
    pthread_join(in_thread, NULL);
    return MMSYSERR_NOERROR;
}

uint32_t midiInReset(int32_t handle)
{
    MIDIHDR *hdr;

    if (handle != 1 || !in_open) return MMSYSERR_INVALHANDLE;
    midiInStop(handle);
    while ((hdr = in_queue)) {
        in_queue = hdr->lpNext;
        in_done(hdr);
    }
    return MMSYSERR_NOERROR;
}
