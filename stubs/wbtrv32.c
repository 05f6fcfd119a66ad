/* Stand-in for the record manager's client library, not the real engine: BTRCALL answers
   Open, Close, GetFirst and GetNext on a plain file of one record a line. */
#include <stdio.h>
#include <string.h>

short BTRCALL(unsigned short op, void *posblk, void *data, unsigned short *datalen,
              void *key, unsigned char keylen, char keynum)
{
    FILE *f;
    unsigned n = 0;
    int c;

    memcpy(&f, posblk, sizeof f);
    if (op == 0) {
        if (!(f = fopen(key, "r")))
            return 12;
        memcpy(posblk, &f, sizeof f);
        return 0;
    }
    if (op != 1 && op != 6 && op != 12)
        return 1;
    if (!f)
        return 3;
    if (op == 1) {
        fclose(f);
        memset(posblk, 0, sizeof f);
        return 0;
    }
    if (op == 12)
        rewind(f);
    if ((c = getc(f)) == EOF)
        return 9;
    for (; c != EOF && c != '\n'; c = getc(f), n++)
        if (n < *datalen)
            ((char *)data)[n] = c;
    if (n > *datalen)
        return 22;
    *datalen = n;
    return 0;
}
