/* Stand-in for a UHF reader on the network: answers the TCP assistant's frames and streams card frames. */
#define _POSIX_C_SOURCE 200809L

#include <errno.h>
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>
#include <arpa/inet.h>
#include <netinet/in.h>
#include <sys/select.h>
#include <sys/socket.h>

#include "uhf_frame.h"

#define DEFAULT_PORT    27001
#define STREAM_MS       300
#define SELECT_MS       50
#define RX_MAX          4096
#define MAX_CLIENTS     16

static int tag_count;
static int tag_len[UHF_MAX_TAGS];
static unsigned char tags[UHF_MAX_TAGS][UHF_MAX_EPC_LEN];

/* Per-client state */
struct client {
    int fd;
    unsigned char rx[RX_MAX];
    int rxlen;
    int tcp_mode;               /* -1 until a 0xC1 with mode 0 or 1 */
    int have_format;            /* a 0xC2 was received */
    unsigned char order, outlen, start;
    long long next_stream;      /* ms */
};

static long long now_ms(void)
{
    struct timespec ts;

    clock_gettime(CLOCK_MONOTONIC, &ts);
    return (long long)ts.tv_sec * 1000 + ts.tv_nsec / 1000000;
}

static int send_all(int fd, const unsigned char *buf, int len)
{
    while (len > 0) {
        ssize_t n = send(fd, buf, (size_t)len, MSG_DONTWAIT);

        if (n < 0) {
            if (errno == EINTR)
                continue;
            return -1;      /* also a client whose buffer is full: it stopped reading */
        }
        buf += n;
        len -= (int)n;
    }
    return 0;
}

static int send_frame(int fd, unsigned char addr, unsigned char cmd, const unsigned char *data,
                      int datalen)
{
    unsigned char f[UHF_FRAME_MAX];
    int n = uhf_frame_build(addr, cmd, data, datalen, f, (int)sizeof(f));

    if (n < 0)
        return 0;   /* nothing sensible to send */
    return send_all(fd, f, n);
}

/* One real-time inventory round: a frame per tag, then the round summary. */
static int send_inventory(int fd, unsigned char addr)
{
    unsigned char d[UHF_FRAME_DATA_MAX];
    int k;

    for (k = 0; k < tag_count; k++) {
        int len = tag_len[k];
        int pc = (len / 2) << 11;

        d[0] = (unsigned char)(((7 + k) & 0x3F) << 2 | 0);  /* frequency index, antenna 0 */
        d[1] = (unsigned char)(pc >> 8);
        d[2] = (unsigned char)pc;
        memcpy(d + 3, tags[k], (size_t)len);
        d[3 + len] = (unsigned char)(80 - k);                /* RSSI */
        if (send_frame(fd, addr, UHF_CMD_REAL_TIME_INVENTORY, d, len + 4) < 0)
            return -1;
    }
    d[0] = 0;               /* antenna */
    d[1] = 0x00;            /* read rate, big-endian */
    d[2] = 0x64;
    d[3] = (unsigned char)(tag_count >> 24);
    d[4] = (unsigned char)(tag_count >> 16);
    d[5] = (unsigned char)(tag_count >> 8);
    d[6] = (unsigned char)tag_count;
    return send_frame(fd, addr, UHF_CMD_REAL_TIME_INVENTORY, d, 7);
}

static int handle_frame(struct client *c, const unsigned char *f)
{
    unsigned char addr = UHF_FRAME_ADDR(f);
    const unsigned char *d = UHF_FRAME_DATA(f);
    int dlen = UHF_FRAME_DATALEN(f);
    unsigned char reply[3];

    switch (UHF_FRAME_CMD(f)) {
    case UHF_CMD_SET_TCP_MODE:
        c->tcp_mode = (dlen >= 1 && d[0] <= 1) ? d[0] : -1;
        c->next_stream = now_ms() + STREAM_MS;
        break;
    case UHF_CMD_SET_TCP_OUTPUT_FORMAT:
        if (dlen >= 3) {
            c->order = d[0];
            c->outlen = d[1];
            c->start = d[2];
            c->have_format = 1;
            c->next_stream = now_ms() + STREAM_MS;
        }
        break;
    case UHF_CMD_GET_FREQUENCY_REGION:
        reply[0] = 0x01;    /* region */
        reply[1] = 0x07;    /* start channel */
        reply[2] = 0x3B;    /* end channel */
        return send_frame(c->fd, addr, UHF_CMD_GET_FREQUENCY_REGION, reply, 3);
    case UHF_CMD_SET_WORK_ANTENNA:
        reply[0] = 0x10;    /* success */
        return send_frame(c->fd, addr, UHF_CMD_SET_WORK_ANTENNA, reply, 1);
    case UHF_CMD_REAL_TIME_INVENTORY:
        return send_inventory(c->fd, addr);
    default:
        break;
    }
    return 0;
}

/* Splits the receive buffer into frames and answers them. */
static int process_rx(struct client *c)
{
    int pos = 0, start, flen;

    for (;;) {
        int found = uhf_frame_next(c->rx + pos, c->rxlen - pos, &start, &flen);

        if (!found) {
            pos += start;
            break;
        }
        if (handle_frame(c, c->rx + pos + start) < 0)
            return -1;
        pos += start + flen;
    }
    if (pos > 0) {
        memmove(c->rx, c->rx + pos, (size_t)(c->rxlen - pos));
        c->rxlen -= pos;
    }
    if (c->rxlen == RX_MAX)
        c->rxlen = 0;       /* junk that never became a frame */
    return 0;
}

static int send_cards(struct client *c)
{
    unsigned char f[UHF_FRAME_MAX];
    int k, n;

    for (k = 0; k < tag_count; k++) {
        n = uhf_card_frame_build(0xFF, tags[k], tag_len[k], c->order, c->outlen, c->start, f,
                                 (int)sizeof(f));
        if (n > 0 && send_all(c->fd, f, n) < 0)
            return -1;
    }
    return 0;
}

/* Reads what a client sent and answers it. Returns -1 when the client is gone. */
static int serve_read(struct client *c)
{
    ssize_t n = recv(c->fd, c->rx + c->rxlen, (size_t)(RX_MAX - c->rxlen), 0);

    if (n == 0)
        return -1;
    if (n < 0)
        return errno == EINTR ? 0 : -1;
    c->rxlen += (int)n;
    return process_rx(c);
}

/* Serves every client at once: a client the program left open does not block the next one. */
static void serve(int lfd)
{
    struct client c[MAX_CLIENTS];
    int i;

    for (i = 0; i < MAX_CLIENTS; i++)
        c[i].fd = -1;

    for (;;) {
        fd_set rd;
        struct timeval tv;
        int r, maxfd = lfd;

        FD_ZERO(&rd);
        FD_SET(lfd, &rd);
        for (i = 0; i < MAX_CLIENTS; i++) {
            if (c[i].fd >= 0) {
                FD_SET(c[i].fd, &rd);
                if (c[i].fd > maxfd)
                    maxfd = c[i].fd;
            }
        }
        tv.tv_sec = 0;
        tv.tv_usec = SELECT_MS * 1000;
        r = select(maxfd + 1, &rd, NULL, NULL, &tv);
        if (r < 0) {
            if (errno == EINTR)
                continue;
            perror("select");
            return;
        }
        if (r > 0 && FD_ISSET(lfd, &rd)) {
            int fd = accept(lfd, NULL, NULL);

            for (i = 0; fd >= 0 && i < MAX_CLIENTS && c[i].fd >= 0; i++)
                ;
            if (fd >= 0 && i == MAX_CLIENTS) {
                close(fd);      /* full */
            } else if (fd >= 0) {
                memset(&c[i], 0, sizeof(c[i]));
                c[i].fd = fd;
                c[i].tcp_mode = -1;
            }
        }
        for (i = 0; i < MAX_CLIENTS; i++) {
            int gone = 0;

            if (c[i].fd < 0)
                continue;
            if (r > 0 && FD_ISSET(c[i].fd, &rd))
                gone = serve_read(&c[i]) < 0;
            if (!gone && c[i].tcp_mode >= 0 && c[i].have_format && now_ms() >= c[i].next_stream) {
                gone = send_cards(&c[i]) < 0;
                c[i].next_stream = now_ms() + STREAM_MS;
            }
            if (gone) {
                close(c[i].fd);
                c[i].fd = -1;
            }
        }
    }
}

int main(int argc, char **argv)
{
    struct sockaddr_in sa;
    socklen_t salen = sizeof(sa);
    int port = DEFAULT_PORT;
    int one = 1;
    int lfd;

    if (argc > 1) {
        char *end;
        long v = strtol(argv[1], &end, 10);

        if (*end != '\0' || v < 0 || v > 65535) {
            fprintf(stderr, "usage: %s [port] [tags]\n", argv[0]);
            return 2;
        }
        port = (int)v;
    }
    if (argc > 2)
        tag_count = uhf_parse_epc_list(argv[2], tags, tag_len, UHF_MAX_TAGS);

    signal(SIGPIPE, SIG_IGN);

    lfd = socket(AF_INET, SOCK_STREAM, 0);
    if (lfd < 0) {
        perror("socket");
        return 1;
    }
    setsockopt(lfd, SOL_SOCKET, SO_REUSEADDR, &one, sizeof(one));

    /* Loopback only. */
    memset(&sa, 0, sizeof(sa));
    sa.sin_family = AF_INET;
    sa.sin_port = htons((unsigned short)port);
    sa.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
    if (bind(lfd, (struct sockaddr *)&sa, sizeof(sa)) < 0) {
        perror("bind");
        return 1;
    }
    if (listen(lfd, 4) < 0) {
        perror("listen");
        return 1;
    }
    if (getsockname(lfd, (struct sockaddr *)&sa, &salen) == 0)
        port = ntohs(sa.sin_port);
    printf("listening %d\n", port);
    fflush(stdout);

    serve(lfd);
    return 1;
}
