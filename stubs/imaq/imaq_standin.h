/* Stand-in for the frame-grabber driver (imaq.dll): what its source files share. imaq.c holds the
 * core (interfaces, sessions, the attribute table, camera attributes, frames, snap and grab, error
 * texts); each other imaq_*.c file adds its calls on top of what this header declares.
 *
 * Handles: interfaces and sessions are small numbers that imaq.c hands out; sessionFromId turns a
 * session handle back into its Session. A call given a handle that is not an open session returns
 * IMG_ERR_BOARD_CLOSED.
 *
 * State per session: the Session fields below. A source file that needs more takes its ext slot
 * (EXT_BUFFERS for imaq_buffers.c, EXT_LINES for imaq_lines.c, EXT_COLOR for imaq_color.c), keeps
 * a pointer there and sets the matching extRelease. imgClose and imgInterfaceReset call each set
 * extRelease (which must stop whatever runs for the session and free the slot's memory) and clear
 * the slot; a reset session then starts again as at open. */
#ifndef IMAQ_STANDIN_H
#define IMAQ_STANDIN_H

#include <stdint.h>

#include "image.h"

/* Status codes, valued as ImaqError. imgShowError has a text for each. */
#define IMG_SUCCESS                     0
#define IMG_ERR_NOT_SUPPORTED           ((int32_t)0xBFF60001)
#define IMG_ERR_SYSTEM_MEMORY_FULL      ((int32_t)0xBFF60003)
#define IMG_ERR_BAD_PARAMETER_1         ((int32_t)0xBFF60005)
#define IMG_ERR_BAD_PARAMETER_2         ((int32_t)0xBFF60006)
#define IMG_ERR_BAD_PARAMETER_3         ((int32_t)0xBFF60007)
#define IMG_ERR_BAD_PARAMETER_4         ((int32_t)0xBFF60008)
#define IMG_ERR_BUFFER_SIZE_TOO_SMALL   ((int32_t)0xBFF6000E)
#define IMG_ERR_BUFFER_LIST_NOT_LOCKED  ((int32_t)0xBFF60013)
#define IMG_ERR_BAD_USER_RECT           ((int32_t)0xBFF60017)
#define IMG_ERR_NO_BUFFERS_CONFIGURED   ((int32_t)0xBFF6001A)
#define IMG_ERR_BAD_BUFFER_POINTER      ((int32_t)0xBFF6001D)
#define IMG_ERR_BOARD_NOT_RUNNING       ((int32_t)0xBFF6001E)
#define IMG_ERR_BOARD_RUNNING           ((int32_t)0xBFF60021)
#define IMG_ERR_TIMEOUT                 ((int32_t)0xBFF60022)
#define IMG_ERR_TRIGGER_LOOPBACK        ((int32_t)0xBFF60026)
#define IMG_ERR_NO_INTERFACE_FOUND      ((int32_t)0xBFF60027)
#define IMG_ERR_BAD_TRIGGER_ACTION      ((int32_t)0xBFF6002B)
#define IMG_ERR_PULSE_NO_IDS_AVAILABLE  ((int32_t)0xBFF6003C)
#define IMG_ERR_BAD_PULSE_ID            ((int32_t)0xBFF6003D)
#define IMG_ERR_SERIAL_TIMEOUT          ((int32_t)0xBFF6003F)
#define IMG_ERR_PULSE_NOT_STARTED       ((int32_t)0xBFF60042)
#define IMG_ERR_BAD_PULSE_MODE          ((int32_t)0xBFF60043)
#define IMG_ERR_ATTRIBUTE_NOT_SETTABLE  ((int32_t)0xBFF60044)
#define IMG_ERR_OUT_OF_RANGE            ((int32_t)0xBFF6004B)
#define IMG_ERR_BAD_LUT_TYPE            ((int32_t)0xBFF60052)
#define IMG_ERR_INVALID_ATTRIBUTE       ((int32_t)0xBFF60056)
#define IMG_ERR_BAD_BUFFER_LIST         ((int32_t)0xBFF60089)
#define IMG_ERR_SERIAL_READ_TIMEOUT     ((int32_t)0xBFF60093)
#define IMG_ERR_BAD_POINTER             ((int32_t)0xBFF6009D)
#define IMG_ERR_BAD_BUFFER_LIST_INDEX   ((int32_t)0xBFF6009E)
#define IMG_ERR_BAD_BUFFER_ATTRIBUTE    ((int32_t)0xBFF6009F)
#define IMG_ERR_BUFFER_LIST_LOCKED      ((int32_t)0xBFF600A1)
#define IMG_ERR_TRIGGER_BAD_POLARITY    ((int32_t)0xBFF600A8)
#define IMG_ERR_TRIGGER_BAD_NUMBER      ((int32_t)0xBFF600A9)
#define IMG_ERR_BUFFER_NOT_AVAILABLE    ((int32_t)0xBFF600AA)
#define IMG_ERR_PULSE_BAD_TIMEBASE      ((int32_t)0xBFF600AD)
#define IMG_ERR_INVALID_CAMERA_ATTRIBUTE ((int32_t)0xBFF600DE)
#define IMG_ERR_BOARD_CLOSED            ((int32_t)0xBFF600DF)
#define IMG_ERR_BAD_BAYER_PATTERN       ((int32_t)0xBFF600EA)
#define IMG_ERR_NO_SERIAL_PORT          ((int32_t)0xBFF600F2)
#define IMG_ERR_BAD_BITS_PER_PIXEL      ((int32_t)0xBFF600FE)
#define IMG_ERR_BAD_SIGNAL_TYPE         ((int32_t)0xBFF60112)
#define IMG_ERR_ROWPIXELS_TOO_SMALL     ((int32_t)0xBFF60117)
#define IMG_ERR_ROI_WIDTH_NOT_ALIGNED   ((int32_t)0xBFF60119)
#define IMG_ERR_BAD_CAMERA_ATTRIBUTE_VALUE ((int32_t)0xBFF6013E)

/* Attribute keys are the values of ImaqStandardAttribute: IMG_ATTR_BASE plus an offset. */
#define IMG_ATTR_BASE 0x3FF60000u
#define IMG_ATTR(offset) (IMG_ATTR_BASE + (offset))

/* The camera's full frame; the ROI lies inside it. */
#define SENSOR_WIDTH  320
#define SENSOR_HEIGHT 240

/* The value of an attribute kept in the table: u for UInt32, Boolean and UInt64 attributes, d for
 * Double ones, s for String ones, waveform for the 32 elements of a PGWaveformVector one. */
typedef union {
    uint64_t u;
    double d;
    char s[64];
    uint32_t waveform[32];
} AttrValue;

enum { EXT_BUFFERS, EXT_LINES, EXT_COLOR, EXT_COUNT };

typedef struct Session {
    uintptr_t id;           /* the handle part 002 holds */
    int interfaceIndex;     /* 0 for img0 (a U8 camera), 1 for img1 (a U16 camera) */
    /* The attributes that live here rather than in the table; imgGetAttribute and
     * imgSetAttribute2 read and write these fields. Whoever changes roiWidth sets rowPixels to it. */
    uint32_t roiTop, roiLeft, roiHeight, roiWidth;  /* RoiTop, RoiLeft, RoiHeight, RoiWidth */
    uint32_t rowPixels;     /* RowPixels: pixels from row to row in the buffers imgSnap and imgGrab fill */
    int32_t imageType;      /* ImageType (an ImageType of image.h); BytesPerPixel and BitsPerPixel follow it */
    uint32_t frameCount;    /* FrameCount: frames acquired since open; fillFrame advances it */
    int acquiring;          /* AcquisitionInProgress: nonzero while an acquisition runs */
    int grabReady;          /* set by imgGrabSetup */
    int limitEnforced;      /* niimaquSet32bitPhysMemLimitEnforcement */
    /* When set, fillFrame maps each acquired pixel of a U8, I16 or U16 image through it:
     * uint8_t[256] for 1-byte pixels, uint16_t[65536] for 2-byte ones. A malloc block;
     * imgClose and imgInterfaceReset free it. */
    void *lut;
    void *ext[EXT_COUNT];
    void (*extRelease[EXT_COUNT])(struct Session *session);
} Session;

/* The open session with this handle, or NULL (closed, never opened, an interface handle). */
Session *sessionFromId(uintptr_t id);

/* The stored value of a table attribute of the session, to read or write without the access
 * checks of imgSetAttribute2 (status attributes such as LastValidBuffer, EncoderPosition,
 * SerialTermString). NULL for an unknown key and for the keys held in Session fields. */
AttrValue *sessionAttr(Session *session, uint32_t key);

/* Bytes per pixel of the session's image type. */
int sessionBytesPerPixel(const Session *session);

/* The test pattern: pixel (x, y) of the ROI in frame number frame (0 for the first frame after
 * open or reset) has the value x + 3 * y + frame. A U8 pixel holds its low 8 bits, I16 and U16
 * its low 16 bits, Single and the real part of Complex the value itself; Rgb32 and Hsl32 hold its
 * low 8 bits and RgbU64 its low 16 bits in each of the three color channels, alpha 0. */
uint32_t patternValue(uint32_t x, uint32_t y, uint32_t frame);

/* Acquires the next frame: writes its rows top to top + height - 1 and columns left to
 * left + width - 1 (ROI coordinates) to buffer, rowPixels pixels from row to row, through the
 * user LUT when one is set, and advances frameCount. Returns the number of the frame written.
 * Safe to call from an acquisition thread. */
uint32_t fillFrame(Session *session, void *buffer, uint32_t rowPixels,
                   uint32_t top, uint32_t left, uint32_t height, uint32_t width);

#endif
