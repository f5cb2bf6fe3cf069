/*
 * Stand-in for winmm.dll, the Windows MIDI system API, which does not exist here.
 * Mono loads it as libwinmm.so from the program's folder. It offers one MIDI input and one
 * MIDI output device and only the functions that mdlMidi calls.
 */
#include <stdint.h>
#include <string.h>

#define MMSYSERR_NOERROR 0
#define MMSYSERR_BADDEVICEID 2
#define MMSYSERR_INVALHANDLE 5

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
    *handle = 1;
    return MMSYSERR_NOERROR;
}

uint32_t midiInClose(int32_t handle)
{
    if (handle != 1 || !in_open) return MMSYSERR_INVALHANDLE;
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
