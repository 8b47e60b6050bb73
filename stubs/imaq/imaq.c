/* Stand-in for the frame-grabber driver (imaq.dll). */
#include "image.h"
