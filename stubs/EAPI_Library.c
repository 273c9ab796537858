/* Stand-in for the board vendor's EAPI_Library.dll, on machines without the board: its
   embedded controller is the text file named by the environment variable BOARD_STATE
   (see ECIOCtrl_Library.c). Only the function that the window calls. */
#include <stdio.h>
#include <stdlib.h>

/* 0 when the board answers, that is when its file can be read. */
unsigned int EApiLibInitialize(void)
{
    const char *path = getenv("BOARD_STATE");
    FILE *f = path ? fopen(path, "r") : NULL;
    if (!f)
        return 1;
    fclose(f);
    return 0;
}
