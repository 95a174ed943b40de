/*
 * Stand-in for the device libraries ALT_TDIVIDER.dll and ALT_LSTPE.dll, built as
 * libALT_TDIVIDER.so with libALT_LSTPE.so a symlink to it, so that both families share one table of
 * connections. Each call sends one request frame (alt_protocol.h) over the index's TCP connection
 * and waits up to a second for the device's reply; every frame is logged for Protocol_Load.
 *
 * Error bits of GetLastErrorCode, for the last call on the index:
 *   1   no such index          8   send failed
 *   2   not connected          16  receive failed or timed out
 *   4   connect failed         32  value out of range
 *   64  the reply does not match the request
 */
#include <arpa/inet.h>
#include <poll.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <time.h>
#include <unistd.h>
#include "alt_protocol.h"

#define ERR_INDEX 1
#define ERR_NOT_CONNECTED 2
#define ERR_CONNECT 4
#define ERR_SEND 8
#define ERR_RECEIVE 16
#define ERR_RANGE 32
#define ERR_REPLY 64

#define MAX_INDEX 64

typedef struct LogFrame
{
    struct LogFrame *next;
    uint64_t time;
    int send, size;
    uint8_t data[FRAME_MAX];
} LogFrame;

typedef struct
{
    int used, fd;
    uint64_t error;
    LogFrame *head, *tail;
} Conn;

static Conn conns[MAX_INDEX];

static Conn *get(int index)
{
    return index >= 0 && index < MAX_INDEX && conns[index].used ? &conns[index] : NULL;
}

static int fail(Conn *c, uint64_t bit)
{
    c->error |= bit;
    return 0;
}

static int range(int index)
{
    Conn *c = get(index);
    if (c) c->error = ERR_RANGE;
    return 0;
}

static void log_frame(Conn *c, int send, const uint8_t *data, int size)
{
    struct timespec ts;
    LogFrame *f = malloc(sizeof *f);
    clock_gettime(CLOCK_REALTIME, &ts);
    f->next = NULL;
    f->time = (uint64_t)ts.tv_sec * 1000 + ts.tv_nsec / 1000000;
    f->send = send;
    f->size = size;
    memcpy(f->data, data, size);
    if (c->tail) c->tail->next = f;
    else c->head = f;
    c->tail = f;
}

/* Sends one request and reads a reply that must carry reply_size bytes into reply. */
static int transact(int index, uint8_t command, const void *request, int request_size, void *reply, int reply_size)
{
    Conn *c = get(index);
    uint8_t frame[FRAME_MAX] = { FRAME_START, command, request_size };
    if (!c) return 0;
    c->error = 0;
    if (c->fd < 0) return fail(c, ERR_NOT_CONNECTED);
    memcpy(frame + 3, request, request_size);
    if (send(c->fd, frame, request_size + 3, MSG_NOSIGNAL) != request_size + 3) return fail(c, ERR_SEND);
    log_frame(c, 1, frame, request_size + 3);
    if (recv(c->fd, frame, 3, MSG_WAITALL) != 3 || (frame[2] && recv(c->fd, frame + 3, frame[2], MSG_WAITALL) != frame[2]))
        return fail(c, ERR_RECEIVE);
    log_frame(c, 0, frame, frame[2] + 3);
    if (frame[0] != FRAME_START || frame[1] != (command | REPLY) || frame[2] != reply_size) return fail(c, ERR_REPLY);
    memcpy(reply, frame + 3, reply_size);
    return 1;
}

int ALT_TDIV_Create(void)
{
    for (int i = 0; i < MAX_INDEX; i++)
        if (!conns[i].used)
        {
            conns[i] = (Conn){ .used = 1, .fd = -1 };
            return i;
        }
    return -1;
}

int ALT_TDIV_Close(int index)
{
    Conn *c = get(index);
    if (!c) return 0;
    if (c->fd >= 0) close(c->fd);
    while (c->head)
    {
        LogFrame *next = c->head->next;
        free(c->head);
        c->head = next;
    }
    c->used = 0;
    return 1;
}

/* Only TCP is served, whatever bTcpIP says. */
int ALT_TDIV_Lan_Start(int index, int tcp_ip, const char *server, int port)
{
    Conn *c = get(index);
    struct sockaddr_in address = { .sin_family = AF_INET, .sin_port = htons(port) };
    struct timeval timeout = { 1, 0 };
    if (!c) return 0;
    c->error = 0;
    if (c->fd >= 0) close(c->fd);
    c->fd = socket(AF_INET, SOCK_STREAM, 0);
    setsockopt(c->fd, SOL_SOCKET, SO_RCVTIMEO, &timeout, sizeof timeout);
    setsockopt(c->fd, SOL_SOCKET, SO_SNDTIMEO, &timeout, sizeof timeout);
    if (inet_pton(AF_INET, server, &address.sin_addr) != 1 || connect(c->fd, (struct sockaddr *)&address, sizeof address) != 0)
    {
        close(c->fd);
        c->fd = -1;
        return fail(c, ERR_CONNECT);
    }
    return 1;
}

int ALT_TDIV_IsTcpConnect(int index)
{
    Conn *c = get(index);
    char b;
    struct pollfd p;
    if (!c || c->fd < 0) return 0;
    p = (struct pollfd){ .fd = c->fd, .events = POLLIN };
    return !(poll(&p, 1, 0) > 0 && ((p.revents & (POLLHUP | POLLERR)) || recv(c->fd, &b, 1, MSG_PEEK | MSG_DONTWAIT) == 0));
}

uint64_t ALT_TDIV_GetLastErrorCode(int index)
{
    Conn *c = get(index);
    return c ? c->error : ERR_INDEX;
}

int ALT_TDIV_ConfigEnableSend(int index, int map, int enc_div, int timer, const uint8_t *enc, const uint8_t *photo, const uint8_t *diff)
{
    Enables e = { map != 0, enc_div != 0, timer != 0 };
    memcpy(e.enc, enc, ENC_NUM);
    memcpy(e.photo, photo, PHOTO_NUM);
    memcpy(e.diff, diff, DIFF_NUM);
    return transact(index, CMD_ENABLE_SEND, &e, sizeof e, NULL, 0);
}

int ALT_TDIV_ConfigEnableRead(int index, int *map, int *enc_div, int *timer, uint8_t *enc, uint8_t *photo, uint8_t *diff)
{
    Enables e;
    if (!transact(index, CMD_ENABLE_READ, NULL, 0, &e, sizeof e)) return 0;
    *map = e.map;
    *enc_div = e.enc_div;
    *timer = e.timer;
    memcpy(enc, e.enc, ENC_NUM);
    memcpy(photo, e.photo, PHOTO_NUM);
    memcpy(diff, e.diff, DIFF_NUM);
    return 1;
}

int ALT_TDIV_DiffOutDataSend(int index, uint8_t diff_index, uint8_t source, int repeat, int pole, uint8_t reverse, uint64_t offset,
    uint8_t trigger_num, uint64_t distance, uint16_t delay_time, uint16_t active_time, uint64_t count, int z_check, int in_enc_out, int ad_seq_select)
{
    struct __attribute__((packed)) { uint8_t index; DiffOut d; } request = { diff_index,
        { source, repeat != 0, pole != 0, reverse, offset, trigger_num, distance, delay_time, active_time, count, z_check != 0, in_enc_out != 0, ad_seq_select != 0 } };
    if (diff_index >= DIFF_NUM) return range(index);
    return transact(index, CMD_DIFF_OUT_SEND, &request, sizeof request, NULL, 0);
}

int ALT_TDIV_DiffOutDataRead(int index, uint8_t diff_index, uint8_t *source, int *repeat, int *pole, uint8_t *reverse, uint64_t *offset,
    uint8_t *trigger_num, uint64_t *distance, uint16_t *delay_time, uint16_t *active_time, uint64_t *count, int *z_check, int *in_enc_out, int *ad_seq_select)
{
    DiffOut d;
    if (diff_index >= DIFF_NUM) return range(index);
    if (!transact(index, CMD_DIFF_OUT_READ, &diff_index, 1, &d, sizeof d)) return 0;
    *source = d.source;
    *repeat = d.repeat;
    *pole = d.pole;
    *reverse = d.reverse;
    *offset = d.offset;
    *trigger_num = d.trigger_num;
    *distance = d.distance;
    *delay_time = d.delay_time;
    *active_time = d.active_time;
    *count = d.count;
    *z_check = d.z_check;
    *in_enc_out = d.in_enc_out;
    *ad_seq_select = d.ad_seq_select;
    return 1;
}

int ALT_LSTPE_Setup(int index, uint8_t segment_num)
{
    if (segment_num < 1) return range(index);
    return transact(index, CMD_SETUP, &segment_num, 1, NULL, 0);
}

int ALT_LSTPE_RunCodeSend(int index, uint8_t run_code)
{
    return transact(index, CMD_RUN_CODE, &run_code, 1, NULL, 0);
}

int ALT_LSTPE_ChannelValueSend(int index, uint8_t page, uint8_t channel, uint8_t value)
{
    uint8_t request[] = { page, channel, value };
    return transact(index, CMD_CHANNEL_VALUE, request, sizeof request, NULL, 0);
}

int ALT_LSTPE_ChannelModeRead(int index, uint8_t *mode)
{
    return transact(index, CMD_CHANNEL_MODE_READ, NULL, 0, mode, 1);
}

int ALT_LSTPE_ChannelModeSend(int index, uint8_t mode)
{
    return transact(index, CMD_CHANNEL_MODE_SEND, &mode, 1, NULL, 0);
}

/* Hands out the oldest logged frame of the index; false once the log is empty. */
int ALT_LSTPE_Protocol_Load(int index, uint64_t *time, uint8_t *data, int *size, int *send_mode)
{
    Conn *c = get(index);
    LogFrame *f = c ? c->head : NULL;
    if (!f) return 0;
    if (!(c->head = f->next)) c->tail = NULL;
    *time = f->time;
    memcpy(data, f->data, f->size);
    *size = f->size;
    *send_mode = f->send;
    free(f);
    return 1;
}
