/*
 * Plain stand-in for the device (lighting controller and trigger/encoder divider): a TCP server on
 * 127.0.0.1 at the port given on its command line that answers the frames of alt_protocol.h, keeps
 * what each write sets and answers reads from that memory. It prints one line for each request.
 */
#include <arpa/inet.h>
#include <poll.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <unistd.h>
#include "alt_protocol.h"

#define MAX_CLIENTS 32

static const char *names[] = { "", "setup", "run code", "channel value", "channel mode read", "channel mode send",
    "enable send", "enable read", "diff out send", "diff out read" };

static uint8_t segment_num, run_code, channel_mode, channel_values[256][256];
static Enables enables;
static DiffOut diff_outs[DIFF_NUM];

/* Serves one request on the client; false when the client is gone or sent what no device answers. */
static int serve(int fd)
{
    uint8_t f[FRAME_MAX], r[FRAME_MAX];
    uint8_t *p = f + 3, *reply = r + 3;
    int size = 0;
    if (recv(fd, f, 3, MSG_WAITALL) != 3 || f[0] != FRAME_START || f[1] < CMD_SETUP || f[1] > CMD_DIFF_OUT_READ
        || (f[2] && recv(fd, p, f[2], MSG_WAITALL) != f[2]))
        return 0;
    printf("%s", names[f[1]]);
    for (int i = 0; i < f[2]; i++) printf(" %02X", p[i]);
    printf("\n");
    switch (f[1])
    {
    case CMD_SETUP: segment_num = p[0]; break;
    case CMD_RUN_CODE: run_code = p[0]; break;
    case CMD_CHANNEL_VALUE: channel_values[p[0]][p[1]] = p[2]; break;
    case CMD_CHANNEL_MODE_READ: reply[0] = channel_mode; size = 1; break;
    case CMD_CHANNEL_MODE_SEND: channel_mode = p[0]; break;
    case CMD_ENABLE_SEND: memcpy(&enables, p, sizeof enables); break;
    case CMD_ENABLE_READ: memcpy(reply, &enables, size = sizeof enables); break;
    case CMD_DIFF_OUT_SEND:
    case CMD_DIFF_OUT_READ:
        if (p[0] >= DIFF_NUM) return 0;
        if (f[1] == CMD_DIFF_OUT_SEND) memcpy(&diff_outs[p[0]], p + 1, sizeof(DiffOut));
        else memcpy(reply, &diff_outs[p[0]], size = sizeof(DiffOut));
        break;
    }
    r[0] = FRAME_START;
    r[1] = f[1] | REPLY;
    r[2] = size;
    return send(fd, r, size + 3, MSG_NOSIGNAL) == size + 3;
}

int main(int argc, char **argv)
{
    struct sockaddr_in address = { .sin_family = AF_INET, .sin_addr.s_addr = htonl(INADDR_LOOPBACK) };
    struct pollfd fds[MAX_CLIENTS + 1];
    int n = 1, on = 1;
    if (argc != 2)
    {
        fprintf(stderr, "usage: %s PORT\n", argv[0]);
        return 2;
    }
    setvbuf(stdout, NULL, _IOLBF, 0);
    address.sin_port = htons(atoi(argv[1]));
    fds[0] = (struct pollfd){ .fd = socket(AF_INET, SOCK_STREAM, 0), .events = POLLIN };
    setsockopt(fds[0].fd, SOL_SOCKET, SO_REUSEADDR, &on, sizeof on);
    if (bind(fds[0].fd, (struct sockaddr *)&address, sizeof address) != 0 || listen(fds[0].fd, 8) != 0)
    {
        perror("device_stub");
        return 1;
    }
    printf("listening on 127.0.0.1:%s\n", argv[1]);
    for (;;)
    {
        poll(fds, n, -1);
        for (int i = n - 1; i > 0; i--)
            if (fds[i].revents && !serve(fds[i].fd))
            {
                close(fds[i].fd);
                fds[i] = fds[--n];
            }
        if (fds[0].revents)
        {
            int fd = accept(fds[0].fd, NULL, NULL);
            if (n <= MAX_CLIENTS) fds[n++] = (struct pollfd){ .fd = fd, .events = POLLIN };
            else close(fd);
        }
    }
}
