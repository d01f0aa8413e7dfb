/* Stand-in for the native fdaParameterManager library: only working_dir(), which returns
   the working folder named by the environment variable WORKING_DIR. */
#include <stdlib.h>

const char *working_dir(void)
{
    return getenv("WORKING_DIR");
}
