/*
 * Stand-in radio for the CPS's Program > Read / Write (not the real device).
 * It keeps the radio's memory image in a file (radio.img, 0x20000 bytes) and
 * answers the CPS's commands from it on a pseudo-terminal linked as the port
 * name (COM1) in the working directory. Mono's SerialPort opens that link only
 * with libptyshim.so preloaded (see ptyshim.c and run.sh).
 *
 * Usage: radio [port-link [image-file]]     (defaults: COM1 radio.img)
 *
 * Protocol (all numbers little-endian, sum = low byte of the sum of all the
 * frame's bytes before it):
 *   CPS -> radio: cmd(1) addr(4) len(2) [data(len) when cmd is 'W'] sum(1)
 *     'H' greet, 'R' read len bytes at addr, 'W' write them, 'E' end.
 *   radio -> CPS: 'R' is answered with 'R' addr(4) len(2) data(len) sum(1);
 *     'H', 'W' and 'E' with ACK (0x06), or NAK (0x15) for a bad sum or range.
 * The radio's own device information and supported key functions are factory
 * data: at the end of a session they are put back over what was written, so the
 * image always holds the radio's own. A new radio (no image file) is blank
 * (0xFF) until the CPS writes to it.
 */
#define _XOPEN_SOURCE 600
#define _DEFAULT_SOURCE
#include <fcntl.h>
#include <poll.h>
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <termios.h>
#include <unistd.h>

#define IMAGE_SIZE 0x20000
#define MAX_BLOCK 0x400
#define ACK 0x06
#define NAK 0x15

static unsigned char image[IMAGE_SIZE];
static const char *link_name = "COM1";
static const char *image_file = "radio.img";
static int master = -1;

/* DEVICE_INFO (CommonDefine.cs): six 24-byte fields and a 32-byte one */
static const char *dev_info[7] = { "SR-2026-00417", "Stand-in Radio", "SR01", "DMR UHF",
                                   "400Mhz-480Mhz", "SR-FW V1.3.2", "2026-03-15" };
static const int dev_len[7] = { 24, 24, 24, 24, 24, 32, 24 };

/* CPS_SUPPORT_FUNC_HEADER: ValidNum, ValidCnt, 2 bytes, then code/flag pairs
   (flag 0 short and long press, 1 short only, 2 long only) */
static const unsigned char key_funcs[][2] = {
    { 1, 0 }, { 2, 0 }, { 3, 2 }, { 4, 0 }, { 5, 0 }, { 6, 2 }, { 7, 0 }, { 8, 0 }, { 9, 0 }, { 12, 1 }, { 13, 1 }
};

static unsigned get16(const unsigned char *p) { return p[0] | p[1] << 8; }
static unsigned get32(const unsigned char *p) { return get16(p) | (unsigned)get16(p + 2) << 16; }

/* The factory data sit where the CPS's image keeps them: the supported key
   functions at the header's KeyFucOfset, the device information 0x100 after. */
static void put_factory_data(void)
{
    unsigned key = get16(image + 0x20); /* CPS_DB_HEADER.KeyFucOfset */
    unsigned i, pos;
    if (key == 0 || key == 0xFFFF || key + 0x100 + 176 > IMAGE_SIZE)
        return; /* not programmed yet */
    memset(image + key, 0, 0x100 + 176);
    image[key] = sizeof key_funcs / 2;
    image[key + 1] = 4;
    for (i = 0; i < sizeof key_funcs / 2; i++)
        memcpy(image + key + 4 + i * 2, key_funcs[i], 2);
    for (i = 0, pos = key + 0x100; i < 7; pos += dev_len[i++])
        memcpy(image + pos, dev_info[i], strlen(dev_info[i]));
}

static void load_image(void)
{
    FILE *f = fopen(image_file, "rb");
    memset(image, 0xFF, sizeof image);
    if (f)
    {
        if (fread(image, 1, sizeof image, f) == 0)
            perror(image_file);
        fclose(f);
    }
    put_factory_data();
}

static void save_image(void)
{
    FILE *f = fopen(image_file, "wb");
    if (!f || fwrite(image, 1, sizeof image, f) != sizeof image)
        perror(image_file);
    if (f)
        fclose(f);
}

static void stop(int sig)
{
    (void)sig;
    unlink(link_name);
    _exit(0);
}

/* Reads n bytes; 0 when the CPS stops sending for half a second. */
static int read_bytes(unsigned char *p, int n)
{
    struct pollfd pfd = { master, POLLIN, 0 };
    while (n > 0)
    {
        int r;
        if (poll(&pfd, 1, 500) <= 0)
            return 0;
        r = read(master, p, n);
        if (r <= 0)
            return 0;
        p += r;
        n -= r;
    }
    return 1;
}

static void send_bytes(const unsigned char *p, int n)
{
    while (n > 0)
    {
        int w = write(master, p, n);
        if (w <= 0)
            return;
        p += w;
        n -= w;
    }
}

static unsigned char sum(const unsigned char *p, int n)
{
    unsigned char s = 0;
    while (n-- > 0)
        s += *p++;
    return s;
}

static void reply(unsigned char b)
{
    send_bytes(&b, 1);
}

static void serve(void)
{
    unsigned char f[8 + MAX_BLOCK];
    unsigned addr, len;
    int has_data;

    for (;;)
    {
        if (!read_bytes(f, 1))
            continue;
        if (f[0] != 'H' && f[0] != 'R' && f[0] != 'W' && f[0] != 'E')
            continue;
        if (!read_bytes(f + 1, 6))
            continue;
        addr = get32(f + 1);
        len = get16(f + 5);
        has_data = f[0] == 'W';
        if (len > MAX_BLOCK || !read_bytes(f + 7, (has_data ? len : 0) + 1))
        {
            tcflush(master, TCIFLUSH);
            continue;
        }
        if (f[7 + (has_data ? len : 0)] != sum(f, 7 + (has_data ? len : 0)) || addr + len > IMAGE_SIZE)
        {
            reply(NAK);
            continue;
        }
        switch (f[0])
        {
        case 'R':
            memcpy(f + 7, image + addr, len);
            f[7 + len] = sum(f, 7 + len);
            send_bytes(f, 8 + len);
            break;
        case 'W':
            memcpy(image + addr, f + 7, len);
            reply(ACK);
            break;
        case 'E':
            put_factory_data();
            save_image();
            reply(ACK);
            break;
        default:
            reply(ACK);
            break;
        }
    }
}

int main(int argc, char **argv)
{
    struct termios tio;
    char *slave_name;
    int slave;

    if (argc > 1)
        link_name = argv[1];
    if (argc > 2)
        image_file = argv[2];
    load_image();
    master = posix_openpt(O_RDWR | O_NOCTTY);
    if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0 || !(slave_name = ptsname(master)))
    {
        perror("pty");
        return 1;
    }
    /* Holding the slave open keeps the master readable between the CPS's
       sessions, and keeps the raw mode set here. */
    slave = open(slave_name, O_RDWR | O_NOCTTY);
    tcgetattr(slave, &tio);
    cfmakeraw(&tio);
    tcsetattr(slave, TCSANOW, &tio);
    unlink(link_name);
    if (symlink(slave_name, link_name) != 0)
    {
        perror(link_name);
        return 1;
    }
    signal(SIGINT, stop);
    signal(SIGTERM, stop);
    signal(SIGHUP, stop);
    printf("stand-in radio on %s (%s), image %s\n", link_name, slave_name, image_file);
    fflush(stdout);
    serve();
    return 0;
}
