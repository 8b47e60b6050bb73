/* Stand-in for the vision service library's external-buffer call (NIVisSvc.dll). */
#include <stddef.h>

#include "image.h"

/* Marks the image's pixels as someone else's (mark nonzero) or its own again (mark 0), and
 * returns the first pixel. Nonzero on success, as the vision calls. */
int32_t Gen_MarkExternalBufferCVI(Image *image, int32_t mark, void **pixelPtr)
{
    image->external = mark;
    *pixelPtr = imageFirstPixel(image);
    return 1;
}
