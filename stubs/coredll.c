/* Stand-in for coredll.dll, the Windows CE system library. Only the two calls the code makes:
 * KernelIoControl(IOCTL_HAL_GET_DEVICEID) answers with this machine's /etc/machine-id, and
 * SetLocalTime records the time asked for in a file ($COREDLL_TIME_FILE, else
 * /tmp/coredll-setlocaltime.txt) and leaves the machine clock alone.
 * Built by the build into libcoredll.so beside the executable. */
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define IOCTL_HAL_GET_DEVICEID 0x01010054
#define ERROR_NOT_SUPPORTED 50
#define ERROR_INSUFFICIENT_BUFFER 122
#define ID_BYTES 16

/* Mono hands errno on as the last Win32 error for SetLastError imports. */
int KernelIoControl(int code, void *in, int in_size, uint8_t *out, int out_size, int *returned)
{
    int32_t head[5] = { 20 + ID_BYTES, 20, ID_BYTES / 2, 20 + ID_BYTES / 2, ID_BYTES / 2 };
    uint8_t id[ID_BYTES] = { 0 };
    unsigned int byte;
    char hex[2 * ID_BYTES + 1] = "";
    FILE *f;
    int i;

    if (code != IOCTL_HAL_GET_DEVICEID) { errno = ERROR_NOT_SUPPORTED; return 0; }
    if (out_size < head[0]) {
        if (out_size >= 4) memcpy(out, &head[0], 4);
        errno = ERROR_INSUFFICIENT_BUFFER;
        return 0;
    }
    f = fopen("/etc/machine-id", "r");
    if (f) { if (fscanf(f, "%32s", hex) != 1) hex[0] = 0; fclose(f); }
    for (i = 0; i < ID_BYTES && sscanf(hex + 2 * i, "%2x", &byte) == 1; i++) id[i] = (uint8_t)byte;
    memcpy(out, head, sizeof head);
    memcpy(out + 20, id, ID_BYTES);
    if (returned) *returned = head[0];
    return 1;
}

typedef struct { uint16_t year, month, day_of_week, day, hour, minute, second, ms; } SYSTEMTIME;

int SetLocalTime(const SYSTEMTIME *st)
{
    const char *path = getenv("COREDLL_TIME_FILE");
    FILE *f = fopen(path ? path : "/tmp/coredll-setlocaltime.txt", "w");
    if (!f) return 0;
    fprintf(f, "%04u-%02u-%02u %02u:%02u:%02u\n", st->year, st->month, st->day, st->hour, st->minute, st->second);
    fclose(f);
    return 1;
}
