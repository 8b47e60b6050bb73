/* Stand-in for the frame-grabber driver (imaq.dll): its trigger lines, pulse generators, signal
 * waits, the scaled encoder and each session's serial port, on top of the core in imaq.c.
 *
 * A session has lines of five types (ImaqSignalType External to ScaledEncoder, Status aside), as
 * many of each as the attributes NumExternalLines, NumRtsiLines, NumIsoInLines and NumIsoOutLines
 * say, and one scaled encoder input. A line is high or low: driven asserted or unasserted with a
 * polarity, following the line it is routed from, or low when nothing drives it. Every change of
 * a level counts a rising or falling edge, which is what signal waits look for; the status
 * signals FrameStart, FrameDone and BufferComplete happen once per frame the core acquires. The
 * serial port's camera answers each write with the bytes written. */
#include <math.h>
#include <pthread.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#include "imaq_standin.h"

/* Values of ImaqSignalType, ImaqSignalState, ImaqSignalStatus, ImaqTriggerAction,
 * ImaqTriggerDriveSource and ImaqPulseTimebase. */
enum { SIGNAL_STATUS = 4, SIGNAL_SCALED_ENCODER = 5, LINE_TYPES = 6, LINES_PER_TYPE = 8 };
enum { STATE_RISING, STATE_FALLING, STATE_HIGH, STATE_LOW };
enum { STATUS_FRAME_START = 9, STATUS_BUFFER_COMPLETE = 11 };
enum { ACTION_NONE = 0, ACTION_LINE = 5 };
enum { DRIVE_DISABLED = 0, DRIVE_ASSERTED = 5 };
enum { TIMEBASE_50MHZ = 2, TIMEBASE_100KHZ = 3 };

/* Bytes the serial port holds, pulse generators on the board, and how often a wait looks at the
 * frame count, which changes without telling it. */
enum { SERIAL_SIZE = 4096, PULSES = 8, POLL_MS = 5 };

#define ATTR_ENCODER_POSITION IMG_ATTR(0x1B3)

/* The attributes that count the lines of each type; 0 for none. */
static const uint32_t lineCountKeys[LINE_TYPES] = {
    IMG_ATTR(0x12), IMG_ATTR(0x13), IMG_ATTR(0x1A8), IMG_ATTR(0x1A9), 0, 0
};

typedef struct {
    int32_t action;         /* ImaqTriggerAction it is configured for, ACTION_NONE when not */
    int32_t drive;          /* ImaqTriggerDriveSource driving it */
    int32_t drivePolarity;  /* 1: asserted is low */
    int32_t routeType;      /* the line it follows, -1 for none */
    int32_t routeNumber;
    int level;              /* 1 high */
    uint32_t rises, falls;
} Line;

/* The session's state in ext[EXT_LINES]. Blocking calls and async waits hold a reference, so it
 * outlives a close that happens while they wait; closed tells them to stop. */
typedef struct {
    pthread_mutex_t lock;
    pthread_cond_t changed;
    int refs;
    int closed;
    Session *session;       /* valid while closed is 0 */
    Line lines[LINE_TYPES][LINES_PER_TYPE];
    uint8_t serial[SERIAL_SIZE];  /* the camera's answer, not yet read */
    int32_t serialCount;
} Lines;

typedef uint32_t (*SignalCallback)(uint32_t sid, int32_t err, uint32_t signalType,
                                   int32_t signalIdentifier, void *data);

typedef struct {
    Lines *lines;
    uint32_t sid;
    uint32_t type;
    int32_t id, state;
    uint32_t seen;
    SignalCallback callback;
    void *data;
} AsyncWait;

typedef struct {
    uintptr_t id;           /* 0 for a free generator */
    int32_t timebase, delay, width, mode;
    uintptr_t session;      /* the session it runs on, 0 while stopped */
} Pulse;

static pthread_mutex_t linesLock = PTHREAD_MUTEX_INITIALIZER;
static pthread_mutex_t pulseLock = PTHREAD_MUTEX_INITIALIZER;
static Pulse pulses[PULSES];
static uintptr_t lastPulseId;

static void releaseLines(Lines *lines)
{
    pthread_mutex_lock(&linesLock);
    int last = --lines->refs == 0;
    pthread_mutex_unlock(&linesLock);
    if (last)
    {
        pthread_cond_destroy(&lines->changed);
        pthread_mutex_destroy(&lines->lock);
        free(lines);
    }
}

static void closeLines(Session *session)
{
    Lines *lines = session->ext[EXT_LINES];
    pthread_mutex_lock(&linesLock);
    session->ext[EXT_LINES] = NULL;
    pthread_mutex_unlock(&linesLock);
    pthread_mutex_lock(&lines->lock);
    lines->closed = 1;
    pthread_cond_broadcast(&lines->changed);
    pthread_mutex_unlock(&lines->lock);
    releaseLines(lines);
}

/* The state of the open session sid, created on first use, with a reference the caller
 * releases; NULL if sid is no open session. */
static Lines *acquireLines(uintptr_t sid)
{
    pthread_mutex_lock(&linesLock);
    Session *session = sessionFromId(sid);
    Lines *lines = session ? session->ext[EXT_LINES] : NULL;
    if (session && !lines && (lines = calloc(1, sizeof(Lines))))
    {
        pthread_mutex_init(&lines->lock, NULL);
        pthread_cond_init(&lines->changed, NULL);
        lines->refs = 1;
        lines->session = session;
        for (int t = 0; t < LINE_TYPES; t++)
            for (int n = 0; n < LINES_PER_TYPE; n++)
                lines->lines[t][n].routeType = -1;
        session->ext[EXT_LINES] = lines;
        session->extRelease[EXT_LINES] = closeLines;
    }
    if (lines)
        lines->refs++;
    pthread_mutex_unlock(&linesLock);
    return lines;
}

static int32_t findLine(Lines *lines, uint32_t type, int32_t number, Line **line)
{
    if (type >= LINE_TYPES || type == SIGNAL_STATUS) return IMG_ERR_BAD_SIGNAL_TYPE;
    uint32_t key = lineCountKeys[type];
    if (number < 0 || number >= (key ? (int32_t)sessionAttr(lines->session, key)->u : 1))
        return IMG_ERR_TRIGGER_BAD_NUMBER;
    *line = &lines->lines[type][number];
    return IMG_SUCCESS;
}

/* The level a line's drive or route gives it; a route loop gives low. */
static int driveLevel(Lines *lines, const Line *line, int depth)
{
    if (line->routeType >= 0)
        return depth < LINE_TYPES * LINES_PER_TYPE
            && driveLevel(lines, &lines->lines[line->routeType][line->routeNumber], depth + 1);
    return line->drive != DRIVE_DISABLED && ((line->drive == DRIVE_ASSERTED) ^ line->drivePolarity);
}

/* Brings every level up to its drive after a change, counting the edges (a rising edge on the
 * first scaled encoder line, its phase A, is one step of the encoder), and wakes the waits. */
static void settle(Lines *lines)
{
    for (int t = 0; t < LINE_TYPES; t++)
        for (int n = 0; n < LINES_PER_TYPE; n++)
        {
            Line *line = &lines->lines[t][n];
            int level = driveLevel(lines, line, 0);
            if (level && !line->level)
            {
                line->rises++;
                if (t == SIGNAL_SCALED_ENCODER && n == 0)
                    sessionAttr(lines->session, ATTR_ENCODER_POSITION)->u++;
            }
            else if (!level && line->level)
                line->falls++;
            line->level = level;
        }
    pthread_cond_broadcast(&lines->changed);
}

/* How often the signal has reached the state: edges of a line, frames for the frame signals. */
static uint32_t occurrences(Lines *lines, uint32_t type, int32_t id, int32_t state)
{
    if (type == SIGNAL_STATUS)
        return !lines->closed && id >= STATUS_FRAME_START && id <= STATUS_BUFFER_COMPLETE
            ? lines->session->frameCount : 0;
    const Line *line = &lines->lines[type][id];
    return state == STATE_RISING || state == STATE_HIGH ? line->rises : line->falls;
}

static void deadlineAfter(struct timespec *deadline, int32_t ms)
{
    clock_gettime(CLOCK_REALTIME, deadline);
    deadline->tv_sec += ms / 1000 + (deadline->tv_nsec + ms % 1000 * 1000000L) / 1000000000L;
    deadline->tv_nsec = (deadline->tv_nsec + ms % 1000 * 1000000L) % 1000000000L;
}

/* Waits, holding lines->lock, for the next POLL_MS or until deadline (NULL: none); 0 once the
 * deadline has passed. */
static int waitChange(Lines *lines, const struct timespec *deadline)
{
    struct timespec now, until;
    clock_gettime(CLOCK_REALTIME, &now);
    if (deadline && (now.tv_sec > deadline->tv_sec
                     || (now.tv_sec == deadline->tv_sec && now.tv_nsec >= deadline->tv_nsec)))
        return 0;
    deadlineAfter(&until, POLL_MS);
    if (deadline && (deadline->tv_sec < until.tv_sec
                     || (deadline->tv_sec == until.tv_sec && deadline->tv_nsec < until.tv_nsec)))
        until = *deadline;
    pthread_cond_timedwait(&lines->changed, &lines->lock, &until);
    return 1;
}

/* Waits, holding lines->lock, until the signal reaches state: a level state already held counts
 * unless again is set, otherwise it takes an occurrence after the seen ones. */
static int32_t waitSignal(Lines *lines, uint32_t type, int32_t id, int32_t state, int again,
                          uint32_t *seen, const struct timespec *deadline)
{
    for (;;)
    {
        if (lines->closed) return IMG_ERR_BOARD_CLOSED;
        uint32_t count = occurrences(lines, type, id, state);
        int held = type != SIGNAL_STATUS && !again
            && ((state == STATE_HIGH && lines->lines[type][id].level)
                || (state == STATE_LOW && !lines->lines[type][id].level));
        if (held || count != *seen)
        {
            *seen = count;
            return IMG_SUCCESS;
        }
        if (!waitChange(lines, deadline)) return IMG_ERR_TIMEOUT;
    }
}

static int32_t checkSignal(Lines *lines, uint32_t type, int32_t id)
{
    Line *line;
    return type == SIGNAL_STATUS ? IMG_SUCCESS : findLine(lines, type, id, &line);
}

/* Configures line (type, number) for action, unless something drives it. */
static int32_t configureLine(uintptr_t sid, uint32_t type, int32_t number, int32_t action)
{
    Lines *lines = acquireLines(sid);
    if (lines == NULL) return IMG_ERR_BOARD_CLOSED;
    Line *line;
    pthread_mutex_lock(&lines->lock);
    int32_t status = findLine(lines, type, number, &line);
    if (status == IMG_SUCCESS && action != ACTION_NONE
        && (line->drive != DRIVE_DISABLED || line->routeType >= 0))
        status = IMG_ERR_TRIGGER_LOOPBACK;
    if (status == IMG_SUCCESS)
        line->action = action;
    pthread_mutex_unlock(&lines->lock);
    releaseLines(lines);
    return status;
}

int32_t imgSessionTriggerConfigure2(uintptr_t sid, uint32_t triggerType, int32_t triggerNumber,
                                    int32_t polarity, int32_t timeout, int32_t action)
{
    return configureLine(sid, triggerType, triggerNumber, action);
}

int32_t imgSessionLineTrigSource2(uintptr_t sid, uint32_t triggerType, int32_t triggerNumber,
                                  int32_t polarity, uint32_t skip)
{
    return configureLine(sid, triggerType, triggerNumber, ACTION_LINE);
}

int32_t imgSessionTriggerDrive2(uintptr_t sid, uint32_t triggerType, int32_t triggerNumber,
                                int32_t polarity, int32_t source)
{
    Lines *lines = acquireLines(sid);
    if (lines == NULL) return IMG_ERR_BOARD_CLOSED;
    Line *line;
    pthread_mutex_lock(&lines->lock);
    int32_t status = findLine(lines, triggerType, triggerNumber, &line);
    if (status == IMG_SUCCESS && source != DRIVE_DISABLED && line->action != ACTION_NONE)
        status = IMG_ERR_TRIGGER_LOOPBACK;
    if (status == IMG_SUCCESS)
    {
        line->drive = source;
        line->drivePolarity = polarity;
        line->routeType = -1;
        settle(lines);
    }
    pthread_mutex_unlock(&lines->lock);
    releaseLines(lines);
    return status;
}

int32_t imgSessionTriggerRead2(uintptr_t sid, uint32_t triggerType, int32_t triggerNumber,
                               int32_t polarity, uint32_t *status)
{
    Lines *lines = acquireLines(sid);
    if (lines == NULL) return IMG_ERR_BOARD_CLOSED;
    Line *line;
    pthread_mutex_lock(&lines->lock);
    int32_t result = findLine(lines, triggerType, triggerNumber, &line);
    if (result == IMG_SUCCESS)
        *status = line->level ^ (polarity != 0);
    pthread_mutex_unlock(&lines->lock);
    releaseLines(lines);
    return result;
}

int32_t imgSessionTriggerRoute2(uintptr_t sid, uint32_t srcTrigType, int32_t srcTrigNumber,
                                uint32_t dstTrigType, int32_t dstTrigNumber)
{
    Lines *lines = acquireLines(sid);
    if (lines == NULL) return IMG_ERR_BOARD_CLOSED;
    Line *source, *line;
    pthread_mutex_lock(&lines->lock);
    int32_t status = findLine(lines, srcTrigType, srcTrigNumber, &source);
    if (status == IMG_SUCCESS) status = findLine(lines, dstTrigType, dstTrigNumber, &line);
    if (status == IMG_SUCCESS && line->action != ACTION_NONE) status = IMG_ERR_TRIGGER_LOOPBACK;
    if (status == IMG_SUCCESS)
    {
        line->routeType = (int32_t)srcTrigType;
        line->routeNumber = srcTrigNumber;
        line->drive = DRIVE_DISABLED;
        settle(lines);
    }
    pthread_mutex_unlock(&lines->lock);
    releaseLines(lines);
    return status;
}

int32_t imgSessionTriggerClear(uintptr_t sid)
{
    Lines *lines = acquireLines(sid);
    if (lines == NULL) return IMG_ERR_BOARD_CLOSED;
    pthread_mutex_lock(&lines->lock);
    for (int t = 0; t < LINE_TYPES; t++)
        for (int n = 0; n < LINES_PER_TYPE; n++)
        {
            Line *line = &lines->lines[t][n];
            line->action = ACTION_NONE;
            line->drive = DRIVE_DISABLED;
            line->routeType = -1;
        }
    settle(lines);
    pthread_mutex_unlock(&lines->lock);
    releaseLines(lines);
    return IMG_SUCCESS;
}

/* Delay and width in ticks of the fastest timebase that counts both in 32 bits. */
int32_t imgPulseRate(double delayTime, double widthTime, int32_t *delay, int32_t *width,
                     int32_t *timebase)
{
    static const double rates[] = { 50e6, 100e3 };
    static const int32_t timebases[] = { TIMEBASE_50MHZ, TIMEBASE_100KHZ };
    if (!(delayTime >= 0)) return IMG_ERR_BAD_PARAMETER_1;
    if (!(widthTime > 0)) return IMG_ERR_BAD_PARAMETER_2;
    for (int i = 0; i < 2; i++)
        if (round(fmax(delayTime, widthTime) * rates[i]) <= INT32_MAX)
        {
            *delay = (int32_t)round(delayTime * rates[i]);
            *width = (int32_t)fmax(1, round(widthTime * rates[i]));
            *timebase = timebases[i];
            return IMG_SUCCESS;
        }
    return IMG_ERR_OUT_OF_RANGE;
}

int32_t imgPulseCreate2(int32_t timebase, int32_t delay, int32_t width, uint32_t signalType,
                        int32_t signalIdentifier, int32_t signalPolarity, uint32_t outputType,
                        int32_t outputNumber, int32_t outputPolarity, int32_t pulseMode,
                        uintptr_t *plsID)
{
    int32_t status = IMG_ERR_PULSE_NO_IDS_AVAILABLE;
    pthread_mutex_lock(&pulseLock);
    for (int i = 0; i < PULSES; i++)
        if (!pulses[i].id)
        {
            Pulse pulse = { ++lastPulseId, timebase, delay, width, pulseMode, 0 };
            pulses[i] = pulse;
            *plsID = pulse.id;
            status = IMG_SUCCESS;
            break;
        }
    pthread_mutex_unlock(&pulseLock);
    return status;
}

/* The generator of pulse id, with pulseLock held; NULL (and the lock released) if none. */
static Pulse *lockPulse(uintptr_t id)
{
    pthread_mutex_lock(&pulseLock);
    for (int i = 0; i < PULSES; i++)
        if (id && pulses[i].id == id) return &pulses[i];
    pthread_mutex_unlock(&pulseLock);
    return NULL;
}

int32_t imgPulseDispose(uintptr_t plsID)
{
    Pulse *pulse = lockPulse(plsID);
    if (pulse == NULL) return IMG_ERR_BAD_PULSE_ID;
    pulse->id = 0;
    pthread_mutex_unlock(&pulseLock);
    return IMG_SUCCESS;
}

int32_t imgPulseStart(uintptr_t pid, uintptr_t sid)
{
    if (!sessionFromId(sid)) return IMG_ERR_BOARD_CLOSED;
    Pulse *pulse = lockPulse(pid);
    if (pulse == NULL) return IMG_ERR_BAD_PULSE_ID;
    pulse->session = sid;
    pthread_mutex_unlock(&pulseLock);
    return IMG_SUCCESS;
}

int32_t imgPulseUpdate(uintptr_t pid, uintptr_t sid, int32_t delay, int32_t width)
{
    Pulse *pulse = lockPulse(pid);
    if (pulse == NULL) return IMG_ERR_BAD_PULSE_ID;
    pulse->delay = delay;
    pulse->width = width;
    pthread_mutex_unlock(&pulseLock);
    return IMG_SUCCESS;
}

int32_t imgPulseStop(uintptr_t pid)
{
    Pulse *pulse = lockPulse(pid);
    if (pulse == NULL) return IMG_ERR_BAD_PULSE_ID;
    int32_t status = pulse->session ? IMG_SUCCESS : IMG_ERR_PULSE_NOT_STARTED;
    pulse->session = 0;
    pthread_mutex_unlock(&pulseLock);
    return status;
}

int32_t imgSessionWaitSignal2(uintptr_t sid, uint32_t signalType, int32_t signalIdentifier,
                              int32_t state, int32_t timeout)
{
    Lines *lines = acquireLines(sid);
    if (lines == NULL) return IMG_ERR_BOARD_CLOSED;
    struct timespec deadline;
    deadlineAfter(&deadline, timeout);
    pthread_mutex_lock(&lines->lock);
    int32_t status = checkSignal(lines, signalType, signalIdentifier);
    if (status == IMG_SUCCESS)
    {
        uint32_t seen = occurrences(lines, signalType, signalIdentifier, state);
        status = waitSignal(lines, signalType, signalIdentifier, state, 0, &seen, &deadline);
    }
    pthread_mutex_unlock(&lines->lock);
    releaseLines(lines);
    return status;
}

/* Calls back each time the signal reaches its state, for as long as the callback returns
 * nonzero and the session stays open. */
static void *waitSignalAsync(void *arg)
{
    AsyncWait *wait = arg;
    int again = 0;
    int32_t status;
    do
    {
        pthread_mutex_lock(&wait->lines->lock);
        status = waitSignal(wait->lines, wait->type, wait->id, wait->state, again, &wait->seen,
                            NULL);
        pthread_mutex_unlock(&wait->lines->lock);
        again = 1;
    } while (status == IMG_SUCCESS
             && wait->callback(wait->sid, status, wait->type, wait->id, wait->data));
    releaseLines(wait->lines);
    free(wait);
    return NULL;
}

int32_t imgSessionWaitSignalAsync2(uintptr_t sid, uint32_t signalType, int32_t signalIdentifier,
                                   int32_t state, SignalCallback function, void *data)
{
    Lines *lines = acquireLines(sid);
    if (lines == NULL) return IMG_ERR_BOARD_CLOSED;
    pthread_mutex_lock(&lines->lock);
    int32_t status = checkSignal(lines, signalType, signalIdentifier);
    AsyncWait *wait = status == IMG_SUCCESS ? malloc(sizeof(AsyncWait)) : NULL;
    if (wait)
    {
        AsyncWait start = { lines, (uint32_t)sid, signalType, signalIdentifier, state,
                            occurrences(lines, signalType, signalIdentifier, state),
                            function, data };
        *wait = start;
    }
    pthread_mutex_unlock(&lines->lock);
    pthread_t thread;
    if (status == IMG_SUCCESS && (!wait || pthread_create(&thread, NULL, waitSignalAsync, wait)))
    {
        free(wait);
        status = IMG_ERR_SYSTEM_MEMORY_FULL;
    }
    if (status == IMG_SUCCESS)
        pthread_detach(thread);
    else
        releaseLines(lines);
    return status;
}

int32_t imgEncoderResetPosition(uintptr_t sid)
{
    Lines *lines = acquireLines(sid);
    if (lines == NULL) return IMG_ERR_BOARD_CLOSED;
    pthread_mutex_lock(&lines->lock);
    sessionAttr(lines->session, ATTR_ENCODER_POSITION)->u = 0;
    pthread_mutex_unlock(&lines->lock);
    releaseLines(lines);
    return IMG_SUCCESS;
}

/* Answers buffer, as far as the port has room. */
int32_t imgSessionSerialWrite(uintptr_t sid, const char *buffer, int32_t *bufSize, int32_t timeout)
{
    Lines *lines = acquireLines(sid);
    if (lines == NULL) return IMG_ERR_BOARD_CLOSED;
    pthread_mutex_lock(&lines->lock);
    int32_t room = SERIAL_SIZE - lines->serialCount;
    int32_t written = *bufSize < room ? *bufSize : room;
    memcpy(lines->serial + lines->serialCount, buffer, written);
    lines->serialCount += written;
    int32_t status = written < *bufSize ? IMG_ERR_SERIAL_TIMEOUT : IMG_SUCCESS;
    *bufSize = written;
    pthread_cond_broadcast(&lines->changed);
    pthread_mutex_unlock(&lines->lock);
    releaseLines(lines);
    return status;
}

int32_t imgSessionSerialFlush(uintptr_t sid)
{
    Lines *lines = acquireLines(sid);
    if (lines == NULL) return IMG_ERR_BOARD_CLOSED;
    pthread_mutex_lock(&lines->lock);
    lines->serialCount = 0;
    pthread_mutex_unlock(&lines->lock);
    releaseLines(lines);
    return IMG_SUCCESS;
}

/* Waits until needed bytes of the answer are there, then reads as many as buffer takes. */
static int32_t readSerial(uintptr_t sid, char *buffer, int32_t *bufSize, int32_t timeout,
                          int32_t needed)
{
    Lines *lines = acquireLines(sid);
    if (lines == NULL) return IMG_ERR_BOARD_CLOSED;
    struct timespec deadline;
    deadlineAfter(&deadline, timeout);
    pthread_mutex_lock(&lines->lock);
    while (lines->serialCount < needed && !lines->closed && waitChange(lines, &deadline))
        continue;
    int32_t read = *bufSize < lines->serialCount ? *bufSize : lines->serialCount;
    memcpy(buffer, lines->serial, read);
    memmove(lines->serial, lines->serial + read, lines->serialCount - read);
    lines->serialCount -= read;
    int32_t status = read < needed ? IMG_ERR_SERIAL_READ_TIMEOUT : IMG_SUCCESS;
    *bufSize = read;
    pthread_mutex_unlock(&lines->lock);
    releaseLines(lines);
    return status;
}

int32_t imgSessionSerialRead(uintptr_t sid, char *buffer, int32_t *bufSize, int32_t timeout)
{
    return readSerial(sid, buffer, bufSize, timeout, 1);
}

int32_t imgSessionSerialReadBytes(uintptr_t sid, char *buffer, int32_t *bufSize, int32_t timeout)
{
    return readSerial(sid, buffer, bufSize, timeout, *bufSize);
}
