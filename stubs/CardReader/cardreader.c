/*
 * Stand-in for the serial (COM-port) door-card reader that Veltetra.ECard.ComPorts.CardReader
 * talks to through SerialPortCommandExcutor. It presents the reader on a pseudo-terminal, links it
 * under a serial-port name (default /dev/ttyUSB9) so SerialPort.GetPortNames() lists it, and
 * answers the commands the program sends with the reply frames CardReadWriteHelper parses.
 *
 * Cards are held by UID (8 bytes, 16 hex digits) in <dir>/cards/<UID>: "new" (brand-new card,
 * not initialised), empty (blank card) or the hex of the data written to the card. The card on
 * the reader is the UID in <dir>/present (no file: no card). card.sh puts/removes cards.
 *
 * Its pid goes to <dir>/reader.pid; SIGTERM removes the port link and ends it.
 *
 * usage: cardreader [-p port-link] [-d state-dir] [-v version]
 */
#define _GNU_SOURCE
#include <ctype.h>
#include <errno.h>
#include <fcntl.h>
#include <poll.h>
#include <signal.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <termios.h>
#include <time.h>
#include <unistd.h>

#define MAXDATA 246 /* LEN byte = 1 (flag) + 8 (UID) + data */

static const char *port = "/dev/ttyUSB9";
static const char *dir = "/tmp/ecard-reader";
static const char *version = "V1.3.1";
static int master = -1;

static void logf_(const char *fmt, ...)
{
    char ts[32];
    time_t t = time(NULL);
    strftime(ts, sizeof ts, "%H:%M:%S", localtime(&t));
    fprintf(stderr, "%s ", ts);
    va_list ap;
    va_start(ap, fmt);
    vfprintf(stderr, fmt, ap);
    va_end(ap);
    fputc('\n', stderr);
}

static void loghex(const char *what, const unsigned char *b, int n)
{
    char s[3 * 512 + 1];
    int k = 0;
    for (int i = 0; i < n && i < 512; i++)
        k += sprintf(s + k, "%02X ", b[i]);
    s[k] = 0;
    logf_("%s %s", what, s);
}

/* CRC-16/XMODEM, as CardReadWriteHelper.CheckSum */
static unsigned short crc16(const unsigned char *b, int n)
{
    unsigned short c = 0;
    for (int i = 0; i < n; i++) {
        c ^= (unsigned short)(b[i] << 8);
        for (int j = 0; j < 8; j++)
            c = (c & 0x8000) ? (unsigned short)((c << 1) ^ 0x1021) : (unsigned short)(c << 1);
    }
    return c;
}

/* Sends 02 A0 LEN FLAG payload CRC(hi,lo) 03; 02 and 10 are escaped (10 02, 10 10) from byte 4 on. */
static void reply(unsigned char flag, const unsigned char *payload, int n)
{
    unsigned char f[300], out[600];
    int len = 0, m = 0;
    f[len++] = 0x02;
    f[len++] = 0xA0;
    f[len++] = (unsigned char)(n + 1);
    f[len++] = flag;
    memcpy(f + len, payload, n);
    len += n;
    unsigned short c = crc16(f, len);
    f[len++] = (unsigned char)(c >> 8);
    f[len++] = (unsigned char)c;
    for (int i = 0; i < len; i++) {
        if (i >= 4 && (f[i] == 0x02 || f[i] == 0x10))
            out[m++] = 0x10;
        out[m++] = f[i];
    }
    out[m++] = 0x03;
    loghex("<-", out, m);
    if (write(master, out, m) != m)
        logf_("write to pty failed: %s", strerror(errno));
}

static void reply_status(unsigned char cmd, int ok)
{
    reply(cmd, (const unsigned char *)(ok ? "SUCC" : "FAIL"), 4);
}

/* The card on the reader: its UID (16 hex digits) and its state. */
enum { NOCARD, NEWCARD, BLANK, WRITTEN };

static int present(char uid[17])
{
    char path[512];
    snprintf(path, sizeof path, "%s/present", dir);
    FILE *f = fopen(path, "r");
    if (!f)
        return 0;
    int n = fscanf(f, "%16s", uid);
    fclose(f);
    if (n != 1 || strlen(uid) != 16)
        return 0;
    for (int i = 0; i < 16; i++) {
        if (!isxdigit((unsigned char)uid[i]))
            return 0;
        uid[i] = (char)toupper((unsigned char)uid[i]);
    }
    return 1;
}

static int load_card(const char *uid, unsigned char *data, int *n)
{
    char path[512], txt[2 * MAXDATA + 64];
    snprintf(path, sizeof path, "%s/cards/%s", dir, uid);
    FILE *f = fopen(path, "r");
    *n = 0;
    if (!f)
        return BLANK; /* a card never seen before is blank */
    size_t k = fread(txt, 1, sizeof txt - 1, f);
    fclose(f);
    txt[k] = 0;
    if (strncmp(txt, "new", 3) == 0)
        return NEWCARD;
    for (char *p = txt; p[0] && p[1] && *n < MAXDATA;) {
        if (!isxdigit((unsigned char)p[0])) { p++; continue; }
        unsigned int v;
        sscanf(p, "%2x", &v);
        data[(*n)++] = (unsigned char)v;
        p += 2;
    }
    return *n ? WRITTEN : BLANK;
}

static int save_card(const char *uid, const unsigned char *data, int n)
{
    char path[512], tmp[520];
    snprintf(path, sizeof path, "%s/cards/%s", dir, uid);
    snprintf(tmp, sizeof tmp, "%s.tmp", path);
    FILE *f = fopen(tmp, "w");
    if (!f)
        return 0;
    for (int i = 0; i < n; i++)
        fprintf(f, "%02X", data[i]);
    if (n)
        fputc('\n', f);
    fclose(f);
    return rename(tmp, path) == 0;
}

static int hexuid(const char *uid, unsigned char out[8])
{
    for (int i = 0; i < 8; i++) {
        unsigned int v;
        if (sscanf(uid + 2 * i, "%2x", &v) != 1)
            return 0;
        out[i] = (unsigned char)v;
    }
    return 1;
}

/* One command as the program writes it (one write, no framing of its own). */
static void handle(const unsigned char *b, int n)
{
    char uid[17];
    unsigned char id[8], data[MAXDATA + 8], pl[MAXDATA + 8];
    int dn = 0, card = NOCARD;

    loghex("->", b, n);
    if (present(uid) && hexuid(uid, id))
        card = load_card(uid, data, &dn);

    if (n >= 1 && b[0] == 0xFF) { /* blank-card init: FF x13 (byte 4 = beep flag), followed by a clear */
        if (card == NEWCARD)
            save_card(uid, NULL, 0), logf_("card %s initialised", uid);
        reply_status(0x57, card != NOCARD);
        return;
    }
    if (n < 5 || b[0] != 0x02 || b[1] != 0xA0) {
        logf_("not a command, ignored");
        return;
    }
    unsigned char cmd = b[3];
    if (b[4] == 0x01 && cmd != 0x40)
        logf_("beep");
    switch (cmd) {
    case 0x40: /* set read mode */
        logf_("read mode %d", n > 5 ? b[5] : -1);
        reply_status(cmd, 1);
        break;
    case 0x4B: /* card number (monitor poll) / reader test */
        if (card == NOCARD)
            reply(cmd, NULL, 0);
        else
            reply(cmd, id, 8);
        break;
    case 0x52: /* read card data */
        if (card == NOCARD) {
            reply(cmd, NULL, 0);
        } else if (card == NEWCARD) { /* brand-new card: the reader reports zeros */
            memset(pl, 0, 9);
            reply(0x00, pl, 9);
        } else {
            memcpy(pl, id, 8);
            memcpy(pl + 8, data, dn);
            reply(cmd, pl, 8 + dn);
        }
        break;
    case 0x4C: /* reader version, e.g. "V1.3.1": first char in the flag byte */
        reply((unsigned char)version[0], (const unsigned char *)version + 1, (int)strlen(version) - 1);
        break;
    case 0x42: /* beep */
        reply_status(cmd, 1);
        break;
    case 0x45: /* clear the card's data */
        if (card != NOCARD && save_card(uid, NULL, 0)) {
            logf_("card %s cleared", uid);
            reply_status(cmd, 1);
        } else
            reply_status(cmd, 0);
        break;
    case 0x57: { /* write: 02 A0 LEN 57 beep + escaped data; un-escape from byte 4 */
        int m = 0;
        for (int i = 5; i < n && m < MAXDATA + 1; i++) {
            if (b[i] == 0x10 && i + 1 < n && (b[i + 1] == 0x02 || b[i + 1] == 0x10))
                i++;
            data[m++] = b[i];
        }
        int ok = card == BLANK || card == WRITTEN;
        if (ok && (m > MAXDATA || m != b[2])) {
            logf_("write frame of %d bytes does not match its length byte %d", m + 5, b[2]);
            ok = 0;
        }
        if (ok && save_card(uid, data, m))
            logf_("card %s written (%d bytes)", uid, m);
        else
            ok = 0;
        reply_status(cmd, ok);
        break;
    }
    default:
        reply_status(cmd, 0);
        break;
    }
}

static void quit(int sig)
{
    (void)sig;
    struct stat st;
    if (lstat(port, &st) == 0 && S_ISLNK(st.st_mode))
        unlink(port);
    _exit(0);
}

int main(int argc, char **argv)
{
    int o;
    while ((o = getopt(argc, argv, "p:d:v:")) != -1) {
        if (o == 'p') port = optarg;
        else if (o == 'd') dir = optarg;
        else if (o == 'v') version = optarg;
        else {
            fprintf(stderr, "usage: %s [-p port-link] [-d state-dir] [-v version]\n", argv[0]);
            return 2;
        }
    }
    char path[512];
    snprintf(path, sizeof path, "%s/cards", dir);
    mkdir(dir, 0755);
    mkdir(path, 0755);

    master = posix_openpt(O_RDWR | O_NOCTTY);
    if (master < 0 || grantpt(master) || unlockpt(master)) {
        perror("posix_openpt");
        return 1;
    }
    const char *pts = ptsname(master);
    /* Keep a handle on the slave side: its settings stay raw and the master never sees a hang-up
       when the program closes the port. */
    int slave = open(pts, O_RDWR | O_NOCTTY);
    struct termios tio;
    if (slave < 0 || tcgetattr(slave, &tio)) {
        perror(pts);
        return 1;
    }
    cfmakeraw(&tio);
    cfsetspeed(&tio, B115200);
    tcsetattr(slave, TCSANOW, &tio);

    struct stat st;
    if (lstat(port, &st) == 0) {
        if (!S_ISLNK(st.st_mode)) {
            fprintf(stderr, "%s exists and is not a link\n", port);
            return 1;
        }
        unlink(port);
    }
    if (symlink(pts, port)) {
        perror(port);
        return 1;
    }
    signal(SIGTERM, quit);
    signal(SIGINT, quit);
    signal(SIGHUP, quit);
    signal(SIGPIPE, SIG_IGN);
    snprintf(path, sizeof path, "%s/reader.pid", dir);
    FILE *pf = fopen(path, "w");
    if (pf) {
        fprintf(pf, "%d\n", (int)getpid());
        fclose(pf);
    }
    logf_("card reader on %s -> %s, state in %s, version %s", port, pts, dir, version);

    unsigned char buf[1024];
    for (;;) {
        struct pollfd p = { master, POLLIN, 0 };
        if (poll(&p, 1, -1) < 0) {
            if (errno == EINTR) continue;
            break;
        }
        int n = 0;
        /* The program writes a command in one go and then waits at least a second, so a quiet
           gap of 50 ms ends a command. */
        do {
            ssize_t r = read(master, buf + n, sizeof buf - n);
            if (r <= 0) {
                if (r < 0 && (errno == EINTR || errno == EAGAIN)) continue;
                usleep(100000);
                break;
            }
            n += (int)r;
        } while (n < (int)sizeof buf && poll(&p, 1, 50) > 0);
        if (n > 0)
            handle(buf, n);
    }
    quit(0);
    return 0;
}
