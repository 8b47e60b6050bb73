/* Stand-in for the frame-grabber driver (imaq.dll), its buffer lists and the acquisitions into
 * them: ring and sequence setup, configured acquisitions run at once or on a thread of their own
 * that calls back per buffer, start, stop and abort, and the extract and copy calls that find an
 * acquired buffer by its number.
 *
 * An acquisition walks the elements of its list from the first, writing one frame to each after
 * skipping the element's skip count of frames, and follows each element's command: Next goes on
 * to the following element (past the last one the acquisition ends), Loop goes back to the first,
 * Stop ends it. Buffers are numbered 0, 1, 2, ... from the start. Started by a setup call,
 * imgSessionStartAcquisition or a synchronous imgSessionAcquire, a list that never loops is
 * acquired to its end before the call returns, and one that loops writes its buffers as callers
 * wait for them (extract, copy); an asynchronous imgSessionAcquire acquires one buffer per frame
 * period on a thread of its own. So every buffer number holds a known frame. */
#include <pthread.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

#include "imaq_standin.h"

/* ImaqBufferItemType */
#define ITEM_ADDRESS        IMG_ATTR(0x7E)
#define ITEM_COMMAND        IMG_ATTR(0x7F)
#define ITEM_SKIP_COUNT     IMG_ATTR(0x80)
#define ITEM_SIZE           IMG_ATTR(0x82)
#define ITEM_CHANNEL        IMG_ATTR(0xBC)
#define ITEM_ACTUAL_HEIGHT  IMG_ATTR(0x400)

#define LAST_VALID_BUFFER   IMG_ATTR(0x77)

enum { COMMAND_NEXT = 1, COMMAND_LOOP = 2, COMMAND_STOP = 8 };                  /* ImaqBufferCommand */
enum { GET_OLDEST = 0, GET_NEXT_ITERATION = 1, GET_NEWEST = 3 };                /* ImaqOverwriteMode */
enum { SIGNAL_ACQUISITION_DONE = 8, SIGNAL_BUFFER_COMPLETE = 11 };              /* ImaqSignalStatus */

/* ImaqSpecialBuffer */
#define BUFFER_NONE     0xFFFFFFFFu
#define BUFFER_NEWEST   0xFFFFFFFEu
#define BUFFER_OLDEST   0xFFFFFFFDu
#define BUFFER_NEXT     0xFFFFFFFCu

#define NOT_ACQUIRED    0xFFFFFFFFu
#define FRAME_PERIOD_US 10000   /* time between the frames of an acquisition thread */

typedef struct {
    void *address;
    uint32_t command, skipCount, size, channel, actualHeight;
    uint32_t number;    /* the buffer number it holds, when below the acquisition's count */
} Element;

/* The handle part 002 holds is the pointer. A session acquiring into a list keeps it alive after
 * imgDisposeBufList, so refs counts the handle and each such session. */
typedef struct {
    int32_t count;
    int locked;
    int refs;
    Element elements[];
} BufList;

typedef uint32_t (*AcquireCallback)(uint32_t sessionHandle, int32_t err, int32_t signal, void *userdata);

/* A session's acquisition, in its EXT_BUFFERS slot. The fields are guarded by lock. */
typedef struct {
    pthread_mutex_t lock;
    Session *session;       /* NULL once the session is closed or reset */
    BufList *list;          /* the configured list, or NULL */
    uint32_t rowPixels, height, width;  /* the buffers' layout, taken at configure */
    int32_t position;       /* the element the next buffer goes to */
    uint32_t acquired;      /* buffers acquired since the start */
    uint32_t next;          /* the buffer after the last one extracted */
    int generation;         /* advanced by stop and close: an older acquisition thread ends */
    int refs;               /* the slot and each acquisition thread */
} Acquisition;

typedef struct {
    Acquisition *acquisition;
    AcquireCallback callback;
    int generation;
} ThreadArgs;

static pthread_mutex_t listLock = PTHREAD_MUTEX_INITIALIZER;

static void releaseList(BufList *list)
{
    pthread_mutex_lock(&listLock);
    int last = --list->refs == 0;
    pthread_mutex_unlock(&listLock);
    if (last) free(list);
}

/* Drops one reference; called with the lock held, returns with it released. */
static void releaseAcquisition(Acquisition *a)
{
    int last = --a->refs == 0;
    pthread_mutex_unlock(&a->lock);
    if (!last) return;
    if (a->list != NULL) releaseList(a->list);
    pthread_mutex_destroy(&a->lock);
    free(a);
}

/* The session's extRelease: a thread still running sees the session gone and ends. */
static void closeAcquisition(Session *s)
{
    Acquisition *a = s->ext[EXT_BUFFERS];
    pthread_mutex_lock(&a->lock);
    a->session = NULL;
    a->generation++;
    releaseAcquisition(a);
}

static Acquisition *acquisitionOf(Session *s)
{
    if (s->ext[EXT_BUFFERS] == NULL)
    {
        Acquisition *a = calloc(1, sizeof *a);
        pthread_mutex_init(&a->lock, NULL);
        a->session = s;
        a->refs = 1;
        s->ext[EXT_BUFFERS] = a;
        s->extRelease[EXT_BUFFERS] = closeAcquisition;
    }
    return s->ext[EXT_BUFFERS];
}

/* The number of elements one pass of a looping list acquires, 0 for a list that never loops. */
static uint32_t loopLength(const BufList *list)
{
    for (int32_t i = 0; i < list->count; i++)
        if (list->elements[i].command == COMMAND_LOOP) return i + 1;
    return 0;
}

/* ---- Buffer lists ---- */

int32_t imgCreateBufList(int32_t numElements, BufList **bid)
{
    BufList *list = calloc(1, sizeof *list + numElements * sizeof(Element));
    if (list == NULL) return IMG_ERR_SYSTEM_MEMORY_FULL;
    list->count = numElements;
    list->refs = 1;
    for (int32_t i = 0; i < numElements; i++) list->elements[i].command = COMMAND_NEXT;
    *bid = list;
    return IMG_SUCCESS;
}

/* The buffers belong to whoever allocated them, so freeResources frees nothing here. */
int32_t imgDisposeBufList(BufList *bid, uint32_t freeResources)
{
    releaseList(bid);
    return IMG_SUCCESS;
}

/* The 32-bit item of an element, or NULL for an item that is not one. */
static uint32_t *item(Element *e, uint32_t itemType)
{
    switch (itemType)
    {
        case ITEM_COMMAND: return &e->command;
        case ITEM_SKIP_COUNT: return &e->skipCount;
        case ITEM_SIZE: return &e->size;
        case ITEM_CHANNEL: return &e->channel;
        case ITEM_ACTUAL_HEIGHT: return &e->actualHeight;
        default: return NULL;
    }
}

int32_t imgGetBufferElement(BufList *bufferListHandle, int32_t element, uint32_t itemType, uint32_t *value)
{
    if (element < 0 || element >= bufferListHandle->count) return IMG_ERR_BAD_BUFFER_LIST_INDEX;
    uint32_t *v = item(&bufferListHandle->elements[element], itemType);
    if (v == NULL) return IMG_ERR_BAD_BUFFER_ATTRIBUTE;
    *value = *v;
    return IMG_SUCCESS;
}

/* Part 002 passes an address as a pointer and the other items as 32-bit integers, all in the same
 * integer argument register: value holds an address whole and the others in its low half. */
int32_t imgSetBufferElement2(BufList *bufferListHandle, int32_t element, uint32_t itemType, uint64_t value)
{
    if (element < 0 || element >= bufferListHandle->count) return IMG_ERR_BAD_BUFFER_LIST_INDEX;
    Element *e = &bufferListHandle->elements[element];
    uint32_t *v = item(e, itemType);
    if (itemType == ITEM_ADDRESS) e->address = (void *)(uintptr_t)value;
    else if (v == NULL || itemType == ITEM_ACTUAL_HEIGHT) return IMG_ERR_BAD_BUFFER_ATTRIBUTE;
    else *v = (uint32_t)value;
    return IMG_SUCCESS;
}

int32_t imgMemLock(BufList *bufferListHandle)
{
    bufferListHandle->locked = 1;
    return IMG_SUCCESS;
}

int32_t imgMemUnlock(BufList *bufferListHandle)
{
    bufferListHandle->locked = 0;
    return IMG_SUCCESS;
}

/* ---- Acquisition ---- */

/* Makes a locked list the session's acquisition, its buffers laid out as the session's ROI and
 * RowPixels are now. */
static int32_t configure(Session *s, BufList *list)
{
    if (!list->locked) return IMG_ERR_BUFFER_LIST_NOT_LOCKED;
    Acquisition *a = acquisitionOf(s);
    pthread_mutex_lock(&a->lock);
    if (s->acquiring)
    {
        pthread_mutex_unlock(&a->lock);
        return IMG_ERR_BOARD_RUNNING;
    }
    pthread_mutex_lock(&listLock);
    list->refs++;
    pthread_mutex_unlock(&listLock);
    if (a->list != NULL) releaseList(a->list);
    a->list = list;
    a->rowPixels = s->rowPixels;
    a->height = s->roiHeight;
    a->width = s->roiWidth;
    a->acquired = 0;
    pthread_mutex_unlock(&a->lock);
    return IMG_SUCCESS;
}

/* Starts from the first element, numbering buffers from 0. Called with the lock held. */
static void start(Acquisition *a)
{
    for (int32_t i = 0; i < a->list->count; i++) a->list->elements[i].number = NOT_ACQUIRED;
    a->position = 0;
    a->acquired = a->next = 0;
    sessionAttr(a->session, LAST_VALID_BUFFER)->u = NOT_ACQUIRED;
    a->session->acquiring = 1;
}

/* Skips the next element's skip count of frames (0 and 1 skip none), writes the following frame
 * to it and follows its command. Called with the lock held while the acquisition runs. */
static void acquireBuffer(Acquisition *a)
{
    Session *s = a->session;
    Element *e = &a->list->elements[a->position];
    __atomic_fetch_add(&s->frameCount, e->skipCount > 1 ? e->skipCount : 0, __ATOMIC_SEQ_CST);
    fillFrame(s, e->address, a->rowPixels, 0, 0, a->height, a->width);
    e->actualHeight = a->height;
    e->number = a->acquired++;
    sessionAttr(s, LAST_VALID_BUFFER)->u = e->number;
    if (e->command == COMMAND_LOOP) a->position = 0;
    else if (e->command == COMMAND_STOP || ++a->position == a->list->count) s->acquiring = 0;
}

/* Starts the acquisition; one that never loops is acquired to its end before this returns. */
static void run(Acquisition *a)
{
    start(a);
    if (loopLength(a->list) == 0)
        while (a->session->acquiring) acquireBuffer(a);
}

/* The setup calls configure the list, then write its addresses, skip counts and commands. */
static int32_t setup(uintptr_t sid, uint32_t bufCount, void **buffers, const uint32_t *skipCounts,
                     uint32_t skipCount, uint32_t lastCommand, uint32_t startNow, BufList *list)
{
    Session *s = sessionFromId(sid);
    if (s == NULL) return IMG_ERR_BOARD_CLOSED;
    int32_t status = configure(s, list);
    if (status != IMG_SUCCESS) return status;
    for (uint32_t i = 0; i < bufCount; i++)
    {
        list->elements[i].address = buffers[i];
        list->elements[i].skipCount = skipCounts != NULL ? skipCounts[i] : skipCount;
        list->elements[i].command = i == bufCount - 1 ? lastCommand : COMMAND_NEXT;
    }
    if (!startNow) return IMG_SUCCESS;
    Acquisition *a = s->ext[EXT_BUFFERS];
    pthread_mutex_lock(&a->lock);
    run(a);
    pthread_mutex_unlock(&a->lock);
    return IMG_SUCCESS;
}

/* A ring: the buffers in turn, each after skipCount frames, then back to the first. */
int32_t imgRingSetup_dotNET(uintptr_t boardid, uint32_t bufCount, void **buffers, uint32_t skipCount,
                            uint32_t startNow, BufList *buflistID)
{
    return setup(boardid, bufCount, buffers, NULL, skipCount, COMMAND_LOOP, startNow, buflistID);
}

/* A sequence: each buffer once, after its own skip count of frames. Started now, it is acquired
 * before the call returns, async or not. */
int32_t imgSequenceSetup_dotNET(uintptr_t boardid, uint32_t bufCount, void **buffers, const uint32_t *skipCounts,
                                uint32_t startNow, uint32_t async, BufList *buflistID)
{
    return setup(boardid, bufCount, buffers, skipCounts, 0, COMMAND_STOP, startNow, buflistID);
}

int32_t imgSessionConfigure(uintptr_t sid, BufList *buflist)
{
    Session *s = sessionFromId(sid);
    if (s == NULL) return IMG_ERR_BOARD_CLOSED;
    return configure(s, buflist);
}

/* The session's configured acquisition, locked, or NULL with *status set. */
static Acquisition *lockConfigured(uintptr_t sid, int32_t *status)
{
    Session *s = sessionFromId(sid);
    Acquisition *a = s != NULL ? s->ext[EXT_BUFFERS] : NULL;
    *status = s == NULL ? IMG_ERR_BOARD_CLOSED : IMG_ERR_NO_BUFFERS_CONFIGURED;
    if (a == NULL || a->list == NULL) return NULL;
    pthread_mutex_lock(&a->lock);
    *status = IMG_SUCCESS;
    return a;
}

int32_t imgSessionStartAcquisition(uintptr_t sid)
{
    int32_t status;
    Acquisition *a = lockConfigured(sid, &status);
    if (a == NULL) return status;
    if (a->session->acquiring) status = IMG_ERR_BOARD_RUNNING;
    else run(a);
    pthread_mutex_unlock(&a->lock);
    return status;
}

/* Acquires one buffer per frame period. A list that never loops calls back once, when it is
 * acquired to its end; one that loops calls back after each buffer until the callback returns 0.
 * Ends too when the acquisition is stopped or the session closed. */
static void *acquisitionThread(void *arg)
{
    ThreadArgs args = *(ThreadArgs *)arg;
    Acquisition *a = args.acquisition;
    free(arg);
    for (;;)
    {
        usleep(FRAME_PERIOD_US);
        pthread_mutex_lock(&a->lock);
        if (a->generation != args.generation || !a->session->acquiring) break;
        acquireBuffer(a);
        int done = !a->session->acquiring, loops = loopLength(a->list) != 0;
        uint32_t id = (uint32_t)a->session->id;
        pthread_mutex_unlock(&a->lock);
        if ((done || loops)
            && (args.callback(id, IMG_SUCCESS, done ? SIGNAL_ACQUISITION_DONE : SIGNAL_BUFFER_COMPLETE, NULL) == 0 || done))
        {
            pthread_mutex_lock(&a->lock);
            break;
        }
    }
    releaseAcquisition(a);
    return NULL;
}

/* Synchronous: starts as imgSessionStartAcquisition. Asynchronous: starts, and a thread of its own
 * acquires the buffers and calls back. */
int32_t imgSessionAcquire(uintptr_t sid, uint32_t async, AcquireCallback callback)
{
    int32_t status;
    Acquisition *a = lockConfigured(sid, &status);
    if (a == NULL) return status;
    if (a->session->acquiring) status = IMG_ERR_BOARD_RUNNING;
    else if (!async) run(a);
    else
    {
        ThreadArgs *args = malloc(sizeof *args);
        pthread_t thread;
        start(a);
        *args = (ThreadArgs){ a, callback, a->generation };
        a->refs++;
        pthread_create(&thread, NULL, acquisitionThread, args);
        pthread_detach(thread);
    }
    pthread_mutex_unlock(&a->lock);
    return status;
}

/* Ends the acquisition; returns the number of the last buffer acquired. */
static uint32_t stop(Session *s)
{
    Acquisition *a = s->ext[EXT_BUFFERS];
    s->acquiring = 0;
    if (a == NULL) return NOT_ACQUIRED;
    pthread_mutex_lock(&a->lock);
    a->generation++;
    uint32_t last = a->acquired - 1;
    pthread_mutex_unlock(&a->lock);
    return last;
}

int32_t imgSessionStopAcquisition(uintptr_t sid)
{
    Session *s = sessionFromId(sid);
    if (s == NULL) return IMG_ERR_BOARD_CLOSED;
    stop(s);
    return IMG_SUCCESS;
}

int32_t imgSessionAbort(uintptr_t sid, uint32_t *bufferIndex)
{
    Session *s = sessionFromId(sid);
    if (s == NULL) return IMG_ERR_BOARD_CLOSED;
    *bufferIndex = stop(s);
    return IMG_SUCCESS;
}

/* An extracted buffer is never held back from the acquisition, so there is nothing to give back. */
int32_t imgSessionReleaseBuffer(uintptr_t sid)
{
    return sessionFromId(sid) != NULL ? IMG_SUCCESS : IMG_ERR_BOARD_CLOSED;
}

/* ---- Finding acquired buffers ---- */

/* The element holding buffer number, or NULL when it was not acquired or was overwritten. Elements
 * hold NOT_ACQUIRED or a number below the count acquired. */
static Element *holding(Acquisition *a, uint32_t number)
{
    for (int32_t i = 0; number < a->acquired && i < a->list->count; i++)
        if (a->list->elements[i].number == number) return &a->list->elements[i];
    return NULL;
}

/* The oldest buffer still held, or the next to acquire when none is. */
static uint32_t oldest(Acquisition *a)
{
    uint32_t number = a->acquired;
    for (int32_t i = 0; i < a->list->count; i++)
        if (a->list->elements[i].number < number) number = a->list->elements[i].number;
    return number;
}

/* Acquires buffers until number is acquired or the acquisition ends. */
static void waitFor(Acquisition *a, uint32_t number)
{
    while (a->session->acquiring && a->acquired <= number) acquireBuffer(a);
}

/* The element holding the buffer asked for, a number or an ImaqSpecialBuffer value. One not
 * acquired yet is waited for while the acquisition runs; one overwritten, or one the acquisition
 * ended before, is replaced as overwriteMode says or fails. Called with the lock held. */
static int32_t find(Acquisition *a, uint32_t requested, uint32_t overwriteMode, Element **element)
{
    uint32_t number = requested == BUFFER_NEWEST ? (a->acquired != 0 ? a->acquired - 1 : 0)
                    : requested == BUFFER_OLDEST ? oldest(a)
                    : requested == BUFFER_NEXT ? a->next : requested;
    if (number == BUFFER_NONE) return IMG_ERR_BUFFER_NOT_AVAILABLE;
    waitFor(a, number);
    if ((*element = holding(a, number)) != NULL) return IMG_SUCCESS;
    uint32_t length = loopLength(a->list);
    if (overwriteMode == GET_OLDEST) number = oldest(a);
    else if (overwriteMode == GET_NEWEST) number = a->acquired - 1;
    else if (overwriteMode == GET_NEXT_ITERATION && length != 0 && number < a->acquired)
    {
        while (number < oldest(a)) number += length;
        waitFor(a, number);
    }
    *element = holding(a, number);
    return *element != NULL ? IMG_SUCCESS : IMG_ERR_BUFFER_NOT_AVAILABLE;
}

int32_t imgExtractBuffer_dotNET(uintptr_t sessionId, uint32_t bufferNum, uint32_t overwriteMode,
                                uint32_t *extractedBufferNum, uint32_t *extractedBufferIndex)
{
    int32_t status;
    Acquisition *a = lockConfigured(sessionId, &status);
    if (a == NULL) return status;
    Element *e = NULL;
    *extractedBufferNum = *extractedBufferIndex = BUFFER_NONE;
    if (bufferNum != BUFFER_NONE) status = find(a, bufferNum, overwriteMode, &e);
    if (e != NULL)
    {
        *extractedBufferNum = e->number;
        *extractedBufferIndex = e - a->list->elements;
        a->next = e->number + 1;
    }
    pthread_mutex_unlock(&a->lock);
    return status;
}

/* Copies rows top to top + height - 1 and columns left to left + width - 1 of the buffer to
 * userBuffer, rowPixels pixels from row to row. */
int32_t imgSessionCopyAreaByNumber(uintptr_t boardid, uint32_t bufNumber, uint32_t top, uint32_t left,
                                   uint32_t height, uint32_t width, void *userBuffer, uint32_t rowPixels,
                                   uint32_t overwriteMode, uint32_t *copiedNumber, uint32_t *copiedIndex)
{
    int32_t status;
    Acquisition *a = lockConfigured(boardid, &status);
    if (a == NULL) return status;
    Element *e = NULL;
    if (top + height > a->height || left + width > a->width) status = IMG_ERR_BAD_USER_RECT;
    else if (rowPixels < width) status = IMG_ERR_ROWPIXELS_TOO_SMALL;
    else status = find(a, bufNumber, overwriteMode, &e);
    if (e != NULL)
    {
        int bytes = sessionBytesPerPixel(a->session);
        for (uint32_t row = 0; row < height; row++)
            memcpy((char *)userBuffer + (size_t)row * rowPixels * bytes,
                   (char *)e->address + ((size_t)(top + row) * a->rowPixels + left) * bytes, (size_t)width * bytes);
        *copiedNumber = e->number;
        *copiedIndex = e - a->list->elements;
    }
    pthread_mutex_unlock(&a->lock);
    return status;
}

/* Copies the whole buffer, RowPixels pixels from row to row. */
int32_t imgSessionCopyBufferByNumber(uintptr_t boardid, uint32_t bufNumber, void *userBuffer, uint32_t overwriteMode,
                                     uint32_t *copiedNumber, uint32_t *copiedIndex)
{
    Session *s = sessionFromId(boardid);
    if (s == NULL) return IMG_ERR_BOARD_CLOSED;
    return imgSessionCopyAreaByNumber(boardid, bufNumber, 0, 0, s->roiHeight, s->roiWidth, userBuffer,
                                      s->rowPixels, overwriteMode, copiedNumber, copiedIndex);
}
