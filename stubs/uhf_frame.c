/* Frame code shared by the stand-in reader library and the stand-in network reader. */
#include <string.h>
#include <ctype.h>

#include "uhf_frame.h"

unsigned char uhf_checksum(const unsigned char *buf, int len)
{
    unsigned char sum = 0;
    int i;

    for (i = 0; i < len; i++)
        sum = (unsigned char)(sum + buf[i]);
    return (unsigned char)(~sum + 1);
}

int uhf_frame_build(unsigned char addr, unsigned char cmd, const unsigned char *data,
                    int datalen, unsigned char *out, int outsize)
{
    int flen;

    if (out == NULL || datalen < 0 || datalen > UHF_FRAME_DATA_MAX)
        return -1;
    if (datalen > 0 && data == NULL)
        return -1;
    flen = datalen + UHF_FRAME_MIN;
    if (flen > outsize)
        return -1;

    out[0] = UHF_FRAME_HEAD;
    out[1] = (unsigned char)(datalen + 3);
    out[2] = addr;
    out[3] = cmd;
    if (datalen > 0)
        memmove(out + 4, data, (size_t)datalen);
    out[flen - 1] = uhf_checksum(out, flen - 1);
    return flen;
}

int uhf_frame_next(const unsigned char *buf, int len, int *start, int *flen)
{
    int i;
    int pending = -1;   /* first head whose frame has not fully arrived */

    for (i = 0; i < len; i++) {
        int n;

        if (buf[i] != UHF_FRAME_HEAD)
            continue;
        if (i + 1 >= len) {
            if (pending < 0)
                pending = i;
            break;
        }
        n = buf[i + 1] + 2;
        if (n < UHF_FRAME_MIN)
            continue;
        if (i + n > len) {
            /* may still be arriving; a later complete frame wins over it */
            if (pending < 0)
                pending = i;
            continue;
        }
        if (uhf_checksum(buf + i, n - 1) != buf[i + n - 1])
            continue;
        *start = i;
        *flen = n;
        return 1;
    }
    *start = pending < 0 ? len : pending;
    *flen = 0;
    return 0;
}

int uhf_epc_cut(const unsigned char *epc, int epclen, unsigned char order,
                unsigned char outlen, unsigned char start, unsigned char *out)
{
    int n = outlen;
    int i;

    if (epc == NULL || start >= epclen)
        return 0;
    if (start + n > epclen)
        n = epclen - start;
    for (i = 0; i < n; i++) {
        if (order == 1)
            out[i] = epc[start + n - 1 - i];
        else
            out[i] = epc[start + i];
    }
    return n;
}

int uhf_card_frame_build(unsigned char addr, const unsigned char *epc, int epclen,
                         unsigned char order, unsigned char outlen, unsigned char start,
                         unsigned char *out, int outsize)
{
    unsigned char card[256];
    int n = uhf_epc_cut(epc, epclen, order, outlen, start, card);

    return uhf_frame_build(addr, UHF_CMD_CARD_DATA, card, n, out, outsize);
}

static int hex_value(int c)
{
    if (c >= '0' && c <= '9')
        return c - '0';
    c = tolower(c);
    if (c >= 'a' && c <= 'f')
        return c - 'a' + 10;
    return -1;
}

int uhf_parse_epc_list(const char *list, unsigned char tags[][UHF_MAX_EPC_LEN], int *lens,
                       int max)
{
    int count = 0;
    const char *p = list;

    if (list == NULL || tags == NULL || lens == NULL)
        return 0;
    if (max > UHF_MAX_TAGS)
        max = UHF_MAX_TAGS;

    while (*p != '\0' && count < max) {
        const char *end = strchr(p, ',');
        const char *a = p;
        const char *b;
        int digits, i, ok = 1;

        if (end == NULL)
            end = p + strlen(p);
        b = end;
        while (a < b && isspace((unsigned char)*a))
            a++;
        while (b > a && isspace((unsigned char)b[-1]))
            b--;
        digits = (int)(b - a);

        if (digits == 0 || digits % 2 != 0 || digits / 2 > UHF_MAX_EPC_LEN)
            ok = 0;
        for (i = 0; ok && i < digits; i += 2) {
            int hi = hex_value((unsigned char)a[i]);
            int lo = hex_value((unsigned char)a[i + 1]);

            if (hi < 0 || lo < 0)
                ok = 0;
            else
                tags[count][i / 2] = (unsigned char)(hi << 4 | lo);
        }
        if (ok)
            lens[count++] = digits / 2;

        p = (*end == ',') ? end + 1 : end;
    }
    return count;
}
