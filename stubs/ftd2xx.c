/* Stand-in for FTDI's D2XX driver library (libftd2xx) and its devices, which
   this machine lacks. Devices come from FTD2XX_DEVICES, "serial,description,port"
   entries separated by ';' (port -1: none assigned). 0 is FT_OK. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct {
    unsigned int Flags, Type, ID, LocId;
    char SerialNumber[16];
    char Description[64];
    void *ftHandle;
} node;

static node devs[32];
static int ports[32];
static unsigned int count;

unsigned int FT_CreateDeviceInfoList(unsigned int *n) {
    char *s = getenv("FTD2XX_DEVICES"), *copy = strdup(s ? s : ""), *t;
    count = 0;
    for (t = strtok(copy, ";"); t && count < 32; t = strtok(NULL, ";"))
        if (sscanf(t, "%15[^,],%63[^,],%d", devs[count].SerialNumber, devs[count].Description, &ports[count]) == 3)
            count++;
    free(copy);
    *n = count;
    return 0;
}

unsigned int FT_GetDeviceInfoList(node *list, unsigned int *n) {
    memcpy(list, devs, count * sizeof(node));
    *n = count;
    return 0;
}

unsigned int FT_Open(int i, void **h) {
    if (i < 0 || i >= (int)count) return 2;
    *h = &ports[i];
    return 0;
}

unsigned int FT_GetComPortNumber(void *h, int *port) {
    *port = *(int *)h;
    return 0;
}

unsigned int FT_Close(void *h) {
    return 0;
}
