/*
 * Stand-in for ICRead.dll, the card encoder's native library (src/IcCardReader.cs imports it).
 * Build: gcc -shared -fPIC -o ICRead.dll ICRead.c (the file goes beside SmartHotel.exe).
 *
 * The card on the encoder is the file named by the environment variable SMARTHOTEL_CARD;
 * no variable or no file means no card. The file is 1124 bytes:
 *   offset 0            4 bytes   serial number
 *   offset 4 + 70*s     6 bytes   key of sector s (s = 0..15)
 *   offset 10 + 70*s   64 bytes   blocks 0..3 of sector s, 16 bytes each
 * A blank card: serial, then per sector six 0xFF key bytes and 64 zero bytes.
 *
 * Every call returns 0 for success. Read, write and key change fail when there is no card,
 * the serial differs from the card's, the sector or block is out of range, or the key is
 * not the sector's key.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define SECTORS 16
#define BLOCKS 4
#define SECTOR_SIZE (6 + BLOCKS * 16)
#define CARD_SIZE (4 + SECTORS * SECTOR_SIZE)

static unsigned char card[CARD_SIZE];

static int load(void)
{
    const char *path = getenv("SMARTHOTEL_CARD");
    FILE *f = path ? fopen(path, "rb") : NULL;
    size_t n;

    if (f == NULL)
        return 1;
    n = fread(card, 1, CARD_SIZE, f);
    fclose(f);
    return n == CARD_SIZE ? 0 : 2;
}

static int save(void)
{
    FILE *f = fopen(getenv("SMARTHOTEL_CARD"), "wb");
    size_t n;

    if (f == NULL)
        return 6;
    n = fwrite(card, 1, CARD_SIZE, f);
    return (fclose(f) == 0 && n == CARD_SIZE) ? 0 : 6;
}

/* Loads the card and checks serial, sector, block and key; returns 0 when all match. */
static int check(const unsigned char *serial, int sector, int block, const unsigned char *key)
{
    int r = load();

    if (r != 0)
        return r;
    if (serial == NULL || memcmp(serial, card, 4) != 0)
        return 3;
    if (sector < 0 || sector >= SECTORS || block < 0 || block >= BLOCKS)
        return 4;
    if (key == NULL || memcmp(key, card + 4 + sector * SECTOR_SIZE, 6) != 0)
        return 5;
    return 0;
}

int IC_open_Com(const char *com, int baud)
{
    return 0;
}

int IC_Close_Com(void)
{
    return 0;
}

int IC_Beef(int times)
{
    return 0;
}

int IC_Read_SerialNO(unsigned char *serial)
{
    int r = load();

    if (r == 0)
        memcpy(serial, card, 4);
    return r;
}

int IC_Read(unsigned char *serial, int sector, int block, unsigned char *key, unsigned char *data)
{
    int r = check(serial, sector, block, key);

    if (r == 0)
        memcpy(data, card + 4 + sector * SECTOR_SIZE + 6 + block * 16, 16);
    return r;
}

int Ic_Write(unsigned char *serial, int sector, int block, unsigned char *key, unsigned char *data)
{
    int r = check(serial, sector, block, key);

    if (r != 0)
        return r;
    memcpy(card + 4 + sector * SECTOR_SIZE + 6 + block * 16, data, 16);
    return save();
}

int IC_Change_Pws(unsigned char *serial, int sector, unsigned char *oldKey, unsigned char *newKey)
{
    int r = check(serial, sector, 0, oldKey);

    if (r != 0)
        return r;
    memcpy(card + 4 + sector * SECTOR_SIZE, newKey, 6);
    return save();
}
