/* Stand-in for the vision library's native image: the one definition of the image that
 * VisionImage (stubs/vision) allocates and that the driver and vision stand-ins read and write.
 * NativeImage in stubs/vision/VisionImage.cs mirrors it field for field. */
#ifndef IMAGE_H
#define IMAGE_H

#include <stddef.h>
#include <stdint.h>

/* Pixel types, numbered as the managed ImageType. */
typedef enum {
    IMAGE_U8 = 0,
    IMAGE_I16 = 1,
    IMAGE_SGL = 2,
    IMAGE_COMPLEX = 3,
    IMAGE_RGB = 4,      /* blue, green, red, alpha bytes */
    IMAGE_HSL = 5,      /* luminance, saturation, hue, alpha bytes */
    IMAGE_RGB_U64 = 6,  /* blue, green, red, alpha 16-bit words */
    IMAGE_U16 = 7
} ImageType;

/* The pixels are one malloc block of height + 2 * border lines of lineWidth pixels each; pixel
 * (0, 0) lies border lines down and border pixels in. The managed side allocates and frees the
 * block with Marshal.AllocHGlobal/FreeHGlobal, which are malloc/free here, and always sets
 * lineWidth to width + 2 * border. */
typedef struct {
    int32_t type;       /* ImageType */
    int32_t width;
    int32_t height;
    int32_t border;
    int32_t lineWidth;  /* pixels per line, border included */
    int32_t external;   /* nonzero while the block belongs to someone else: the image never frees it */
    void *pixels;
} Image;

static inline int imageBytesPerPixel(int32_t type)
{
    static const int bytes[] = { 1, 2, 4, 8, 4, 4, 8, 2 };
    return bytes[type];
}

/* Address of pixel (0, 0). */
static inline void *imageFirstPixel(const Image *image)
{
    return (char *)image->pixels
        + ((size_t)image->border * image->lineWidth + image->border) * imageBytesPerPixel(image->type);
}

#endif
