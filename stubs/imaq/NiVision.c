/* Stand-in for the vision library's native image calls (NiVision.dll): bytes per pixel, image
 * info, and the last error of the calling thread with its text. Like the real calls these return
 * nonzero on success and zero on failure, leaving the error for imaqGetLastError. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#include "image.h"

/* The only mistake checked: an image pointer of NULL. Valued as ImaqError.BadPointer. */
#define ERR_NULL_IMAGE ((int32_t)0xBFF6009D)

/* Laid out as ImaqImageInfo of part 002. */
typedef struct {
    int32_t imageUnit;
    float stepX;
    float stepY;
    int32_t imageType;
    int32_t xRes;
    int32_t yRes;
    int32_t xOffset;
    int32_t yOffset;
    int32_t border;
    int32_t pixelsPerLine;
    void *reserved0;
    void *reserved1;
    void *imageStart;
} ImageInfo;

static __thread int32_t lastError;

/* Records the outcome of a call and returns it as the call's result. */
static int32_t done(int32_t error)
{
    lastError = error;
    return error == 0;
}

int32_t imaqGetBytesPerPixel(const Image *image, int32_t *byteCount)
{
    if (image == NULL) return done(ERR_NULL_IMAGE);
    *byteCount = imageBytesPerPixel(image->type);
    return done(0);
}

int32_t imaqGetImageInfo(const Image *image, ImageInfo *info)
{
    if (image == NULL) return done(ERR_NULL_IMAGE);
    memset(info, 0, sizeof *info);
    info->stepX = info->stepY = 1;
    info->imageType = image->type;
    info->xRes = image->width;
    info->yRes = image->height;
    info->border = image->border;
    info->pixelsPerLine = image->lineWidth;
    info->imageStart = imageFirstPixel(image);
    return done(0);
}

int32_t imaqGetLastError(void)
{
    return lastError;
}

/* The caller frees the text with imaqDispose. */
char *imaqGetErrorText(int32_t errorCode)
{
    char text[64];
    if (errorCode == 0) return strdup("No error.");
    if (errorCode == ERR_NULL_IMAGE) return strdup("The image is not valid.");
    snprintf(text, sizeof text, "Unknown error 0x%08X.", (unsigned)errorCode);
    return strdup(text);
}

/* Frees what a call handed to the caller. */
int32_t imaqDispose(void *object)
{
    free(object);
    return 1;
}
