/* Stand-in for the RFID reader's sanray_api.dll that 003_BMSEPC (EPC_API) calls, for Linux where
 * neither the reader nor its library exist. It exports the Sr* entry points EPC_API declares
 * (stdcall is the plain calling convention on x86-64). The tags "in front of the antenna" are the
 * lines of the file named by SANRAY_TAGS, one tag a line as hex digits; no file or no line means
 * no tag (error 1). Writing a tag replaces the file with the written bytes. The port, antenna
 * and GPIO (buzzer/alarm) calls succeed and do nothing else. Built by .ci/run into
 * libsanray_api.so, which Mono finds for "sanray_api.dll" through LD_LIBRARY_PATH. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static unsigned int next_tag;   /* line read by the next SrGetMultiLabel */

/* Reads line `index` of the tag file into buf; returns the byte count or -1. */
static int read_tag(unsigned int index, unsigned char *buf, unsigned int size)
{
    const char *path = getenv("SANRAY_TAGS");
    char line[256];
    FILE *f = path ? fopen(path, "r") : NULL;
    int n = -1;
    if (!f)
        return -1;
    while (fgets(line, sizeof line, f))
    {
        if (index-- > 0)
            continue;
        unsigned int b;
        n = 0;
        while (n < (int)size && sscanf(line + 2 * n, "%2x", &b) == 1)
            buf[n++] = (unsigned char)b;
        break;
    }
    fclose(f);
    return n;
}

static int get_label(unsigned int index, unsigned short *pc, double *rssi, unsigned char *epc,
                     unsigned int len, unsigned int *plen, unsigned int *err)
{
    int n = read_tag(index, epc, len);
    if (n < 0)
    {
        *err = 1;
        return 0;
    }
    *pc = (unsigned short)(n / 2 << 11);
    *rssi = -50.0;
    *plen = (unsigned int)n;
    *err = 0;
    return 1;
}

int SrInit(void) { return 1; }

int SrOpen(void **handle, const char *port, unsigned int *err)
{
    *handle = (void *)1;
    *err = 0;
    return 1;
}

int SrClose(void **handle, unsigned int *err)
{
    *handle = NULL;
    *err = 0;
    return 1;
}

int SrGetSingleLabel(void *h, unsigned short *pc, double *rssi, unsigned char *epc,
                     unsigned int len, unsigned int *plen, unsigned int *err)
{
    return get_label(0, pc, rssi, epc, len, plen, err);
}

int SrStartGetMultiLabel(void *h, unsigned short num, unsigned int *err)
{
    next_tag = 0;
    *err = 0;
    return 1;
}

int SrGetMultiLabel(void *h, unsigned short *pc, double *rssi, unsigned char *epc,
                    unsigned int len, unsigned int *plen, unsigned int ms, unsigned int *err)
{
    return get_label(next_tag++, pc, rssi, epc, len, plen, err);
}

int SrSetDataLabel(void *h, unsigned int pw, unsigned short pc, unsigned char *epc,
                   unsigned int len, unsigned int block, unsigned short addr,
                   unsigned short words, unsigned char *in, unsigned int *err)
{
    const char *path = getenv("SANRAY_TAGS");
    FILE *f = path ? fopen(path, "w") : NULL;
    if (!f)
    {
        *err = 1;
        return 0;
    }
    for (unsigned int i = 0; i < 2u * words; i++)
        fprintf(f, "%02x", in[i]);
    fputc('\n', f);
    fclose(f);
    *err = 0;
    return 1;
}

int SrGetDataLabel(void *h, unsigned int pw, unsigned short pc, unsigned char *epc,
                   unsigned int len, unsigned int block, unsigned short addr,
                   unsigned short words, unsigned char **in, unsigned int *err)
{
    int n = in && *in ? read_tag(0, *in, 2u * words) : -1;
    *err = n < 0;
    return n >= 0;
}

int SrSetGpio(void *h, int mask, int state, unsigned int *err) { *err = 0; return 1; }

int SrSetAnt(void *h, unsigned char ant, unsigned int *err) { *err = 0; return 1; }

int SrSetAntWorkTime(void *h, unsigned short t1, unsigned short t2, unsigned short t3,
                     unsigned short t4, unsigned short wait, unsigned int *err)
{
    *err = 0;
    return 1;
}
