/* Stand-in for the board vendor's ECIOCtrl_Library.dll, on machines without the board. The
   embedded controller keeps its state in the text file named by the environment variable
   BOARD_STATE: the USB power and ID pin with one value a port, 0..3 in order, and the system and
   panel on-time counters:
       usb_power 0 0 0 0
       usb_id 0 0 0 0
       sys_on_time 0
       panel_on_time 0
   Only the functions that the window calls; each answers 0 on success. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MAX_LINES 32

/* Reads value idx of the line named key into *value, or with set writes *value there and the
   file back. Nonzero when the file can't be read or has no such line or value. */
static unsigned int board(const char *key, unsigned int idx, unsigned int *value, int set)
{
    const char *path = getenv("BOARD_STATE");
    FILE *f = path ? fopen(path, "r") : NULL;
    char lines[MAX_LINES][128], name[32];
    unsigned int v[4];
    int n = 0, i, j, count, found = 0;

    if (!f)
        return 1;
    while (n < MAX_LINES && fgets(lines[n], sizeof lines[n], f))
        n++;
    fclose(f);
    for (i = 0; i < n && !found; i++)
    {
        count = sscanf(lines[i], "%31s %u %u %u %u", name, &v[0], &v[1], &v[2], &v[3]) - 1;
        if (count < 1 || strcmp(name, key) != 0 || idx >= (unsigned int)count)
            continue;
        found = 1;
        if (!set)
        {
            *value = v[idx];
            return 0;
        }
        v[idx] = *value;
        strcpy(lines[i], name);
        for (j = 0; j < count; j++)
            sprintf(lines[i] + strlen(lines[i]), " %u", v[j]);
        strcat(lines[i], "\n");
    }
    if (!found || !(f = fopen(path, "w")))
        return 1;
    for (i = 0; i < n; i++)
        fputs(lines[i], f);
    fclose(f);
    return 0;
}

/* 0 when the board answers, that is when its file can be read and holds the USB power line. */
unsigned int EcIoInitialize(void)
{
    unsigned int state;
    return board("usb_power", 0, &state, 0);
}

unsigned int EcIoGetUSBPowerStat(unsigned int port, unsigned int *pState)
{
    return board("usb_power", port, pState, 0);
}

unsigned int EcIoSetUSBPowerStat(unsigned int port, unsigned int State)
{
    return board("usb_power", port, &State, 1);
}

unsigned int EcIoGetUSBIDStat(unsigned int port, unsigned int *pState)
{
    return board("usb_id", port, pState, 0);
}

unsigned int EcIoSetUSBIDStat(unsigned int port, unsigned int State)
{
    return board("usb_id", port, &State, 1);
}

unsigned int EcIoClearSysOnTime(void)
{
    unsigned int zero = 0;
    return board("sys_on_time", 0, &zero, 1);
}

unsigned int EcIoClearPnaelOnTime(void)
{
    unsigned int zero = 0;
    return board("panel_on_time", 0, &zero, 1);
}
