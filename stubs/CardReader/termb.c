/*
 * Stand-in for the ID-card reader SDK library (termb.dll) that Veltetra.ECard.Helpers.CVRSDK
 * imports: CVR_InitComm, CVR_Authenticate, CVR_Read_Content, CVR_CloseComm. Built as libtermb.so,
 * which Mono loads for DllImport("termb.dll") from LD_LIBRARY_PATH or the exe folder.
 *
 * The reader is "plugged in" while the folder $ECARD_IDREADER_DIR (default /tmp/ecard-reader/id)
 * exists; an ID card lies on it while <folder>/card.txt exists: UTF-8 text, one field a line -
 * name, sex, nation, birth, address, ID number (further lines are passed on). A card is read once
 * per placement. CVR_Read_Content writes wz.txt (GB2312, CRLF lines) in the current directory,
 * the way IdentityReader reads it.
 */
#include <iconv.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

static int port_open;
static struct stat last_read; /* the card file read last; the same placement is not read again */
static struct stat on_reader;

static const char *folder(void)
{
    const char *d = getenv("ECARD_IDREADER_DIR");
    return d && *d ? d : "/tmp/ecard-reader/id";
}

static int card_file(char *path, size_t n)
{
    snprintf(path, n, "%s/card.txt", folder());
    return stat(path, &on_reader) == 0;
}

/* 1: port opened (the stand-in reader answers on whichever port is asked first) */
int CVR_InitComm(int port)
{
    struct stat st;
    (void)port;
    port_open = stat(folder(), &st) == 0 && S_ISDIR(st.st_mode);
    return port_open ? 1 : 2;
}

/* 1: a new card found; 0: reader gone (offline); 2: no card to read */
int CVR_Authenticate(void)
{
    char path[1024];
    struct stat st;
    if (!port_open || stat(folder(), &st) != 0)
        return 0;
    if (!card_file(path, sizeof path)) {
        memset(&last_read, 0, sizeof last_read); /* card taken off */
        return 2;
    }
    if (on_reader.st_ino == last_read.st_ino && on_reader.st_mtime == last_read.st_mtime &&
        on_reader.st_dev == last_read.st_dev)
        return 2;
    return 1;
}

/* 1: the card's text written to wz.txt */
int CVR_Read_Content(int active)
{
    char path[1024];
    (void)active;
    if (!port_open || !card_file(path, sizeof path))
        return 0;
    FILE *in = fopen(path, "rb");
    if (!in)
        return 0;
    static char src[8192], crlf[16384], gb[16384];
    size_t n = fread(src, 1, sizeof src - 1, in), m = 0;
    fclose(in);
    src[n] = 0;
    for (size_t i = 0; i < n && m < sizeof crlf - 2; i++) {
        if (src[i] == '\r')
            continue;
        if (src[i] == '\n')
            crlf[m++] = '\r';
        crlf[m++] = src[i];
    }
    iconv_t cd = iconv_open("GB2312", "UTF-8");
    if (cd == (iconv_t)-1)
        return 0;
    char *ip = crlf, *op = gb;
    size_t il = m, ol = sizeof gb;
    size_t r = iconv(cd, &ip, &il, &op, &ol);
    iconv_close(cd);
    if (r == (size_t)-1)
        return 0;
    FILE *out = fopen("wz.txt", "wb");
    if (!out)
        return 0;
    fwrite(gb, 1, sizeof gb - ol, out);
    fclose(out);
    last_read = on_reader;
    return 1;
}

int CVR_CloseComm(void)
{
    port_open = 0;
    return 1;
}
