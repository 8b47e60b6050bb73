/* Stand-in for the vision service library's external-buffer call (NIVisSvc.dll). */
#include "image.h"
