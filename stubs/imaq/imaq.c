/* Stand-in for the frame-grabber driver (imaq.dll), its core: the interfaces img0 and img1,
 * sessions, the attribute table, camera attributes, frames of a test pattern, snap and grab, and
 * the error texts. imaq_standin.h declares what the other imaq_*.c files use from here. */
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#include "imaq_standin.h"

#define INTERFACE_COUNT 2
#define MAX_HANDLES 64
#define INTERFACE_ID_BASE 0x4000
#define SESSION_ID_BASE 0x5000

enum { T_UINT32 = 1, T_DOUBLE = 2, T_STRING = 5, T_PG_WAVEFORM_VECTOR = 6, T_UINT64 = 7, T_BOOLEAN = 8 };   /* ImaqAttrType */
enum { READ_ONLY, SETTABLE, IN_FIELD };
#define PUBLIC_ATTRIBUTES 1u
#define PRIVATE_ATTRIBUTES 2u

typedef struct {
    uint32_t offset;
    const char *name;
    int type;
    int access;
    double number;      /* default of a numeric attribute */
    const char *text;   /* default of a string attribute */
    int isPrivate;      /* reported under PRIVATE_ATTRIBUTES rather than PUBLIC_ATTRIBUTES */
} AttrInfo;

/* Every attribute of ImaqStandardAttribute, named as there, then the one private attribute. */
static const AttrInfo attrs[] = {
    { 0x01, "InterfaceType", T_UINT32, READ_ONLY, 1 },
    { 0x03, "Color", T_BOOLEAN, READ_ONLY, 0 },
    { 0x04, "HasRam", T_BOOLEAN, READ_ONLY, 0 },
    { 0x05, "RamSize", T_UINT32, READ_ONLY, 0 },
    { 0x06, "Channel", T_UINT32, SETTABLE, 0 },
    { 0x07, "FrameField", T_UINT32, SETTABLE, 0 },
    { 0x0B, "Lut", T_UINT32, SETTABLE, 0 },
    { 0x0C, "LineScan", T_BOOLEAN, READ_ONLY, 0 },
    { 0x0E, "ChromaFilter", T_UINT32, SETTABLE, 0 },
    { 0x12, "NumExternalLines", T_UINT32, READ_ONLY, 4 },
    { 0x13, "NumRtsiLines", T_UINT32, READ_ONLY, 7 },
    { 0x14, "NumRtsiInUse", T_UINT32, READ_ONLY, 0 },
    { 0x66, "BitsPerPixel", T_UINT32, IN_FIELD },
    { 0x67, "BytesPerPixel", T_UINT32, IN_FIELD },
    { 0x68, "AcquisitionWindowLeft", T_UINT32, READ_ONLY, 0 },
    { 0x69, "AcquisitionWindowTop", T_UINT32, READ_ONLY, 0 },
    { 0x6A, "AcquisitionWindowWidth", T_UINT32, READ_ONLY, SENSOR_WIDTH },
    { 0x6B, "AcquisitionWindowHeight", T_UINT32, READ_ONLY, SENSOR_HEIGHT },
    { 0x72, "HScale", T_UINT32, SETTABLE, 1 },
    { 0x73, "VScale", T_UINT32, SETTABLE, 1 },
    { 0x74, "AcquisitionInProgress", T_BOOLEAN, IN_FIELD },
    { 0x75, "StartField", T_UINT32, SETTABLE, 0 },
    { 0x76, "FrameCount", T_UINT32, IN_FIELD },
    { 0x77, "LastValidBuffer", T_UINT32, READ_ONLY, 0xFFFFFFFF },
    { 0x7C, "CurrentBufferList", T_UINT32, READ_ONLY, 0 },
    { 0x7D, "FrameWait", T_UINT32, SETTABLE, 5000 },
    { 0x82, "Invert", T_BOOLEAN, SETTABLE, 0 },
    { 0x85, "NumBuffers", T_UINT32, READ_ONLY, 0 },
    { 0x97, "ColorNtscSetupEnable", T_BOOLEAN, SETTABLE, 0 },
    { 0x99, "ColorBrightness", T_DOUBLE, SETTABLE, 0 },
    { 0x9A, "ColorContrast", T_DOUBLE, SETTABLE, 100 },
    { 0x9B, "ColorSaturation", T_DOUBLE, SETTABLE, 100 },
    { 0x9C, "ColorTint", T_DOUBLE, SETTABLE, 0 },
    { 0xAE, "ColorImageRepresentation", T_UINT32, SETTABLE, 0 },
    { 0xB5, "ColorHueOffsetAngle", T_DOUBLE, SETTABLE, 0 },
    { 0xBA, "LastValidFrame", T_UINT32, READ_ONLY, 0xFFFFFFFF },
    { 0xBB, "ClockFrequency", T_UINT32, SETTABLE, 40 },
    { 0xBC, "BlackReferenceLevel", T_DOUBLE, SETTABLE, 0 },
    { 0xBD, "WhiteReferenceLevel", T_DOUBLE, SETTABLE, 0.7 },
    { 0xC0, "SerialNumber", T_UINT32, READ_ONLY, 0x01234567 },
    { 0xC1, "RowPixels", T_UINT32, IN_FIELD },
    { 0xC2, "AcquireField", T_UINT32, SETTABLE, 0 },
    { 0xC3, "PClockDetect", T_BOOLEAN, READ_ONLY, 1 },
    { 0xC4, "VhaMode", T_UINT32, SETTABLE, 0 },
    { 0xC5, "BinaryThresholdLow", T_UINT32, SETTABLE, 0 },
    { 0xC6, "BinaryThresholdHigh", T_UINT32, SETTABLE, 255 },
    { 0xC7, "ColorLumaBandwidth", T_UINT32, SETTABLE, 0 },
    { 0xC8, "ColorChromaTrap", T_BOOLEAN, SETTABLE, 0 },
    { 0xC9, "ColorLumaComb", T_UINT32, SETTABLE, 0 },
    { 0xCA, "ColorPeakingEnable", T_BOOLEAN, SETTABLE, 0 },
    { 0xCC, "ColorChromaProcess", T_UINT32, SETTABLE, 0 },
    { 0xCD, "ColorChromaBandwidth", T_UINT32, SETTABLE, 0 },
    { 0xCE, "ColorChromaComb", T_UINT32, SETTABLE, 0 },
    { 0xD0, "ColorRgbCoringLevel", T_UINT32, SETTABLE, 0 },
    { 0xD1, "ColorHslCoringLevel", T_UINT32, SETTABLE, 0 },
    { 0xD2, "ColorHueReplaceValue", T_DOUBLE, SETTABLE, 0 },
    { 0xD3, "ColorGainRed", T_DOUBLE, SETTABLE, 1 },
    { 0xD4, "ColorGainGreen", T_DOUBLE, SETTABLE, 1 },
    { 0xD5, "ColorGainBlue", T_DOUBLE, SETTABLE, 1 },
    { 0xD6, "CalibrationDateLV", T_UINT32, READ_ONLY, 0 },
    { 0xD7, "CalibrationDate", T_STRING, READ_ONLY, 0, "2024-01-15" },
    { 0xD8, "ImageType", T_UINT32, IN_FIELD },
    { 0xD9, "DynamicRange", T_UINT32, SETTABLE, 0 },
    { 0x11B, "AcquireToSystemMemory", T_BOOLEAN, SETTABLE, 1 },
    { 0x11D, "Synchronicity", T_UINT32, SETTABLE, 0 },
    { 0x11E, "LastAcquiredBufferNum", T_UINT32, READ_ONLY, 0xFFFFFFFF },
    { 0x11F, "LastAcquiredBufferIndex", T_UINT32, READ_ONLY, 0xFFFFFFFF },
    { 0x120, "LastTransferredBufferNum", T_UINT32, READ_ONLY, 0xFFFFFFFF },
    { 0x121, "LastTransferredBufferIndex", T_UINT32, READ_ONLY, 0xFFFFFFFF },
    { 0x13C, "ExposureTimeInternal", T_DOUBLE, SETTABLE, 10 },
    { 0x150, "SerialTermString", T_STRING, SETTABLE, 0, "\r" },
    { 0x1A4, "RoiLeft", T_UINT32, IN_FIELD },
    { 0x1A5, "RoiTop", T_UINT32, IN_FIELD },
    { 0x1A6, "RoiWidth", T_UINT32, IN_FIELD },
    { 0x1A7, "RoiHeight", T_UINT32, IN_FIELD },
    { 0x1A8, "NumIsoInLines", T_UINT32, READ_ONLY, 2 },
    { 0x1A9, "NumIsoOutLines", T_UINT32, READ_ONLY, 2 },
    { 0x1AA, "NumPostTriggerBuffers", T_UINT32, SETTABLE, 0 },
    { 0x1AB, "ExternalTriggerLineFilter", T_BOOLEAN, SETTABLE, 0 },
    { 0x1AC, "RtsiLineFilter", T_BOOLEAN, SETTABLE, 0 },
    { 0x1AD, "NumPorts", T_UINT32, READ_ONLY, 1 },
    { 0x1AE, "CurrentPortNum", T_UINT32, SETTABLE, 0 },
    { 0x1AF, "EncoderPhaseAPolarity", T_UINT32, SETTABLE, 0 },
    { 0x1B0, "EncoderPhaseBPolarity", T_UINT32, SETTABLE, 0 },
    { 0x1B1, "EncoderFilter", T_BOOLEAN, SETTABLE, 0 },
    { 0x1B2, "EncoderDivideFactor", T_UINT32, SETTABLE, 1 },
    { 0x1B3, "EncoderPosition", T_UINT64, READ_ONLY, 0 },
    { 0x1B4, "Temperature", T_DOUBLE, READ_ONLY, 40 },
    { 0x1B5, "LedPass", T_BOOLEAN, SETTABLE, 0 },
    { 0x1B6, "LedFail", T_BOOLEAN, SETTABLE, 0 },
    { 0x1B7, "SensorPartialScan", T_UINT32, SETTABLE, 0 },
    { 0x1B8, "SensorBinning", T_UINT32, SETTABLE, 0 },
    { 0x1B9, "SensorGain", T_UINT32, SETTABLE, 0 },
    { 0x1BB, "LightingMode", T_UINT32, SETTABLE, 0 },
    { 0x1BC, "LightingCurrent", T_DOUBLE, SETTABLE, 0 },
    { 0x1BD, "LightingMaxCurrent", T_DOUBLE, READ_ONLY, 1 },
    { 0x1BE, "LightingExternalStrobe5V", T_BOOLEAN, SETTABLE, 0 },
    { 0x1BF, "LightingExternalStrobe24V", T_BOOLEAN, SETTABLE, 0 },
    { 0x1C0, "SensorExposure", T_DOUBLE, SETTABLE, 10 },
    { 0x1C1, "FrameRate", T_DOUBLE, SETTABLE, 30 },
    { 0x1C2, "MaxFrameRate", T_DOUBLE, READ_ONLY, 60 },
    { 0x1C3, "SendSoftwareTrigger", T_BOOLEAN, SETTABLE, 0 },
    { 0x1C4, "FixedFrameRateMode", T_BOOLEAN, SETTABLE, 0 },
    { 0x1C6, "PowerOverCameraLinkStatus", T_UINT32, READ_ONLY, 0 },
    { 0x1C9, "PulseUpdatesSupported", T_BOOLEAN, READ_ONLY, 1 },
    { 0x8000, "PulseWaveform", T_PG_WAVEFORM_VECTOR, SETTABLE, 0, NULL, 1 },
};
#define ATTR_COUNT (sizeof attrs / sizeof attrs[0])

/* The camera's own attributes, reached by name. */
typedef struct {
    const char *name;
    int isString;
    double number;
    char text[64];
} CameraAttr;

static const CameraAttr cameraDefaults[] = {
    { "Gain", 0, 1.0 },
    { "Exposure", 0, 10.0 },
    { "TriggerMode", 1, 0, "Free Run" },
};
#define CAMERA_COUNT (sizeof cameraDefaults / sizeof cameraDefaults[0])

typedef struct {
    Session s;          /* first, so a Session pointer is its Slot */
    int open;
    uintptr_t ifid;     /* the interface handle it was opened from */
    AttrValue values[ATTR_COUNT];
    CameraAttr camera[CAMERA_COUNT];
} Slot;

static const char *interfaceNames[INTERFACE_COUNT] = { "img0", "img1" };
static const int32_t interfaceTypes[INTERFACE_COUNT] = { IMAGE_U8, IMAGE_U16 };
static int interfaceOpen[MAX_HANDLES];      /* interface index + 1 per open interface handle */
static Slot slots[MAX_HANDLES];
static char displayNames[ATTR_COUNT][64];
/* Held while a handle is handed out or taken back, as sessions open and close on any thread. */
static pthread_mutex_t handleLock = PTHREAD_MUTEX_INITIALIZER;

static const AttrInfo *findAttr(uint32_t key)
{
    for (size_t i = 0; i < ATTR_COUNT; i++)
        if (IMG_ATTR(attrs[i].offset) == key) return &attrs[i];
    return NULL;
}

Session *sessionFromId(uintptr_t id)
{
    if (id < SESSION_ID_BASE || id >= SESSION_ID_BASE + MAX_HANDLES) return NULL;
    Slot *slot = &slots[id - SESSION_ID_BASE];
    return slot->open ? &slot->s : NULL;
}

AttrValue *sessionAttr(Session *session, uint32_t key)
{
    const AttrInfo *info = findAttr(key);
    if (info == NULL || info->access == IN_FIELD) return NULL;
    return &((Slot *)session)->values[info - attrs];
}

int sessionBytesPerPixel(const Session *session)
{
    return imageBytesPerPixel(session->imageType);
}

/* Stops what the other source files run for the session and drops the user LUT. */
static void releaseSession(Session *s)
{
    for (int i = 0; i < EXT_COUNT; i++)
    {
        if (s->extRelease[i] != NULL) s->extRelease[i](s);
        s->ext[i] = NULL;
        s->extRelease[i] = NULL;
    }
    free(s->lut);
    s->lut = NULL;
}

/* The session as at open: full-frame ROI, the camera's pixel type, every default value. */
static void initSession(Slot *slot, int interfaceIndex)
{
    Session *s = &slot->s;
    memset(s, 0, sizeof *s);
    s->id = SESSION_ID_BASE + (slot - slots);
    s->interfaceIndex = interfaceIndex;
    s->roiHeight = SENSOR_HEIGHT;
    s->roiWidth = SENSOR_WIDTH;
    s->rowPixels = SENSOR_WIDTH;
    s->imageType = interfaceTypes[interfaceIndex];
    for (size_t i = 0; i < ATTR_COUNT; i++)
    {
        memset(&slot->values[i], 0, sizeof slot->values[i]);
        if (attrs[i].type == T_STRING) strcpy(slot->values[i].s, attrs[i].text);
        else if (attrs[i].type == T_DOUBLE) slot->values[i].d = attrs[i].number;
        else slot->values[i].u = (uint64_t)attrs[i].number;
    }
    memcpy(slot->camera, cameraDefaults, sizeof cameraDefaults);
}

/* ---- Interfaces and sessions ---- */

int32_t imgInterfaceQueryNames(uint32_t index, char *name)
{
    if (index >= INTERFACE_COUNT) return IMG_ERR_BAD_PARAMETER_1;
    strcpy(name, interfaceNames[index]);
    return IMG_SUCCESS;
}

int32_t imgInterfaceOpen(const char *interfaceName, uintptr_t *ifid)
{
    int index = 0;
    while (index < INTERFACE_COUNT && strcmp(interfaceName, interfaceNames[index]) != 0) index++;
    if (index == INTERFACE_COUNT) return IMG_ERR_NO_INTERFACE_FOUND;
    int32_t status = IMG_ERR_SYSTEM_MEMORY_FULL;
    pthread_mutex_lock(&handleLock);
    for (int i = 0; i < MAX_HANDLES && status != IMG_SUCCESS; i++)
    {
        if (interfaceOpen[i]) continue;
        interfaceOpen[i] = index + 1;
        *ifid = INTERFACE_ID_BASE + i;
        status = IMG_SUCCESS;
    }
    pthread_mutex_unlock(&handleLock);
    return status;
}

/* The interface index of an open interface handle, or -1. */
static int interfaceFromId(uintptr_t id)
{
    if (id < INTERFACE_ID_BASE || id >= INTERFACE_ID_BASE + MAX_HANDLES) return -1;
    return interfaceOpen[id - INTERFACE_ID_BASE] - 1;
}

int32_t imgSessionOpen(uintptr_t ifid, uintptr_t *sid)
{
    int index = interfaceFromId(ifid);
    if (index < 0) return IMG_ERR_BOARD_CLOSED;
    int32_t status = IMG_ERR_SYSTEM_MEMORY_FULL;
    pthread_mutex_lock(&handleLock);
    for (int i = 0; i < MAX_HANDLES && status != IMG_SUCCESS; i++)
    {
        if (slots[i].open) continue;
        initSession(&slots[i], index);
        slots[i].open = 1;
        slots[i].ifid = ifid;
        *sid = slots[i].s.id;
        status = IMG_SUCCESS;
    }
    pthread_mutex_unlock(&handleLock);
    return status;
}

int32_t imgClose(uintptr_t id, uint32_t freeResources)
{
    Session *s = sessionFromId(id);
    if (s != NULL) releaseSession(s);
    pthread_mutex_lock(&handleLock);
    int32_t status = IMG_SUCCESS;
    if (s != NULL) ((Slot *)s)->open = 0;
    else if (interfaceFromId(id) >= 0) interfaceOpen[id - INTERFACE_ID_BASE] = 0;
    else status = IMG_ERR_BOARD_CLOSED;
    pthread_mutex_unlock(&handleLock);
    return status;
}

/* Sets every session opened from this interface handle back to its state at open. */
int32_t imgInterfaceReset(uintptr_t ifid)
{
    int index = interfaceFromId(ifid);
    if (index < 0) return IMG_ERR_BOARD_CLOSED;
    for (int i = 0; i < MAX_HANDLES; i++)
    {
        if (!slots[i].open || slots[i].ifid != ifid) continue;
        releaseSession(&slots[i].s);
        initSession(&slots[i], index);
    }
    return IMG_SUCCESS;
}

/* ---- The attribute table ---- */

static int attrInMask(const AttrInfo *info, uint32_t accessMask)
{
    return (accessMask & (info->isPrivate ? PRIVATE_ATTRIBUTES : PUBLIC_ATTRIBUTES)) != 0;
}

int32_t niimaquGetAvailableAttributeKeyCount(uintptr_t sid, uint32_t accessMask, uint32_t *numKeys)
{
    if (sessionFromId(sid) == NULL) return IMG_ERR_BOARD_CLOSED;
    *numKeys = 0;
    for (size_t i = 0; i < ATTR_COUNT; i++) *numKeys += attrInMask(&attrs[i], accessMask);
    return IMG_SUCCESS;
}

int32_t niimaquGetAvailableAttributeKeys(uintptr_t sid, uint32_t accessMask, uint32_t *attrKeys, uint32_t *numKeys)
{
    if (sessionFromId(sid) == NULL) return IMG_ERR_BOARD_CLOSED;
    *numKeys = 0;
    for (size_t i = 0; i < ATTR_COUNT; i++)
        if (attrInMask(&attrs[i], accessMask)) attrKeys[(*numKeys)++] = IMG_ATTR(attrs[i].offset);
    return IMG_SUCCESS;
}

int32_t niimaquGetAttributeName(uintptr_t sid, uint32_t attribute, const char **name)
{
    const AttrInfo *info = findAttr(attribute);
    if (sessionFromId(sid) == NULL) return IMG_ERR_BOARD_CLOSED;
    if (info == NULL) return IMG_ERR_INVALID_ATTRIBUTE;
    *name = info->name;
    return IMG_SUCCESS;
}

/* Each name with a space before each capital that follows a small letter: "RoiWidth" gives
 * "Roi Width". */
static void makeDisplayNames(void)
{
    for (size_t i = 0; i < ATTR_COUNT; i++)
    {
        char *out = displayNames[i];
        for (const char *c = attrs[i].name; *c; c++)
        {
            if (c > attrs[i].name && *c >= 'A' && *c <= 'Z' && c[-1] >= 'a' && c[-1] <= 'z') *out++ = ' ';
            *out++ = *c;
        }
    }
}

int32_t niimaquGetAttributeDisplayName(uintptr_t sid, uint32_t attribute, const char **displayName)
{
    static pthread_once_t once = PTHREAD_ONCE_INIT;
    const AttrInfo *info = findAttr(attribute);
    if (sessionFromId(sid) == NULL) return IMG_ERR_BOARD_CLOSED;
    if (info == NULL) return IMG_ERR_INVALID_ATTRIBUTE;
    pthread_once(&once, makeDisplayNames);
    *displayName = displayNames[info - attrs];
    return IMG_SUCCESS;
}

int32_t niimaquGetAttributeType(uintptr_t sid, uint32_t attribute, uint32_t *type)
{
    const AttrInfo *info = findAttr(attribute);
    if (sessionFromId(sid) == NULL) return IMG_ERR_BOARD_CLOSED;
    if (info == NULL) return IMG_ERR_INVALID_ATTRIBUTE;
    *type = info->type;
    return IMG_SUCCESS;
}

/* The value of an attribute held in a Session field. */
static uint32_t fieldValue(const Session *s, uint32_t offset)
{
    switch (offset)
    {
        case 0x66: return 8 * sessionBytesPerPixel(s);
        case 0x67: return sessionBytesPerPixel(s);
        case 0x74: return s->acquiring != 0;
        case 0x76: return s->frameCount;
        case 0xC1: return s->rowPixels;
        case 0xD8: return s->imageType;
        case 0x1A4: return s->roiLeft;
        case 0x1A5: return s->roiTop;
        case 0x1A6: return s->roiWidth;
        default: return s->roiHeight;
    }
}

/* value points to storage of the attribute's type: uint32_t, uint64_t, double, a char buffer or
 * 32 uint32_t of a waveform. */
int32_t imgGetAttribute(uintptr_t sid, uint32_t attribute, void *value)
{
    Session *s = sessionFromId(sid);
    const AttrInfo *info = findAttr(attribute);
    if (s == NULL) return IMG_ERR_BOARD_CLOSED;
    if (info == NULL) return IMG_ERR_INVALID_ATTRIBUTE;
    AttrValue *v = &((Slot *)s)->values[info - attrs];
    if (info->access == IN_FIELD) *(uint32_t *)value = fieldValue(s, info->offset);
    else if (info->type == T_STRING) strcpy(value, v->s);
    else if (info->type == T_PG_WAVEFORM_VECTOR) memcpy(value, v->waveform, sizeof v->waveform);
    else if (info->type == T_DOUBLE) *(double *)value = v->d;
    else if (info->type == T_UINT64) *(uint64_t *)value = v->u;
    else *(uint32_t *)value = (uint32_t)v->u;
    return IMG_SUCCESS;
}

/* Part 002 passes the value by value as an int, a ulong, a double, or a string or waveform
 * pointer. The first three and the pointers arrive in the integer argument register after
 * attribute, a double in the first floating-point argument register, so value and dvalue between
 * them receive either kind. */
int32_t imgSetAttribute2(uintptr_t sid, uint32_t attribute, uint64_t value, double dvalue)
{
    Session *s = sessionFromId(sid);
    const AttrInfo *info = findAttr(attribute);
    if (s == NULL) return IMG_ERR_BOARD_CLOSED;
    if (info == NULL) return IMG_ERR_INVALID_ATTRIBUTE;
    AttrValue *v = &((Slot *)s)->values[info - attrs];
    if (info->access == IN_FIELD)
    {
        switch (info->offset)
        {
            case 0xC1: s->rowPixels = (uint32_t)value; break;
            case 0x1A4: s->roiLeft = (uint32_t)value; break;
            case 0x1A5: s->roiTop = (uint32_t)value; break;
            case 0x1A6: s->roiWidth = s->rowPixels = (uint32_t)value; break;
            case 0x1A7: s->roiHeight = (uint32_t)value; break;
            default: return IMG_ERR_ATTRIBUTE_NOT_SETTABLE;
        }
        return IMG_SUCCESS;
    }
    if (info->access == READ_ONLY) return IMG_ERR_ATTRIBUTE_NOT_SETTABLE;
    if (info->type == T_STRING) snprintf(v->s, sizeof v->s, "%s", (const char *)(uintptr_t)value);
    else if (info->type == T_PG_WAVEFORM_VECTOR)
    {
        if (value == 0) return IMG_ERR_BAD_POINTER;
        memcpy(v->waveform, (const void *)(uintptr_t)value, sizeof v->waveform);
    }
    else if (info->type == T_DOUBLE) v->d = dvalue;
    else if (info->type == T_UINT64) v->u = value;
    else v->u = (uint32_t)value;
    return IMG_SUCCESS;
}

/* ---- Camera attributes ---- */

static CameraAttr *findCameraAttr(Session *s, const char *name, int isString)
{
    for (size_t i = 0; i < CAMERA_COUNT; i++)
    {
        CameraAttr *a = &((Slot *)s)->camera[i];
        if (strcmp(a->name, name) == 0 && a->isString == isString) return a;
    }
    return NULL;
}

int32_t imgGetCameraAttributeNumeric(uintptr_t sid, const char *attributeString, double *currentValue)
{
    Session *s = sessionFromId(sid);
    if (s == NULL) return IMG_ERR_BOARD_CLOSED;
    CameraAttr *a = findCameraAttr(s, attributeString, 0);
    if (a == NULL) return IMG_ERR_INVALID_CAMERA_ATTRIBUTE;
    *currentValue = a->number;
    return IMG_SUCCESS;
}

int32_t imgSetCameraAttributeNumeric(uintptr_t sid, const char *attributeString, double newValue)
{
    Session *s = sessionFromId(sid);
    if (s == NULL) return IMG_ERR_BOARD_CLOSED;
    CameraAttr *a = findCameraAttr(s, attributeString, 0);
    if (a == NULL) return IMG_ERR_INVALID_CAMERA_ATTRIBUTE;
    a->number = newValue;
    return IMG_SUCCESS;
}

int32_t imgGetCameraAttributeString(uintptr_t sid, const char *attributeString, char *currentValue, int32_t sizeOfCurrentValue)
{
    Session *s = sessionFromId(sid);
    if (s == NULL) return IMG_ERR_BOARD_CLOSED;
    CameraAttr *a = findCameraAttr(s, attributeString, 1);
    if (a == NULL) return IMG_ERR_INVALID_CAMERA_ATTRIBUTE;
    if ((int32_t)strlen(a->text) >= sizeOfCurrentValue) return IMG_ERR_BUFFER_SIZE_TOO_SMALL;
    strcpy(currentValue, a->text);
    return IMG_SUCCESS;
}

int32_t imgSetCameraAttributeString(uintptr_t sid, const char *attributeString, const char *newValue)
{
    Session *s = sessionFromId(sid);
    if (s == NULL) return IMG_ERR_BOARD_CLOSED;
    CameraAttr *a = findCameraAttr(s, attributeString, 1);
    if (a == NULL) return IMG_ERR_INVALID_CAMERA_ATTRIBUTE;
    if (strlen(newValue) >= sizeof a->text) return IMG_ERR_BAD_CAMERA_ATTRIBUTE_VALUE;
    strcpy(a->text, newValue);
    return IMG_SUCCESS;
}

/* ---- Frames ---- */

uint32_t patternValue(uint32_t x, uint32_t y, uint32_t frame)
{
    return x + 3 * y + frame;
}

static void writePixel(const Session *s, char *pixel, uint32_t v)
{
    switch (s->imageType)
    {
        case IMAGE_U8:
            *(uint8_t *)pixel = s->lut ? ((const uint8_t *)s->lut)[v & 0xFF] : (uint8_t)v;
            break;
        case IMAGE_I16:
        case IMAGE_U16:
            *(uint16_t *)pixel = s->lut ? ((const uint16_t *)s->lut)[v & 0xFFFF] : (uint16_t)v;
            break;
        case IMAGE_SGL:
            *(float *)pixel = (float)v;
            break;
        case IMAGE_COMPLEX:
            ((float *)pixel)[0] = (float)v;
            ((float *)pixel)[1] = 0;
            break;
        case IMAGE_RGB:
        case IMAGE_HSL:
            for (int c = 0; c < 4; c++) ((uint8_t *)pixel)[c] = c < 3 ? (uint8_t)v : 0;
            break;
        case IMAGE_RGB_U64:
            for (int c = 0; c < 4; c++) ((uint16_t *)pixel)[c] = c < 3 ? (uint16_t)v : 0;
            break;
    }
}

uint32_t fillFrame(Session *session, void *buffer, uint32_t rowPixels,
                   uint32_t top, uint32_t left, uint32_t height, uint32_t width)
{
    uint32_t frame = __atomic_fetch_add(&session->frameCount, 1, __ATOMIC_SEQ_CST);
    int bytes = sessionBytesPerPixel(session);
    for (uint32_t row = 0; row < height; row++)
    {
        char *line = (char *)buffer + (size_t)row * rowPixels * bytes;
        for (uint32_t column = 0; column < width; column++)
            writePixel(session, line + (size_t)column * bytes, patternValue(left + column, top + row, frame));
    }
    return frame;
}

/* The checks shared by the area calls: a buffer, a region inside the ROI, a row that holds it. */
static int32_t checkArea(const Session *s, void **bufAddr, uint32_t top, uint32_t left,
                         uint32_t height, uint32_t width, uint32_t rowPixels)
{
    if (*bufAddr == NULL) return IMG_ERR_BAD_BUFFER_POINTER;
    if (top + height > s->roiHeight || left + width > s->roiWidth) return IMG_ERR_BAD_USER_RECT;
    if (rowPixels < width) return IMG_ERR_ROWPIXELS_TOO_SMALL;
    return IMG_SUCCESS;
}

int32_t imgSnap(uintptr_t sid, void **bufAddr)
{
    Session *s = sessionFromId(sid);
    if (s == NULL) return IMG_ERR_BOARD_CLOSED;
    int32_t status = checkArea(s, bufAddr, 0, 0, s->roiHeight, s->roiWidth, s->rowPixels);
    if (status == IMG_SUCCESS) fillFrame(s, *bufAddr, s->rowPixels, 0, 0, s->roiHeight, s->roiWidth);
    return status;
}

int32_t imgSnapArea(uintptr_t sid, void **bufAddr, uint32_t top, uint32_t left, uint32_t height,
                    uint32_t width, uint32_t rowPixels)
{
    Session *s = sessionFromId(sid);
    if (s == NULL) return IMG_ERR_BOARD_CLOSED;
    int32_t status = checkArea(s, bufAddr, top, left, height, width, rowPixels);
    if (status == IMG_SUCCESS) fillFrame(s, *bufAddr, rowPixels, top, left, height, width);
    return status;
}

int32_t imgGrabSetup(uintptr_t sid, uint32_t startNow)
{
    Session *s = sessionFromId(sid);
    if (s == NULL) return IMG_ERR_BOARD_CLOSED;
    s->grabReady = 1;
    s->acquiring = startNow != 0;
    return IMG_SUCCESS;
}

/* The camera delivers a frame whenever one is asked for, so a grab always receives the next
 * frame, waitForNext or not. */
int32_t imgGrabArea(uintptr_t sid, void **bufAddr, uint32_t waitForNext, uint32_t top, uint32_t left,
                    uint32_t height, uint32_t width, uint32_t rowPixels)
{
    Session *s = sessionFromId(sid);
    if (s == NULL) return IMG_ERR_BOARD_CLOSED;
    if (!s->grabReady) return IMG_ERR_BOARD_NOT_RUNNING;
    int32_t status = checkArea(s, bufAddr, top, left, height, width, rowPixels);
    if (status != IMG_SUCCESS) return status;
    s->acquiring = 1;
    fillFrame(s, *bufAddr, rowPixels, top, left, height, width);
    return IMG_SUCCESS;
}

int32_t imgGrab(uintptr_t sid, void **bufAddr, uint32_t waitForNext)
{
    Session *s = sessionFromId(sid);
    if (s == NULL) return IMG_ERR_BOARD_CLOSED;
    return imgGrabArea(sid, bufAddr, waitForNext, 0, 0, s->roiHeight, s->roiWidth, s->rowPixels);
}

/* Sizes the image for a frame of height by width pixels of the session's type, keeping its
 * border, marks its pixels as the driver's until Gen_MarkExternalBufferCVI gives them back, and
 * returns the first pixel and the pixels per line. */
int32_t niimaquReconstructImageAndMarkAsExternal(uintptr_t boardid, Image *grImage, uint32_t height,
                                                 uint32_t width, void **startPixelPtr, uint32_t *lineWidth)
{
    Session *s = sessionFromId(boardid);
    if (s == NULL) return IMG_ERR_BOARD_CLOSED;
    if (grImage == NULL) return IMG_ERR_BAD_PARAMETER_2;
    if (grImage->type != s->imageType || grImage->width != (int32_t)width || grImage->height != (int32_t)height)
    {
        if (!grImage->external) free(grImage->pixels);
        grImage->type = s->imageType;
        grImage->width = width;
        grImage->height = height;
        grImage->lineWidth = width + 2 * grImage->border;
        grImage->pixels = calloc((size_t)grImage->lineWidth * (height + 2 * grImage->border),
                                 imageBytesPerPixel(s->imageType));
        if (grImage->pixels == NULL) return IMG_ERR_SYSTEM_MEMORY_FULL;
    }
    grImage->external = 1;
    *startPixelPtr = imageFirstPixel(grImage);
    *lineWidth = grImage->lineWidth;
    return IMG_SUCCESS;
}

/* Its memory is always reachable, so the stand-in only keeps the setting. */
int32_t niimaquSet32bitPhysMemLimitEnforcement(uintptr_t boardid, uint8_t enforce)
{
    Session *s = sessionFromId(boardid);
    if (s == NULL) return IMG_ERR_BOARD_CLOSED;
    s->limitEnforced = enforce;
    return IMG_SUCCESS;
}

/* ---- Error texts ---- */

static const struct { int32_t code; const char *text; } errorTexts[] = {
    { IMG_SUCCESS, "No error." },
    { IMG_ERR_NOT_SUPPORTED, "The operation is not supported." },
    { IMG_ERR_SYSTEM_MEMORY_FULL, "Not enough memory." },
    { IMG_ERR_BAD_PARAMETER_1, "Parameter 1 is out of range." },
    { IMG_ERR_BAD_PARAMETER_2, "Parameter 2 is out of range." },
    { IMG_ERR_BAD_PARAMETER_3, "Parameter 3 is out of range." },
    { IMG_ERR_BAD_PARAMETER_4, "Parameter 4 is out of range." },
    { IMG_ERR_BUFFER_SIZE_TOO_SMALL, "The buffer is too small." },
    { IMG_ERR_BUFFER_LIST_NOT_LOCKED, "The buffer list is not locked." },
    { IMG_ERR_BAD_USER_RECT, "The region does not lie inside the region of interest." },
    { IMG_ERR_NO_BUFFERS_CONFIGURED, "No buffers are configured for the acquisition." },
    { IMG_ERR_BAD_BUFFER_POINTER, "The buffer pointer is not valid." },
    { IMG_ERR_BOARD_NOT_RUNNING, "No acquisition is set up or running." },
    { IMG_ERR_BOARD_RUNNING, "An acquisition is already running." },
    { IMG_ERR_TIMEOUT, "The operation timed out." },
    { IMG_ERR_TRIGGER_LOOPBACK, "The line is a trigger input and can't be driven." },
    { IMG_ERR_NO_INTERFACE_FOUND, "No interface of that name was found." },
    { IMG_ERR_BAD_TRIGGER_ACTION, "The trigger action is not valid." },
    { IMG_ERR_PULSE_NO_IDS_AVAILABLE, "No pulse generator is free." },
    { IMG_ERR_BAD_PULSE_ID, "The pulse is not valid." },
    { IMG_ERR_SERIAL_READ_TIMEOUT, "Nothing arrived on the serial port before the timeout." },
    { IMG_ERR_SERIAL_TIMEOUT, "The serial transfer timed out." },
    { IMG_ERR_PULSE_NOT_STARTED, "The pulse has not been started." },
    { IMG_ERR_BAD_PULSE_MODE, "The pulse mode is not valid." },
    { IMG_ERR_ATTRIBUTE_NOT_SETTABLE, "The attribute is read-only." },
    { IMG_ERR_OUT_OF_RANGE, "The value is out of range." },
    { IMG_ERR_BAD_LUT_TYPE, "The lookup table type is not valid." },
    { IMG_ERR_INVALID_ATTRIBUTE, "The attribute does not exist." },
    { IMG_ERR_BAD_BUFFER_LIST, "The buffer list is not valid." },
    { IMG_ERR_BAD_POINTER, "A pointer argument is not valid." },
    { IMG_ERR_BAD_BUFFER_LIST_INDEX, "The buffer list index is out of range." },
    { IMG_ERR_BAD_BUFFER_ATTRIBUTE, "The buffer list item is not valid." },
    { IMG_ERR_BUFFER_LIST_LOCKED, "The buffer list is already locked." },
    { IMG_ERR_TRIGGER_BAD_POLARITY, "The trigger polarity is not valid." },
    { IMG_ERR_TRIGGER_BAD_NUMBER, "The trigger line does not exist." },
    { IMG_ERR_BUFFER_NOT_AVAILABLE, "The buffer is not available." },
    { IMG_ERR_PULSE_BAD_TIMEBASE, "The pulse timebase is not valid." },
    { IMG_ERR_INVALID_CAMERA_ATTRIBUTE, "The camera has no attribute of that name and type." },
    { IMG_ERR_BOARD_CLOSED, "The handle is not open." },
    { IMG_ERR_BAD_BAYER_PATTERN, "The Bayer pattern is not valid." },
    { IMG_ERR_NO_SERIAL_PORT, "The interface has no serial port." },
    { IMG_ERR_BAD_BITS_PER_PIXEL, "The bit depth is not valid." },
    { IMG_ERR_BAD_SIGNAL_TYPE, "The signal type is not valid." },
    { IMG_ERR_ROWPIXELS_TOO_SMALL, "The row is narrower than the region." },
    { IMG_ERR_ROI_WIDTH_NOT_ALIGNED, "The region's left edge or width is not aligned." },
    { IMG_ERR_BAD_CAMERA_ATTRIBUTE_VALUE, "The camera attribute value is not valid." },
};

int32_t imgShowError(int32_t error, char *text)
{
    for (size_t i = 0; i < sizeof errorTexts / sizeof errorTexts[0]; i++)
    {
        if (errorTexts[i].code != error) continue;
        strcpy(text, errorTexts[i].text);
        return IMG_SUCCESS;
    }
    sprintf(text, "Unknown error 0x%08X.", (unsigned)error);
    return IMG_SUCCESS;
}
