/* Stand-in for the vision library's native image calls (NiVision.dll). */
#include "image.h"
