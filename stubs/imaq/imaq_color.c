/* Stand-in for the frame-grabber driver (imaq.dll), its colour and region calls: the user lookup
 * tables that acquired frames pass through, the Bayer tables and the Bayer decode, the region of
 * interest and its fitting to the device's alignment, the buffer size and the session status. */
#include <stdlib.h>

#include "imaq_standin.h"

#define LUT_DEFAULT 0x10        /* ImaqLookupTableType.Default */
#define LUT_TAP0 0x100          /* ImaqLookupTableType.Tap0: the camera's only tap */
#define ROI_FIT_LARGER 0        /* ImaqRoiFitMode.Larger */
#define ROI_ALIGNMENT 8         /* the ROI's left and width are multiples of it */
#define LAST_VALID_BUFFER IMG_ATTR(0x77)

/* ---- User lookup tables ---- */

/* Copies a table of 1-byte or 2-byte entries, one per pixel code of the session, into the
 * session's table. The first table is filled before fillFrame can see it; later ones are copied
 * over it in place, so a frame being filled never reads freed memory. */
static int32_t setUserLut(uintptr_t sid, uint32_t lutType, const void *table, int entryBytes)
{
    Session *s = sessionFromId(sid);
    if (s == NULL) return IMG_ERR_BOARD_CLOSED;
    if (lutType != LUT_DEFAULT && lutType != LUT_TAP0) return IMG_ERR_BAD_LUT_TYPE;
    int bytes = sessionBytesPerPixel(s);
    size_t count = bytes == 1 ? 256 : 65536;
    void *lut = s->lut != NULL ? s->lut : malloc(count * bytes);
    if (lut == NULL) return IMG_ERR_SYSTEM_MEMORY_FULL;
    for (size_t i = 0; i < count; i++)
    {
        uint32_t v = entryBytes == 1 ? ((const uint8_t *)table)[i] : ((const uint16_t *)table)[i];
        if (bytes == 1) ((uint8_t *)lut)[i] = (uint8_t)v;
        else ((uint16_t *)lut)[i] = (uint16_t)v;
    }
    __atomic_store_n(&s->lut, lut, __ATOMIC_RELEASE);
    return IMG_SUCCESS;
}

int32_t imgSessionSetUserLUT8bit(uintptr_t sid, uint32_t lutType, const uint8_t *lut)
{
    return setUserLut(sid, lutType, lut, 1);
}

int32_t imgSessionSetUserLUT16bit(uintptr_t sid, uint32_t lutType, const int16_t *lut)
{
    return setUserLut(sid, lutType, lut, 2);
}

/* ---- Bayer colour ---- */

/* Entry i of each table, for 1 << bitDepth entries, is i times the channel's gain, scaled from
 * bitDepth bits to the 8 bits of an Rgb32 channel and held to 0..255. */
int32_t imgCalculateBayerColorLUT(double redGain, double greenGain, double blueGain, int32_t *redLUT,
                                  int32_t *greenLUT, int32_t *blueLUT, uint32_t bitDepth)
{
    const double gains[3] = { redGain, greenGain, blueGain };
    int32_t *luts[3] = { redLUT, greenLUT, blueLUT };
    if (bitDepth < 8 || bitDepth > 16) return IMG_ERR_BAD_BITS_PER_PIXEL;
    uint32_t size = 1u << bitDepth;
    for (int c = 0; c < 3; c++)
        for (uint32_t i = 0; i < size; i++)
        {
            double v = i * gains[c] * 255.0 / (size - 1) + 0.5;
            luts[c][i] = v < 0 ? 0 : v > 255 ? 255 : (int32_t)v;
        }
    return IMG_SUCCESS;
}

enum { RED, GREEN, BLUE };

/* The colour of each site of a 2 by 2 tile, row by row, per ImaqBayerPattern: GBGB, GRGR, BGBG,
 * RGRG name the first row, the second row holds the other two colours. */
static const uint8_t tiles[4][4] = {
    { GREEN, BLUE, RED, GREEN },
    { GREEN, RED, BLUE, GREEN },
    { BLUE, GREEN, GREEN, RED },
    { RED, GREEN, GREEN, BLUE },
};

/* Bilinear demosaic: a pixel keeps its own colour, and each other colour is the rounded mean of
 * the sites of that colour among its eight neighbours inside the image. Each colour then passes
 * through its table into dst, rows of dstRowPixels Rgb32 pixels (blue, green, red, alpha 0). The
 * source holds 8-bit or 16-bit pixels, rows of srcRowPixels. */
int32_t imgBayerColorDecode(void *dst, const void *src, uint32_t rows, uint32_t cols, uint32_t dstRowPixels,
                            uint32_t srcRowPixels, const int32_t *redLUT, const int32_t *greenLUT,
                            const int32_t *blueLUT, uint8_t bayerPattern, uint8_t bitDepth, uint32_t reserved)
{
    const int32_t *luts[3] = { redLUT, greenLUT, blueLUT };
    if (bayerPattern > 3) return IMG_ERR_BAD_BAYER_PATTERN;
    if (bitDepth != 8 && bitDepth != 16) return IMG_ERR_BAD_BITS_PER_PIXEL;
    for (uint32_t y = 0; y < rows; y++)
        for (uint32_t x = 0; x < cols; x++)
        {
            uint32_t sum[3] = { 0 }, count[3] = { 0 }, own = 0;
            for (uint32_t v = y > 0 ? y - 1 : 0; v <= y + 1 && v < rows; v++)
                for (uint32_t u = x > 0 ? x - 1 : 0; u <= x + 1 && u < cols; u++)
                {
                    size_t at = (size_t)v * srcRowPixels + u;
                    uint32_t raw = bitDepth == 8 ? ((const uint8_t *)src)[at] : ((const uint16_t *)src)[at];
                    int c = tiles[bayerPattern][(v & 1) * 2 + (u & 1)];
                    if (u == x && v == y) own = raw;
                    sum[c] += raw;
                    count[c]++;
                }
            int ownColor = tiles[bayerPattern][(y & 1) * 2 + (x & 1)];
            uint8_t *pixel = (uint8_t *)dst + ((size_t)y * dstRowPixels + x) * 4;
            for (int c = 0; c < 3; c++)
            {
                uint32_t v = c == ownColor ? own : count[c] ? (sum[c] + count[c] / 2) / count[c] : 0;
                pixel[2 - c] = (uint8_t)luts[c][v];
            }
            pixel[3] = 0;
        }
    return IMG_SUCCESS;
}

/* ---- Region of interest, buffer size, status ---- */

int32_t imgSessionGetROI(uintptr_t sid, uint32_t *top, uint32_t *left, uint32_t *height, uint32_t *width)
{
    Session *s = sessionFromId(sid);
    if (s == NULL) return IMG_ERR_BOARD_CLOSED;
    *top = s->roiTop;
    *left = s->roiLeft;
    *height = s->roiHeight;
    *width = s->roiWidth;
    return IMG_SUCCESS;
}

/* The region must lie inside the camera's frame, not be empty and have an aligned left and width;
 * it cannot change while an acquisition runs. */
int32_t imgSessionConfigureROI(uintptr_t sid, uint32_t top, uint32_t left, uint32_t height, uint32_t width)
{
    Session *s = sessionFromId(sid);
    if (s == NULL) return IMG_ERR_BOARD_CLOSED;
    if (s->acquiring) return IMG_ERR_BOARD_RUNNING;
    if (height == 0 || width == 0 || (uint64_t)top + height > SENSOR_HEIGHT || (uint64_t)left + width > SENSOR_WIDTH)
        return IMG_ERR_OUT_OF_RANGE;
    if (left % ROI_ALIGNMENT || width % ROI_ALIGNMENT) return IMG_ERR_ROI_WIDTH_NOT_ALIGNED;
    s->roiTop = top;
    s->roiLeft = left;
    s->roiHeight = height;
    s->roiWidth = s->rowPixels = width;
    return IMG_SUCCESS;
}

/* Cuts the region to the camera's frame, then moves its left and right edges to the alignment:
 * outwards for Larger (the smallest aligned region that holds it), inwards for Smaller (the
 * largest aligned region inside it, empty when there is none). */
int32_t imgSessionFitROI(uintptr_t sid, uint32_t fitMode, uint32_t top, uint32_t left, uint32_t height,
                         uint32_t width, uint32_t *fittedTop, uint32_t *fittedLeft, uint32_t *fittedHeight,
                         uint32_t *fittedWidth)
{
    if (sessionFromId(sid) == NULL) return IMG_ERR_BOARD_CLOSED;
    uint32_t right = (uint64_t)left + width < SENSOR_WIDTH ? left + width : SENSOR_WIDTH;
    uint32_t bottom = (uint64_t)top + height < SENSOR_HEIGHT ? top + height : SENSOR_HEIGHT;
    uint32_t inward = fitMode == ROI_FIT_LARGER ? 0 : ROI_ALIGNMENT - 1;
    if (left > right) left = right;
    if (top > bottom) top = bottom;
    left = (left + inward) / ROI_ALIGNMENT * ROI_ALIGNMENT;
    right = (right + ROI_ALIGNMENT - 1 - inward) / ROI_ALIGNMENT * ROI_ALIGNMENT;
    *fittedTop = top;
    *fittedLeft = left;
    *fittedHeight = bottom - top;
    *fittedWidth = right > left ? right - left : 0;
    return IMG_SUCCESS;
}

/* The bytes of a buffer that holds the ROI at RowPixels pixels from row to row. */
int32_t imgSessionGetBufferSize(uintptr_t sid, uint32_t *sizeNeeded)
{
    Session *s = sessionFromId(sid);
    if (s == NULL) return IMG_ERR_BOARD_CLOSED;
    *sizeNeeded = s->roiHeight * s->rowPixels * sessionBytesPerPixel(s);
    return IMG_SUCCESS;
}

/* Whether an acquisition runs, and LastValidBuffer: the number of the last buffer filled. */
int32_t imgSessionStatus(uintptr_t sid, uint32_t *status, uint32_t *bufferIndex)
{
    Session *s = sessionFromId(sid);
    if (s == NULL) return IMG_ERR_BOARD_CLOSED;
    *status = s->acquiring != 0;
    *bufferIndex = (uint32_t)sessionAttr(s, LAST_VALID_BUFFER)->u;
    return IMG_SUCCESS;
}
