/* Frame code shared by the stand-in reader library and the stand-in network reader. */
#ifndef UHF_FRAME_H
#define UHF_FRAME_H

/*
 * Frame: 0xA0, len, addr, cmd, data..., checksum.
 * len counts the bytes after itself (addr + cmd + data + checksum), so a frame is len + 2
 * bytes long. checksum = (~sum of all preceding bytes) + 1, low byte.
 */
#define UHF_FRAME_HEAD       0xA0
#define UHF_FRAME_MIN        5      /* head, len, addr, cmd, checksum */
#define UHF_FRAME_MAX        257    /* len byte at most 255 */
#define UHF_FRAME_DATA_MAX   252

/* Public protocol commands */
#define UHF_CMD_SET_WORK_ANTENNA      0x74
#define UHF_CMD_GET_FREQUENCY_REGION  0x79
#define UHF_CMD_REAL_TIME_INVENTORY   0x89

/* Private commands */
#define UHF_CMD_SET_TCP_MODE          0xC1  /* data: mode, 0 card-reader, 1 reader */
#define UHF_CMD_SET_TCP_OUTPUT_FORMAT 0xC2  /* data: order, output length, start byte */
#define UHF_CMD_CARD_DATA             0xC3  /* data: the card bytes, sent by the reader */
#define UHF_CMD_POLLING               0xC4  /* no data; the reply is a 0xC3 frame */

/* Tag lists */
#define UHF_MAX_TAGS     32
#define UHF_MAX_EPC_LEN  62

unsigned char uhf_checksum(const unsigned char *buf, int len);

/* Builds a frame into out. Returns the frame length, or -1 if it does not fit. */
int uhf_frame_build(unsigned char addr, unsigned char cmd, const unsigned char *data,
                    int datalen, unsigned char *out, int outsize);

/*
 * Finds the next valid frame in buf[0..len). Bytes before a 0xA0 head are skipped, and so are
 * heads whose frame fails the checksum.
 * Returns 1 with *start / *flen set to the frame found.
 * Returns 0 when there is no complete valid frame; *start is then the number of leading bytes
 * that can be dropped (the rest may be the beginning of a frame still arriving).
 */
int uhf_frame_next(const unsigned char *buf, int len, int *start, int *flen);

/* Accessors for a frame already checked by uhf_frame_next. */
#define UHF_FRAME_ADDR(f)     ((f)[2])
#define UHF_FRAME_CMD(f)      ((f)[3])
#define UHF_FRAME_DATA(f)     ((f) + 4)
#define UHF_FRAME_DATALEN(f)  ((int)(f)[1] - 3)

/*
 * Cuts an EPC by an output format: outlen bytes from start (only what fits when start + outlen
 * exceeds the EPC), reversed when order is 1. Returns the number of bytes written to out.
 */
int uhf_epc_cut(const unsigned char *epc, int epclen, unsigned char order,
                unsigned char outlen, unsigned char start, unsigned char *out);

/* Builds a 0xC3 card frame from an EPC cut by an output format. Same return as uhf_frame_build. */
int uhf_card_frame_build(unsigned char addr, const unsigned char *epc, int epclen,
                         unsigned char order, unsigned char outlen, unsigned char start,
                         unsigned char *out, int outsize);

/*
 * Parses a comma-separated list of EPC hex strings ("E200...,3008...") into tags / lens.
 * Spaces around items are ignored; empty or malformed items (odd digit count, non-hex,
 * longer than UHF_MAX_EPC_LEN bytes) are skipped. Returns the number of tags stored (at most
 * max, and at most UHF_MAX_TAGS). A NULL list gives 0.
 */
int uhf_parse_epc_list(const char *list, unsigned char tags[][UHF_MAX_EPC_LEN], int *lens,
                       int max);

#endif
