/* Stand-in for the native libraries the program calls through DllImport, for Mono on Linux; the <dllmap>
 * entries of src/App.config send these DLL names here:
 *  - kernel32, user32, wininet, winmm (Windows): the calls the code makes do their real work on this host:
 *    INI files (GetPrivateProfileString/WritePrivateProfileString, '\' taken as '/'), performance counter,
 *    timeGetTime, Beep, SetProcessWorkingSetSize, _lopen/CloseHandle, GetWindowThreadProcessId,
 *    InternetGetConnectedState.
 *  - ControlCAN.dll (ZLG CAN adapters, also the USBCAN-2E-U calls) and icsneo40.dll (ValueCAN adapter): one
 *    plain CAN bus without hardware. When a device is opened the stand-in reads two environment variables:
 *    CAN_STANDIN_RX names a text file of received frames, one a line ("18FF50E5 01 02 03": hex ID, then up
 *    to 8 hex data bytes, the line ended by a newline). The file is followed like `tail -f`: the lines
 *    already in it and every line appended later are received, each once, in order (opening the same file
 *    again goes on where it stopped). CAN_STANDIN_TX names a file to which every transmitted frame is
 *    appended in the same format. Without the variables nothing is received and what is sent is dropped.
 *  - simone.dll (IEC 61850 server): Init61850Dll* and Exit61850Dll accept. From Init61850Dll* on, each
 *    Update61850Data(register, value) appends "register value" to the file named by IEC61850_STANDIN_LOG.
 *    Init61850Dll3 keeps the control callback; a thread then follows the file named by
 *    IEC61850_STANDIN_CMD like the CAN RX file: each line "address value" (decimal) calls callback(address,
 *    value) once. Exit61850Dll stops the thread.
 * Build: gcc -shared -fPIC -o libnative_standin.so native_standin.c -lpthread (stubs/native/native.targets). */
#define _GNU_SOURCE
#include <ctype.h>
#include <fcntl.h>
#include <ifaddrs.h>
#include <malloc.h>
#include <net/if.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>
#include <unistd.h>

/* ---------- time ---------- */

static int64_t now_ns(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return (int64_t)ts.tv_sec * 1000000000 + ts.tv_nsec;
}

static void sleep_ms(int ms)
{
    struct timespec ts = { ms / 1000, (long)(ms % 1000) * 1000000 };
    nanosleep(&ts, NULL);
}

int QueryPerformanceCounter(int64_t *count) { *count = now_ns(); return 1; }
int QueryPerformanceFrequency(int64_t *freq) { *freq = 1000000000; return 1; }
uint32_t timeGetTime(void) { return (uint32_t)(now_ns() / 1000000); }

/* No speaker here: rings the terminal bell and blocks for the duration, as Beep does. */
int Beep(int frequency, int duration)
{
    fputc('\a', stderr);
    fflush(stderr);
    sleep_ms(duration);
    return 1;
}

/* The code calls it with -1, -1 to give memory back: here the C heap returns its free pages. */
int SetProcessWorkingSetSize(void *process, int minSize, int maxSize)
{
    if (minSize == -1 && maxSize == -1)
        malloc_trim(0);
    return 1;
}

/* ---------- files ---------- */

static char *unix_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

/* OF_READ 0, OF_WRITE 1, OF_READWRITE 2 in the low bits; the share flags have no meaning here. */
intptr_t _lopen(const char *path, int mode)
{
    static const int flags[] = { O_RDONLY, O_WRONLY, O_RDWR, O_RDONLY };
    char *p = unix_path(path);
    int fd = open(p, flags[mode & 3]);
    free(p);
    return fd; /* -1 = HFILE_ERROR */
}

int CloseHandle(intptr_t handle) { return close((int)handle) == 0; }

/* The caller asks for the process of another program's window (Excel); no such window exists here. */
int GetWindowThreadProcessId(void *hwnd, int *processId)
{
    *processId = 0;
    return 0;
}

/* Connected when a network interface other than loopback is up and has an address. */
int InternetGetConnectedState(int *flags, int reserved)
{
    struct ifaddrs *list, *a;
    int up = 0;
    if (getifaddrs(&list) == 0) {
        for (a = list; a; a = a->ifa_next)
            if (a->ifa_addr && (a->ifa_flags & IFF_UP) && (a->ifa_flags & IFF_RUNNING) && !(a->ifa_flags & IFF_LOOPBACK))
                up = 1;
        freeifaddrs(list);
    }
    *flags = up ? 0x02 : 0x20; /* INTERNET_CONNECTION_LAN : INTERNET_CONNECTION_OFFLINE */
    return up;
}

/* ---------- INI files ---------- */

typedef struct { char **line; int n; const char *eol; } ini_file;

static void ini_load(ini_file *f, const char *path)
{
    FILE *fp = fopen(path, "rb");
    char *buf = NULL;
    size_t cap = 0;
    ssize_t len;
    f->line = NULL;
    f->n = 0;
    f->eol = "\n";
    if (!fp)
        return;
    while ((len = getline(&buf, &cap, fp)) >= 0) {
        while (len > 0 && (buf[len - 1] == '\n' || buf[len - 1] == '\r')) {
            if (f->n == 0 && buf[len - 1] == '\r')
                f->eol = "\r\n";
            buf[--len] = 0;
        }
        f->line = realloc(f->line, sizeof(char *) * (f->n + 1));
        f->line[f->n++] = strdup(buf);
    }
    free(buf);
    fclose(fp);
}

static void ini_free(ini_file *f)
{
    for (int i = 0; i < f->n; i++)
        free(f->line[i]);
    free(f->line);
}

/* Compares the text between s and e, blanks around it left out, with name, ignoring case. */
static int same_name(const char *s, const char *e, const char *name)
{
    while (s < e && isspace((unsigned char)*s)) s++;
    while (e > s && isspace((unsigned char)e[-1])) e--;
    return strlen(name) == (size_t)(e - s) && strncasecmp(s, name, e - s) == 0;
}

static int is_section(const char *l)
{
    while (isspace((unsigned char)*l)) l++;
    return *l == '[' && strchr(l, ']');
}

/* Line of [section], or -1. */
static int ini_section(ini_file *f, const char *section)
{
    for (int i = 0; i < f->n; i++) {
        const char *l = f->line[i];
        if (is_section(l)) {
            l = strchr(l, '[') + 1;
            if (same_name(l, strchr(l, ']'), section))
                return i;
        }
    }
    return -1;
}

/* Line of key inside the section starting at line s, or -1; *end gets the line after the section's last
   non-blank line. */
static int ini_key(ini_file *f, int s, const char *key, int *end)
{
    int found = -1, i;
    *end = s + 1;
    for (i = s + 1; i < f->n && !is_section(f->line[i]); i++) {
        const char *eq = strchr(f->line[i], '=');
        if (found < 0 && eq && same_name(f->line[i], eq, key))
            found = i;
        if (f->line[i][strspn(f->line[i], " \t")])
            *end = i + 1;
    }
    return found;
}

static void ini_remove(ini_file *f, int from, int to)
{
    for (int i = from; i < to; i++)
        free(f->line[i]);
    memmove(f->line + from, f->line + to, sizeof(char *) * (f->n - to));
    f->n -= to - from;
}

static void ini_insert(ini_file *f, int at, char *text)
{
    f->line = realloc(f->line, sizeof(char *) * (f->n + 1));
    memmove(f->line + at + 1, f->line + at, sizeof(char *) * (f->n - at));
    f->line[at] = text;
    f->n++;
}

/* Declared long by the caller (Operatini.cs). key NULL removes the section, value NULL the key. */
long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *path)
{
    char *p = unix_path(path), *text;
    ini_file f;
    int s, k = -1, end = 0, ok = 0;
    FILE *fp;
    if (!section) {
        free(p);
        return 0;
    }
    ini_load(&f, p);
    s = ini_section(&f, section);
    if (s >= 0)
        k = key ? ini_key(&f, s, key, &end) : -1;
    if (!key) {
        if (s >= 0) {
            for (end = s + 1; end < f.n && !is_section(f.line[end]); end++)
                ;
            ini_remove(&f, s, end);
        }
    } else if (!value) {
        if (s >= 0 && k >= 0)
            ini_remove(&f, k, k + 1);
    } else {
        if (asprintf(&text, "%s=%s", key, value) < 0)
            text = NULL;
        if (s < 0) {
            char *head;
            if (asprintf(&head, "[%s]", section) < 0)
                head = NULL;
            ini_insert(&f, f.n, head);
            ini_insert(&f, f.n, text);
        } else if (k >= 0) {
            free(f.line[k]);
            f.line[k] = text;
        } else {
            ini_insert(&f, end, text);
        }
    }
    if ((fp = fopen(p, "wb"))) {
        for (int i = 0; i < f.n; i++)
            fprintf(fp, "%s%s", f.line[i] ? f.line[i] : "", f.eol);
        ok = fclose(fp) == 0;
    }
    ini_free(&f);
    free(p);
    return ok;
}

/* Copies the value (blanks and one pair of quotes around it left out) or else def into ret, at most
   size - 1 bytes and a terminating 0; returns the length copied. */
int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *path)
{
    char *p = unix_path(path);
    const char *v = def ? def : "", *e;
    ini_file f;
    int s, k = -1, end, n;
    ini_load(&f, p);
    free(p);
    if (section && key && (s = ini_section(&f, section)) >= 0 && (k = ini_key(&f, s, key, &end)) >= 0)
        v = strchr(f.line[k], '=') + 1;
    while (isspace((unsigned char)*v)) v++;
    e = v + strlen(v);
    while (e > v && isspace((unsigned char)e[-1])) e--;
    if (k >= 0 && e - v >= 2 && (*v == '"' || *v == '\'') && e[-1] == *v) {
        v++;
        e--;
    }
    n = size > 0 ? (int)(e - v) : 0;
    if (n > size - 1)
        n = size - 1;
    if (size > 0) {
        memcpy(ret, v, n);
        ret[n] = 0;
    }
    ini_free(&f);
    return n;
}

/* ---------- text files followed like tail -f ---------- */

typedef struct { char path[4096]; long pos; } follower;

/* Starts following the file named by the environment variable; the same file again keeps its place. */
static void follow_env(follower *f, const char *var)
{
    const char *v = getenv(var);
    if (!v)
        v = "";
    if (strcmp(f->path, v) != 0) {
        snprintf(f->path, sizeof f->path, "%s", v);
        f->pos = 0;
    }
}

/* Reads up to max complete new lines, handing each to take(); with commit 0 the place is kept. Returns the
   number of lines take() accepted. */
static int follow_read(follower *f, int max, int commit, int (*take)(const char *line, void *ctx), void *ctx)
{
    FILE *fp;
    char *buf = NULL;
    size_t cap = 0;
    ssize_t len;
    long pos = f->pos;
    int n = 0;
    if (!f->path[0] || !(fp = fopen(f->path, "rb")))
        return 0;
    fseek(fp, 0, SEEK_END);
    if (ftell(fp) < pos)
        pos = 0; /* truncated: start again */
    fseek(fp, pos, SEEK_SET);
    while (n < max && (len = getline(&buf, &cap, fp)) > 0 && buf[len - 1] == '\n') {
        pos += len;
        n += take(buf, ctx);
    }
    free(buf);
    fclose(fp);
    if (commit)
        f->pos = pos;
    return n;
}

/* ---------- CAN bus ---------- */

typedef struct { uint32_t id; uint8_t len; uint8_t data[8]; uint32_t ms; } frame;

static pthread_mutex_t can_lock = PTHREAD_MUTEX_INITIALIZER;
static follower can_rx;
static char can_tx[4096];
static int can_is_open;
static int64_t can_opened_ns;

static void can_open(void)
{
    const char *tx = getenv("CAN_STANDIN_TX");
    pthread_mutex_lock(&can_lock);
    follow_env(&can_rx, "CAN_STANDIN_RX");
    snprintf(can_tx, sizeof can_tx, "%s", tx ? tx : "");
    can_opened_ns = now_ns();
    can_is_open = 1;
    pthread_mutex_unlock(&can_lock);
}

static int can_close(void)
{
    int was;
    pthread_mutex_lock(&can_lock);
    was = can_is_open;
    can_is_open = 0;
    pthread_mutex_unlock(&can_lock);
    return was;
}

typedef struct { frame *out; } frame_ctx;

static int take_frame(const char *line, void *ctx)
{
    frame *fr = ((frame_ctx *)ctx)->out;
    char *end;
    const char *p = line;
    unsigned long v = strtoul(p, &end, 16);
    if (end == p)
        return 0; /* blank or not a frame */
    memset(fr, 0, sizeof *fr);
    fr->id = (uint32_t)v;
    for (p = end; fr->len < 8; p = end) {
        v = strtoul(p, &end, 16);
        if (end == p)
            break;
        fr->data[fr->len++] = (uint8_t)v;
    }
    fr->ms = (uint32_t)((now_ns() - can_opened_ns) / 1000000);
    ((frame_ctx *)ctx)->out++;
    return 1;
}

/* Frames received now, or within wait_ms. */
static int can_receive(frame *out, int max, int wait_ms)
{
    int64_t until = now_ns() + (int64_t)wait_ms * 1000000;
    int n;
    for (;;) {
        frame_ctx c = { out };
        pthread_mutex_lock(&can_lock);
        n = can_is_open ? follow_read(&can_rx, max, 1, take_frame, &c) : 0;
        pthread_mutex_unlock(&can_lock);
        if (n > 0 || now_ns() >= until)
            return n;
        sleep_ms(10);
    }
}

static int can_pending(void)
{
    frame *tmp = malloc(sizeof(frame) * 5000);
    frame_ctx c = { tmp };
    int n;
    pthread_mutex_lock(&can_lock);
    n = can_is_open ? follow_read(&can_rx, 5000, 0, take_frame, &c) : 0;
    pthread_mutex_unlock(&can_lock);
    free(tmp);
    return n;
}

static int can_send(uint32_t id, int len, const uint8_t *data)
{
    FILE *fp;
    int ok = 1;
    if (len > 8)
        len = 8;
    pthread_mutex_lock(&can_lock);
    if (!can_is_open)
        ok = 0;
    else if (can_tx[0]) {
        if ((fp = fopen(can_tx, "a"))) {
            fprintf(fp, "%X", id);
            for (int i = 0; i < len; i++)
                fprintf(fp, " %02X", data[i]);
            fputc('\n', fp);
            ok = fclose(fp) == 0;
        } else
            ok = 0;
    }
    pthread_mutex_unlock(&can_lock);
    return ok;
}

/* ---------- ControlCAN.dll (ZLG) ---------- */

typedef struct {
    uint32_t ID, TimeStamp;
    uint8_t TimeFlag, SendType, RemoteFlag, ExternFlag, DataLen, Data[8], Reserved[3];
} VCI_CAN_OBJ;

typedef struct { uint32_t ErrCode; uint8_t Passive_ErrData[3], ArLost_ErrData; } VCI_ERR_INFO;

uint32_t VCI_OpenDevice(uint32_t type, uint32_t idx, uint32_t reserved) { can_open(); return 1; }
uint32_t VCI_CloseDevice(uint32_t type, uint32_t idx) { return can_close(); }
uint32_t VCI_InitCAN(uint32_t type, uint32_t idx, uint32_t can, void *config) { return can_is_open; }
uint32_t VCI_StartCAN(uint32_t type, uint32_t idx, uint32_t can) { return can_is_open; }
uint32_t VCI_ResetCAN(uint32_t type, uint32_t idx, uint32_t can) { return can_is_open; }
uint32_t VCI_ClearBuffer(uint32_t type, uint32_t idx, uint32_t can) { return can_is_open; }
uint32_t VCI_SetReference(uint32_t type, uint32_t idx, uint32_t can, uint32_t refType, void *data) { return can_is_open; }
uint32_t VCI_GetReceiveNum(uint32_t type, uint32_t idx, uint32_t can) { return can_pending(); }

uint32_t VCI_ReadErrInfo(uint32_t type, uint32_t idx, uint32_t can, VCI_ERR_INFO *err)
{
    memset(err, 0, sizeof *err);
    return 1;
}

uint32_t VCI_Transmit(uint32_t type, uint32_t idx, uint32_t can, const VCI_CAN_OBJ *send, uint32_t len)
{
    uint32_t i;
    for (i = 0; i < len; i++)
        if (!can_send(send[i].ID, send[i].DataLen, send[i].Data))
            break;
    return i;
}

uint32_t VCI_Receive(uint32_t type, uint32_t idx, uint32_t can, VCI_CAN_OBJ *recv, uint32_t len, int waitMs)
{
    frame *fr = malloc(sizeof(frame) * (len ? len : 1));
    int n = can_receive(fr, (int)len, waitMs);
    for (int i = 0; i < n; i++) {
        memset(&recv[i], 0, sizeof recv[i]);
        recv[i].ID = fr[i].id;
        recv[i].TimeStamp = fr[i].ms * 10; /* 0.1 ms units */
        recv[i].TimeFlag = 1;
        recv[i].ExternFlag = fr[i].id > 0x7FF;
        recv[i].DataLen = fr[i].len;
        memcpy(recv[i].Data, fr[i].data, 8);
    }
    free(fr);
    return (uint32_t)n;
}

/* ---------- icsneo40.dll (ValueCAN) ---------- */

typedef struct { int32_t DeviceType, Handle, NumberOfClients, SerialNumber, MaxAllowedClients; } NeoDevice;

typedef struct {
    int32_t StatusBitField, StatusBitField2;
    uint32_t TimeHardware, TimeHardware2, TimeSystem, TimeSystem2;
    uint8_t TimeStampHardwareID, TimeStampSystemID, NetworkID, NodeID, Protocol, MessagePieceID,
        ExtraDataPtrEnabled, NumberBytesHeader, NumberBytesData;
    int16_t DescriptionID;
    int32_t ArbIDOrHeader;
    uint8_t Data[8], AckBytes[8];
    void *ExtraDataPtr;
    uint8_t MiscData;
} icsSpyMessage;

static int neo_object; /* the address is the handle of the open device */

int icsneoFindNeoDevices(uint32_t deviceTypes, NeoDevice *devices, int *numDevices)
{
    if (*numDevices < 1)
        return 0;
    memset(devices, 0, sizeof *devices);
    devices->DeviceType = 0x10; /* ValueCAN3 */
    devices->SerialNumber = 1;
    devices->MaxAllowedClients = 1;
    *numDevices = 1;
    return 1;
}

int icsneoOpenNeoDevice(NeoDevice *device, void **hObject, uint8_t *networkIds, int configRead, int syncToPC)
{
    can_open();
    *hObject = &neo_object;
    return 1;
}

int icsneoClosePort(void *hObject, int *numErrors)
{
    *numErrors = 0;
    return hObject == &neo_object && can_close();
}

int icsneoWaitForRxMessagesWithTimeOut(void *hObject, uint32_t timeoutMs)
{
    int64_t until = now_ns() + (int64_t)timeoutMs * 1000000;
    while (can_is_open && can_pending() == 0 && now_ns() < until)
        sleep_ms(10);
    return can_pending() > 0;
}

/* The message buffer holds 20000 messages (the driver's limit). */
int icsneoGetMessages(void *hObject, icsSpyMessage *msgs, int *numMessages, int *numErrors)
{
    frame *fr = malloc(sizeof(frame) * 20000);
    int n = hObject == &neo_object ? can_receive(fr, 20000, 0) : 0;
    for (int i = 0; i < n; i++) {
        memset(&msgs[i], 0, sizeof msgs[i]);
        msgs[i].StatusBitField = fr[i].id > 0x7FF ? 4 : 0; /* SPY_STATUS_XTD_FRAME */
        msgs[i].TimeHardware = msgs[i].TimeSystem = fr[i].ms;
        msgs[i].NetworkID = 1; /* HS CAN */
        msgs[i].NumberBytesData = fr[i].len;
        msgs[i].ArbIDOrHeader = (int32_t)fr[i].id;
        memcpy(msgs[i].Data, fr[i].data, 8);
    }
    free(fr);
    *numMessages = n;
    *numErrors = 0;
    return hObject == &neo_object;
}

/* The error buffer holds 600 entries; this bus never has errors. */
int icsneoGetErrorMessages(void *hObject, int *errors, int *numErrors)
{
    *numErrors = 0;
    return 1;
}

int icsneoGetTimeStampForMsg(void *hObject, icsSpyMessage *msg, double *timeStamp)
{
    *timeStamp = msg->TimeHardware / 1000.0;
    return 1;
}

int icsneoTxMessages(void *hObject, icsSpyMessage *msgs, int networkId, int numMessages)
{
    if (hObject != &neo_object)
        return 0;
    for (int i = 0; i < numMessages; i++)
        if (!can_send((uint32_t)msgs[i].ArbIDOrHeader, msgs[i].NumberBytesData, msgs[i].Data))
            return 0;
    return 1;
}

/* ---------- simone.dll (IEC 61850 server) ---------- */

typedef int (*yk_callback)(int addr, int val);

static char iec_log[4096];
static follower iec_cmd;
static yk_callback iec_callback;
static pthread_t iec_thread;
static volatile int iec_running;

static void iec_init(void)
{
    const char *log = getenv("IEC61850_STANDIN_LOG");
    snprintf(iec_log, sizeof iec_log, "%s", log ? log : "");
}

void Init61850Dll(void) { iec_init(); }
void Init61850Dll2(const char *ip1, const char *ip2) { iec_init(); }

static int take_command(const char *line, void *ctx)
{
    int addr, val;
    if (sscanf(line, "%d %d", &addr, &val) != 2)
        return 0;
    if (iec_callback)
        iec_callback(addr, val);
    return 1;
}

static void *iec_follow(void *arg)
{
    while (iec_running) {
        follow_read(&iec_cmd, 1000, 1, take_command, NULL);
        sleep_ms(100);
    }
    return NULL;
}

void Exit61850Dll(void)
{
    if (iec_running) {
        iec_running = 0;
        pthread_join(iec_thread, NULL);
    }
}

void Init61850Dll3(const char *ip1, const char *ip2, yk_callback callback)
{
    Exit61850Dll();
    iec_init();
    iec_callback = callback;
    follow_env(&iec_cmd, "IEC61850_STANDIN_CMD");
    iec_running = 1;
    pthread_create(&iec_thread, NULL, iec_follow, NULL);
}

void Update61850Data(int reg, double value)
{
    FILE *fp;
    if (iec_log[0] && (fp = fopen(iec_log, "a"))) {
        fprintf(fp, "%d %.15g\n", reg, value);
        fclose(fp);
    }
}
