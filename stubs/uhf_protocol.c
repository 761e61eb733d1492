/* Stand-in for the reader maker's UHFProtocol.dll driver library and the USB/serial reader behind it (a simulated reader). */
#define _POSIX_C_SOURCE 200809L

#include <stdlib.h>
#include <string.h>
#include <time.h>

#include "uhf_frame.h"

#define DEVICE_ERROR_OK                0
#define DEVICE_ERROR_NOT_FOUND_DEVICE  1
#define DEVICE_ERROR_NO_CONNECT        2
#define DEVICE_ERROR_FAILED            3
#define DEVICE_ERROR_TIMEOUT           4

#define PORT_USB            100
#define UPGRADE_PACKET_MAX  1024

/* Structs the caller passes in, mirroring src/Bean (LayoutKind.Sequential). */
typedef struct {
    unsigned char epcInfoLength;
    unsigned char epcInfo[64];
} TAGINFO;

typedef struct {
    unsigned char epcLen;
    unsigned char epc[64];
} TCP_MODE_INVENTORY_BEAN;

typedef struct {
    unsigned char command;
    unsigned char isValidInvetoryBean;
    unsigned char freqAnt;
    unsigned char pc[2];
    unsigned char epcLen;
    unsigned char epc[64];
    unsigned char rssi;
    unsigned char readRate[2];
    int dataBufferStreamLength;
    unsigned char dataBufferStream[256];
} REAL_INVENTORY_BEAN;

/* The C# side expects these sizes (65, 65 and 336 bytes). */
typedef char taginfo_size_check[sizeof(TAGINFO) == 65 ? 1 : -1];
typedef char tcp_bean_size_check[sizeof(TCP_MODE_INVENTORY_BEAN) == 65 ? 1 : -1];
typedef char real_bean_size_check[sizeof(REAL_INVENTORY_BEAN) == 336 ? 1 : -1];

/* The simulated reader's settings, in the encoding the callers use. */
static struct {
    int module;                  /* module the table is set up for, -1 before first open */
    unsigned char buzzer_led;    /* led switch high nibble, buzzer low nibble */
    unsigned char work_mode;
    unsigned char trigger_time;
    unsigned char wg_area, wg_start, wg_uid_len, wg_order;
    unsigned char power;         /* modules 0-2 */
    int m610_power;              /* module 3, hundredths */
    unsigned char work_area;
    unsigned char reader_type, freq_space, freq_quality;
    int start_freq;
    unsigned char output_time;
    unsigned char not_take_away; /* tenths, 1 = zero */
    unsigned char invalid_time;
    unsigned char wg_mode;
    unsigned char address;
    int baudrate;
    unsigned char rs485[4];      /* output length, start byte, output setting, work mode */
    unsigned char led;           /* standby high nibble, read-card low nibble */
    unsigned char output_mode;
    unsigned char transparent;
} cfg = { .module = -1 };

static volatile int dev_open;
static volatile int stop_assist;
static int tag_count;
static int tag_len[UHF_MAX_TAGS];
static unsigned char tags[UHF_MAX_TAGS][UHF_MAX_EPC_LEN];
static int assist_next;

/* Firmware upgrade state */
static unsigned char *fw_image;
static int fw_len;
static int fw_cap;
static int fw_next = -1;         /* next expected packet, -1 when no upgrade runs */
static int fw_count;
static int fw_done;

static const char device_version[] = "UHF-SIM V1.0";
static const char m610_firmware_version[] = "V2.4.2";
static const char m610_hardware_version[] = "QM100 30dBm V1.3.1";

static void sleep_ms(int ms)
{
    struct timespec ts;

    if (ms <= 0)
        return;
    ts.tv_sec = ms / 1000;
    ts.tv_nsec = (long)(ms % 1000) * 1000000L;
    while (nanosleep(&ts, &ts) != 0)
        ;
}

/* Factory values, as the factory-default button would save them. */
static void init_settings(int module)
{
    memset(&cfg, 0, sizeof(cfg));
    cfg.module = module;
    cfg.not_take_away = 10;
    cfg.buzzer_led = 0x11;
    cfg.trigger_time = 2;
    cfg.work_mode = 0;
    cfg.wg_mode = 0x26;
    cfg.wg_area = 1;
    cfg.wg_start = 9;
    cfg.wg_uid_len = 3;
    cfg.wg_order = 0;
    cfg.output_time = 5;
    cfg.address = 0;
    cfg.baudrate = 115200;
    cfg.rs485[0] = 3;
    cfg.rs485[1] = 9;
    cfg.rs485[2] = 0;
    cfg.rs485[3] = 0;
    cfg.led = 0x01;
    cfg.output_mode = 2;
    cfg.transparent = 0;
    cfg.invalid_time = 0;

    switch (module) {
    case 0:
    case 1:
        cfg.power = module == 0 ? 30 : 26;
        cfg.reader_type = (unsigned char)module;
        cfg.freq_space = 50;
        cfg.freq_quality = 52;
        cfg.start_freq = 902000;
        break;
    case 2:
        cfg.power = 63;
        cfg.reader_type = 2;
        cfg.freq_space = 0;
        cfg.freq_quality = 63;
        cfg.start_freq = 1;
        break;
    default:
        cfg.m610_power = 3000;
        cfg.work_area = 3;
        cfg.reader_type = 3;
        cfg.freq_space = 2;
        cfg.freq_quality = 8;
        cfg.start_freq = 0;
        break;
    }
}

/* Module type from UHF_STUB_MODULE: 0..3, unset/empty = 3, anything else = no reader. */
static int env_module(void)
{
    const char *s = getenv("UHF_STUB_MODULE");

    if (s == NULL || s[0] == '\0')
        return 3;
    if (s[0] >= '0' && s[0] <= '3' && s[1] == '\0')
        return s[0] - '0';
    return -1;
}

unsigned char DeviceInitCommunicate(int port, int baudrate)
{
    int module = env_module();

    (void)baudrate;
    dev_open = 0;
    stop_assist = 0;
    if (module < 0 || (port != PORT_USB && port < 0))
        return DEVICE_ERROR_NOT_FOUND_DEVICE;
    if (module != cfg.module)
        init_settings(module);
    tag_count = uhf_parse_epc_list(getenv("UHF_STUB_TAGS"), tags, tag_len, UHF_MAX_TAGS);
    assist_next = 0;
    dev_open = 1;
    return DEVICE_ERROR_OK;
}

int DeviceExitCommunicate(void)
{
    dev_open = 0;
    return DEVICE_ERROR_OK;
}

#define REQUIRE_OPEN() do { if (!dev_open) return DEVICE_ERROR_NO_CONNECT; } while (0)
#define REQUIRE(p) do { if (!(p)) return DEVICE_ERROR_FAILED; } while (0)

int HandShakeConnect(unsigned char addr, unsigned char mode, unsigned char *module)
{
    (void)addr;
    REQUIRE_OPEN();
    if (mode == 0)
        return DEVICE_ERROR_OK;
    REQUIRE(module != NULL);
    *module = (unsigned char)(cfg.module << 4);
    return DEVICE_ERROR_OK;
}

/* Copies a string into a caller buffer of size bytes. */
static int get_string(const char *s, unsigned char *data, unsigned char *length,
                      unsigned char size)
{
    size_t n = strlen(s);

    REQUIRE(data != NULL && length != NULL && n <= size);
    memcpy(data, s, n);
    *length = (unsigned char)n;
    return DEVICE_ERROR_OK;
}

int UHFGetDeviceVersion(unsigned char addr, unsigned char *data, unsigned char *length,
                        unsigned char size)
{
    (void)addr;
    REQUIRE_OPEN();
    return get_string(device_version, data, length, size);
}

int UHFGetM610FirmwareVersion(unsigned char addr, unsigned char *data, unsigned char *length,
                              unsigned char size)
{
    (void)addr;
    REQUIRE_OPEN();
    REQUIRE(cfg.module == 3);
    return get_string(m610_firmware_version, data, length, size);
}

int UHFGetM610HardwareVersion(unsigned char addr, unsigned char *data, unsigned char *length,
                              unsigned char size)
{
    (void)addr;
    REQUIRE_OPEN();
    REQUIRE(cfg.module == 3);
    return get_string(m610_hardware_version, data, length, size);
}

int UHFGetM610Power(unsigned char addr, int *power)
{
    (void)addr;
    REQUIRE_OPEN();
    REQUIRE(cfg.module == 3 && power != NULL);
    *power = cfg.m610_power;
    return DEVICE_ERROR_OK;
}

int UHFSetM610Power(unsigned char addr, int power)
{
    (void)addr;
    REQUIRE_OPEN();
    REQUIRE(cfg.module == 3);
    cfg.m610_power = power;
    return DEVICE_ERROR_OK;
}

int UHFSetM610Configer(unsigned char addr, unsigned char value)
{
    (void)addr;
    (void)value;
    REQUIRE_OPEN();
    return DEVICE_ERROR_OK;
}

/* Plain one-byte settings */
static int get_byte(unsigned char v, unsigned char *out)
{
    REQUIRE_OPEN();
    REQUIRE(out != NULL);
    *out = v;
    return DEVICE_ERROR_OK;
}

static int set_byte(unsigned char *field, unsigned char v)
{
    REQUIRE_OPEN();
    *field = v;
    return DEVICE_ERROR_OK;
}

/* One Get and one Set call over a byte setting. */
#define BYTE_SETTING(getter, setter, field) \
    int getter(unsigned char addr, unsigned char *value) { (void)addr; return get_byte(cfg.field, value); } \
    int setter(unsigned char addr, unsigned char value) { (void)addr; return set_byte(&cfg.field, value); }

BYTE_SETTING(UHFGetBuzzerandLed, UHFSetBuzzerAndLed, buzzer_led)
BYTE_SETTING(UHFGetReaderWorkMode, UHFSetReaderWorkMode, work_mode)
BYTE_SETTING(UHFGetReaderTriggerTime, UHFSetReaderTriggerTime, trigger_time)
BYTE_SETTING(UHFGetReaderOuputTime, UHFSetReaderOuputTime, output_time)
BYTE_SETTING(UHFGetNotTakeCardAwayTime, UHFSetNotTakeCardAwayTime, not_take_away)
BYTE_SETTING(UHFGetWiegandMode, UHFSetWiegandMode, wg_mode)
BYTE_SETTING(UHFGetAddress, UHFSetAddress, address)
BYTE_SETTING(UHFGetLED, UHFSetLED, led)
BYTE_SETTING(UHFGetReaderFunc, UHFSetReaderFunc, output_mode)
BYTE_SETTING(UHFGetTransparentTransmissionModeSwitch, UHFSetTransparentTransmissionModeSwitch, transparent)

int UHFSetReaderInvalidTime(unsigned char addr, unsigned char value)
{
    (void)addr;
    return set_byte(&cfg.invalid_time, value);
}

int UHFGetWGFormat(unsigned char addr, unsigned char *labelSaveArea, unsigned char *startByte,
                   unsigned char *uidLength, unsigned char *cardOrder)
{
    (void)addr;
    REQUIRE_OPEN();
    REQUIRE(labelSaveArea != NULL && startByte != NULL && uidLength != NULL && cardOrder != NULL);
    *labelSaveArea = cfg.wg_area;
    *startByte = cfg.wg_start;
    *uidLength = cfg.wg_uid_len;
    *cardOrder = cfg.wg_order;
    return DEVICE_ERROR_OK;
}

int UHFSetWGFormat(unsigned char addr, unsigned char labelSaveArea, unsigned char startByte,
                   unsigned char uidLength, unsigned char cardOrder)
{
    (void)addr;
    REQUIRE_OPEN();
    cfg.wg_area = labelSaveArea;
    cfg.wg_start = startByte;
    cfg.wg_uid_len = uidLength;
    cfg.wg_order = cardOrder;
    return DEVICE_ERROR_OK;
}

int UHFGetReaderPower(unsigned char addr, unsigned char *power)
{
    (void)addr;
    REQUIRE_OPEN();
    REQUIRE(cfg.module != 3);
    return get_byte(cfg.power, power);
}

int UHFSetReaderPower(unsigned char addr, unsigned char power)
{
    (void)addr;
    REQUIRE_OPEN();
    REQUIRE(cfg.module != 3);
    return set_byte(&cfg.power, power);
}

int UHFGetWorkArea(unsigned char addr, unsigned char *area)
{
    (void)addr;
    return get_byte(cfg.work_area, area);
}

int UHFSetWorkArea(unsigned char addr, unsigned char area)
{
    (void)addr;
    return set_byte(&cfg.work_area, area);
}

int UHFGetReaderFrequency(unsigned char addr, unsigned char *readerType, unsigned char *freqSpace,
                          unsigned char *freqQuality, int *startFreq)
{
    (void)addr;
    REQUIRE_OPEN();
    REQUIRE(readerType != NULL && freqSpace != NULL && freqQuality != NULL && startFreq != NULL);
    *readerType = cfg.reader_type;
    *freqSpace = cfg.freq_space;
    *freqQuality = cfg.freq_quality;
    *startFreq = cfg.start_freq;
    return DEVICE_ERROR_OK;
}

int UHFSetReaderFrequency(unsigned char addr, unsigned char readerType, unsigned char freqSpace,
                          unsigned char freqQuality, int startFreq)
{
    (void)addr;
    REQUIRE_OPEN();
    cfg.reader_type = readerType;
    cfg.freq_space = freqSpace;
    cfg.freq_quality = freqQuality;
    cfg.start_freq = startFreq;
    return DEVICE_ERROR_OK;
}

int UHFGetBaudrate(unsigned char addr, int *baudrate)
{
    (void)addr;
    REQUIRE_OPEN();
    REQUIRE(baudrate != NULL);
    *baudrate = cfg.baudrate;
    return DEVICE_ERROR_OK;
}

int UHFSetBaudrate(unsigned char addr, int baudrate)
{
    (void)addr;
    REQUIRE_OPEN();
    REQUIRE(baudrate > 0);
    cfg.baudrate = baudrate;
    return DEVICE_ERROR_OK;
}

int UHFGetRS485Format(unsigned char addr, unsigned char *data, unsigned char *length,
                      unsigned char size)
{
    (void)addr;
    REQUIRE_OPEN();
    REQUIRE(data != NULL && length != NULL && size >= 4);
    memcpy(data, cfg.rs485, 4);
    *length = 4;
    return DEVICE_ERROR_OK;
}

int UHFSetRS485Format(unsigned char addr, unsigned char *data, unsigned char length)
{
    (void)addr;
    REQUIRE_OPEN();
    REQUIRE(data != NULL && length >= 4);
    memcpy(cfg.rs485, data, 4);
    return DEVICE_ERROR_OK;
}

/* Switch 0 (no password check) and the 4-byte password 0. */
int UHFGetReaderPwdAndAuthenticationMode(unsigned char addr, unsigned char *data,
                                         unsigned char *length, unsigned char size)
{
    (void)addr;
    REQUIRE_OPEN();
    REQUIRE(data != NULL && length != NULL && size >= 5);
    memset(data, 0, 5);
    *length = 5;
    return DEVICE_ERROR_OK;
}

/*
 * Raw tag records as the modules report them: modules 0/1 put PC (2 bytes) and the antenna
 * before the EPC and the RSSI after it; module 2 puts the PC before it; module 3 gives the EPC
 * alone. EPCs longer than the record leaves room for are cut.
 */
int UHFReadTag(unsigned char addr, void *tagInfo, int *totalCount, int maxCount)
{
    TAGINFO *info = tagInfo;
    int lead = 0, trail = 0;
    int i, n;

    (void)addr;
    REQUIRE_OPEN();
    REQUIRE(totalCount != NULL && (info != NULL || maxCount <= 0));
    if (cfg.module == 0 || cfg.module == 1) {
        lead = 3;
        trail = 1;
    } else if (cfg.module == 2) {
        lead = 2;
    }

    n = tag_count < maxCount ? tag_count : maxCount;
    if (n < 0)
        n = 0;
    for (i = 0; i < n; i++) {
        TAGINFO *t = &info[i];
        int len = tag_len[i];
        int pc = (len / 2) << 11;
        int k = 0;

        if (len > (int)sizeof(t->epcInfo) - lead - trail)
            len = (int)sizeof(t->epcInfo) - lead - trail;
        memset(t, 0, sizeof(*t));
        if (lead >= 2) {
            t->epcInfo[k++] = (unsigned char)(pc >> 8);
            t->epcInfo[k++] = (unsigned char)pc;
        }
        if (lead == 3)
            t->epcInfo[k++] = 0x01;             /* antenna */
        memcpy(t->epcInfo + k, tags[i], (size_t)len);
        k += len;
        if (trail)
            t->epcInfo[k++] = (unsigned char)(0x50 - i);   /* RSSI */
        t->epcInfoLength = (unsigned char)k;
    }
    *totalCount = n;
    return DEVICE_ERROR_OK;
}

/* 0xC3 frame the reader sends for tag i, cut by the stored RS485 format. */
static int card_frame(int i, unsigned char *out, int outsize)
{
    return uhf_card_frame_build(cfg.address, tags[i], tag_len[i], cfg.rs485[2], cfg.rs485[0],
                                cfg.rs485[1], out, outsize);
}

/*
 * Auto-output mode of the serial assistant: returns the next frame the reader sends by itself,
 * one card frame per call for each tag in turn, after about 200 ms. No tags: *length 0.
 */
int SerialportAssistant(unsigned char *data, int *length, unsigned int size)
{
    unsigned char frame[UHF_FRAME_MAX];
    int i, n;

    REQUIRE_OPEN();
    REQUIRE(data != NULL && length != NULL);
    *length = 0;
    for (i = 0; i < 20; i++) {
        if (stop_assist)
            return DEVICE_ERROR_OK;
        if (!dev_open)
            return DEVICE_ERROR_NO_CONNECT;
        sleep_ms(10);
    }
    if (stop_assist)
        return DEVICE_ERROR_OK;
    if (tag_count == 0)
        return DEVICE_ERROR_OK;

    if (assist_next >= tag_count)
        assist_next = 0;
    n = card_frame(assist_next, frame, (int)sizeof(frame));
    REQUIRE(n > 0 && (unsigned int)n <= size);
    assist_next = (assist_next + 1) % tag_count;
    memcpy(data, frame, (size_t)n);
    *length = n;
    return DEVICE_ERROR_OK;
}

/* Makes a waiting SerialportAssistant call return; stays set until the next open. */
int StopSerialportDisplayAssist(void)
{
    stop_assist = 1;
    return DEVICE_ERROR_OK;
}

int CapturePollingCmd(unsigned char addr, unsigned char *data, int *length)
{
    int n;

    REQUIRE(data != NULL && length != NULL);
    n = uhf_frame_build(addr, UHF_CMD_POLLING, NULL, 0, data, UHF_FRAME_MIN);
    REQUIRE(n > 0);
    *length = n;
    return DEVICE_ERROR_OK;
}

/* Polling mode: the reader at addr (or any reader for 0xFF) answers with its first tag. */
int PollingDevice(unsigned char addr, unsigned char *data, int *length, int size, int timeout)
{
    int n;

    REQUIRE_OPEN();
    REQUIRE(data != NULL && length != NULL);
    *length = 0;
    if ((addr == cfg.address || addr == 0xFF) && tag_count > 0) {
        sleep_ms(20);
        n = card_frame(0, data, size);
        REQUIRE(n > 0);
        *length = n;
        return DEVICE_ERROR_OK;
    }
    sleep_ms(timeout);
    return DEVICE_ERROR_TIMEOUT;
}

static void upgrade_reset(void)
{
    if (fw_next >= 0) {
        free(fw_image);
        fw_image = NULL;
        fw_len = 0;
        fw_cap = 0;
    }
    fw_next = -1;
    fw_count = 0;
}

/*
 * Firmware upgrade, packets 0..packetCount-1 in order. Packet 0 starts a new image; a packet
 * out of order or with a bad count or length is refused and the upgrade is reset. The image
 * of the last complete upgrade is kept.
 */
int UHFUpgradeFirmware(unsigned char addr, int packetIndex, int packetCount, unsigned char *data,
                       int length)
{
    (void)addr;
    REQUIRE_OPEN();

    if (packetIndex == 0 && packetCount > 0) {
        free(fw_image);
        fw_image = NULL;
        fw_len = 0;
        fw_cap = 0;
        fw_done = 0;
        fw_next = 0;
        fw_count = packetCount;
    }
    if (fw_next < 0 || packetIndex != fw_next || packetCount != fw_count
        || packetIndex >= packetCount || length <= 0 || length > UPGRADE_PACKET_MAX
        || data == NULL) {
        upgrade_reset();
        return DEVICE_ERROR_FAILED;
    }

    if (fw_len + length > fw_cap) {
        int cap = fw_cap > 0 ? fw_cap : 4096;
        unsigned char *p;

        while (cap < fw_len + length)
            cap *= 2;
        p = realloc(fw_image, (size_t)cap);
        if (p == NULL) {
            upgrade_reset();
            return DEVICE_ERROR_FAILED;
        }
        fw_image = p;
        fw_cap = cap;
    }
    memcpy(fw_image + fw_len, data, (size_t)length);
    fw_len += length;
    sleep_ms(5);

    if (packetIndex == packetCount - 1) {
        fw_done = 1;
        fw_next = -1;       /* keep the image */
        fw_count = 0;
    } else {
        fw_next = packetIndex + 1;
    }
    return DEVICE_ERROR_OK;
}

/*
 * Not in the driver: lets tests read the image of the last complete upgrade. Copies at most
 * size bytes and returns its length, or -1 when no upgrade is complete.
 */
int UHFStubFirmwareImage(unsigned char *data, int size)
{
    if (!fw_done)
        return -1;
    if (data != NULL && size > 0)
        memcpy(data, fw_image, (size_t)(size < fw_len ? size : fw_len));
    return fw_len;
}

/* Frame builders for the network reader; they need no open communication. */
static int build_command(unsigned char addr, unsigned char cmd, const unsigned char *body,
                         int bodylen, unsigned char *data, int *length, int size)
{
    int n;

    REQUIRE(data != NULL && length != NULL);
    *length = 0;
    n = uhf_frame_build(addr, cmd, body, bodylen, data, size);
    REQUIRE(n > 0);
    *length = n;
    return DEVICE_ERROR_OK;
}

int UHFGetSetReaderTCPModeCommand(unsigned char addr, unsigned char mode, unsigned char *data,
                                  int *length, int size)
{
    return build_command(addr, UHF_CMD_SET_TCP_MODE, &mode, 1, data, length, size);
}

int UHFGetSetTCPOutputForamtCommand(unsigned char addr, unsigned char order,
                                    unsigned char outputLength, unsigned char startByte,
                                    unsigned char *data, int *length, int size)
{
    unsigned char body[3];

    body[0] = order;
    body[1] = outputLength;
    body[2] = startByte;
    return build_command(addr, UHF_CMD_SET_TCP_OUTPUT_FORMAT, body, 3, data, length, size);
}

int UHFGetSetWorkAntennaCommand(unsigned char addr, unsigned char *data, int *length, int size)
{
    unsigned char antenna = 0x00;

    return build_command(addr, UHF_CMD_SET_WORK_ANTENNA, &antenna, 1, data, length, size);
}

int UHFGetRealTimeInventoryCommand(unsigned char addr, unsigned char *data, int *length, int size)
{
    unsigned char repeat = 0x01;

    return build_command(addr, UHF_CMD_REAL_TIME_INVENTORY, &repeat, 1, data, length, size);
}

int UHFGetReadFrequencyRegionCommand(unsigned char addr, unsigned char *data, int *length,
                                     int size)
{
    return build_command(addr, UHF_CMD_GET_FREQUENCY_REGION, NULL, 0, data, length, size);
}

/* Card frames (0xC3) in a received stream; other and invalid frames are skipped. */
int UHFGetTcpModeInventoryBean(unsigned char *stream, int streamLength, void *beans, int *count,
                               int maxCount)
{
    TCP_MODE_INVENTORY_BEAN *out = beans;
    int pos = 0, start, flen, n = 0;

    REQUIRE(count != NULL);
    *count = 0;
    REQUIRE(streamLength <= 0 || stream != NULL);
    REQUIRE(out != NULL || maxCount <= 0);

    while (n < maxCount && pos < streamLength
           && uhf_frame_next(stream + pos, streamLength - pos, &start, &flen)) {
        const unsigned char *f = stream + pos + start;

        pos += start + flen;
        if (UHF_FRAME_CMD(f) == UHF_CMD_CARD_DATA) {
            TCP_MODE_INVENTORY_BEAN *b = &out[n++];
            int len = UHF_FRAME_DATALEN(f);

            if (len > (int)sizeof(b->epc))
                len = (int)sizeof(b->epc);
            memset(b, 0, sizeof(*b));
            memcpy(b->epc, UHF_FRAME_DATA(f), (size_t)len);
            b->epcLen = (unsigned char)len;
        }
    }
    *count = n;
    return DEVICE_ERROR_OK;
}

/*
 * Every valid frame in a received stream, one bean each. 0x89 frames carry a tag (FreqAnt, PC,
 * EPC, RSSI), a round summary (7 data bytes: antenna, read rate, total read) or an error
 * (1 data byte).
 */
int UHFGetRealTimeInventoryBean(unsigned char *stream, int streamLength, void *beans, int *count,
                                int maxCount)
{
    REAL_INVENTORY_BEAN *out = beans;
    int pos = 0, start, flen, n = 0;

    REQUIRE(count != NULL);
    *count = 0;
    REQUIRE(streamLength <= 0 || stream != NULL);
    REQUIRE(out != NULL || maxCount <= 0);

    while (n < maxCount && pos < streamLength
           && uhf_frame_next(stream + pos, streamLength - pos, &start, &flen)) {
        const unsigned char *f = stream + pos + start;
        const unsigned char *d = UHF_FRAME_DATA(f);
        int dlen = UHF_FRAME_DATALEN(f);
        REAL_INVENTORY_BEAN *b = &out[n++];

        pos += start + flen;
        memset(b, 0, sizeof(*b));
        b->command = UHF_FRAME_CMD(f);
        b->dataBufferStreamLength = flen;
        memcpy(b->dataBufferStream, f, flen < (int)sizeof(b->dataBufferStream)
               ? (size_t)flen : sizeof(b->dataBufferStream));

        if (b->command != UHF_CMD_REAL_TIME_INVENTORY)
            continue;
        if (dlen == 7) {
            b->isValidInvetoryBean = 1;
            b->readRate[0] = d[1];
            b->readRate[1] = d[2];
        } else if (dlen >= 4) {
            int epclen = dlen - 4;

            if (epclen > (int)sizeof(b->epc))
                epclen = (int)sizeof(b->epc);
            b->isValidInvetoryBean = 1;
            b->freqAnt = d[0];
            b->pc[0] = d[1];
            b->pc[1] = d[2];
            memcpy(b->epc, d + 3, (size_t)epclen);
            b->epcLen = (unsigned char)epclen;
            b->rssi = d[dlen - 1];
        }
    }
    *count = n;
    return DEVICE_ERROR_OK;
}
