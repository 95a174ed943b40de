/*
 * Frames between the device-library stand-in (alt_device.c) and the device stand-in
 * (device_stub.c). A request is FRAME_START, a command, a payload length and the payload; the reply
 * is FRAME_START, the command | REPLY, a length and the payload the command reads (none for a
 * write). Multi-byte values are in host order (little-endian here).
 */
#include <stdint.h>

#define FRAME_START 0xA5
#define REPLY 0x80
#define FRAME_MAX (3 + 255)

#define ENC_NUM 4
#define PHOTO_NUM 8
#define DIFF_NUM 16

enum Command
{
    CMD_SETUP = 1,        /* segment count */
    CMD_RUN_CODE,         /* run code */
    CMD_CHANNEL_VALUE,    /* page, channel, value */
    CMD_CHANNEL_MODE_READ, /* reply: mode */
    CMD_CHANNEL_MODE_SEND, /* mode */
    CMD_ENABLE_SEND,      /* Enables */
    CMD_ENABLE_READ,      /* reply: Enables */
    CMD_DIFF_OUT_SEND,    /* output index, DiffOut */
    CMD_DIFF_OUT_READ     /* output index; reply: DiffOut */
};

typedef struct __attribute__((packed))
{
    uint8_t map, enc_div, timer;
    uint8_t enc[ENC_NUM], photo[PHOTO_NUM], diff[DIFF_NUM];
} Enables;

typedef struct __attribute__((packed))
{
    uint8_t source, repeat, pole, reverse;
    uint64_t offset;
    uint8_t trigger_num;
    uint64_t distance;
    uint16_t delay_time, active_time;
    uint64_t count;
    uint8_t z_check, in_enc_out, ad_seq_select;
} DiffOut;
