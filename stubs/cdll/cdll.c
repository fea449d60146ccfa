/* Stand-in for the suite's native Cdll.dll (HGActivex.DESEncrypt.Cdll.outValue), the channel to
 * the encrypted-disk driver that 004_TORLEZADownload and 020_StartService talk to. Neither the
 * driver nor the dll exist on Linux. Each call is appended as "password|number|value" to the file
 * named by CDLL_LOG (when set) and answers 0. Built by .ci/run into libCdll.so, which Mono finds
 * for "Cdll.dll" through LD_LIBRARY_PATH. */
#include <stdio.h>
#include <stdlib.h>

int outValue(const char *password, const char *number, const char *value)
{
    const char *path = getenv("CDLL_LOG");
    FILE *f = path ? fopen(path, "a") : NULL;
    if (f)
    {
        fprintf(f, "%s|%s|%s\n", password, number, value);
        fclose(f);
    }
    return 0;
}
