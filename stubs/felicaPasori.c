/*
 * スタンドイン: PaSoRi リーダー (felicaPasori.dll) の代わり。
 * 実機のリーダーは使わず、環境変数 PASORI_CARD が指すファイルを
 * 「リーダーに置かれたカード」として読む。ファイルに16桁の16進数があれば
 * その8バイトがカードの IDm。ファイルなし・空ファイルはカードなし。
 * 変数なしはリーダーがつながっていない（pasori_init が失敗する）。
 * Mono は DllImport("felicaPasori.dll") で exe と同じフォルダの
 * libfelicaPasori.so を読み込む。
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct { int connected; } pasori;
typedef struct { unsigned char idm[8]; } felica;

pasori *pasori_open(const char *dummy)
{
    (void)dummy;
    return calloc(1, sizeof(pasori));
}

int pasori_init(pasori *p)
{
    p->connected = getenv("PASORI_CARD") != NULL;
    return p->connected ? 0 : -1;
}

void pasori_close(pasori *p)
{
    free(p);
}

felica *felica_polling(pasori *p, unsigned short systemcode, unsigned char rfu, unsigned char time_slot)
{
    const char *path = getenv("PASORI_CARD");
    char hex[17];
    unsigned int byte;
    felica *f;
    FILE *fp;
    int i;

    (void)systemcode; (void)rfu; (void)time_slot;
    if (p == NULL || path == NULL || (fp = fopen(path, "r")) == NULL)
        return NULL;
    i = fscanf(fp, "%16[0-9A-Fa-f]", hex);
    fclose(fp);
    if (i != 1 || strlen(hex) != 16)
        return NULL;
    f = malloc(sizeof(felica));
    for (i = 0; i < 8; i++) {
        sscanf(hex + i * 2, "%2x", &byte);
        f->idm[i] = (unsigned char)byte;
    }
    return f;
}

void felica_free(felica *f)
{
    free(f);
}

void felica_getidm(felica *f, unsigned char *data)
{
    memcpy(data, f->idm, 8);
}
