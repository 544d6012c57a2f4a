/* Stand-in for the Elzab fiscal printer driver, built as libelzabdr.so (the program imports
 * "elzabdr.dll"). A plain device in memory with the functions that Tools.Elzab imports: it
 * connects on a COM number above 0 or a host and port, reports a 7-slot VAT table in hundredths
 * of a percent (FISCAL_STANDIN_VAT in percent, default 23,8,5,0; unused slots 25500 = free),
 * takes the payment and the receipt's items, refuses an item whose VAT slot is out of range or
 * free, refuses to end a receipt that the payment does not cover, and on ending appends the
 * receipt to the file FISCAL_STANDIN_JOURNAL when that is set. Nothing is printed. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static int connected, in_receipt, vat[7];
static long payment, total;
static char payment_name[64], number[64], items[4096];

static const char *messages[] = {
    "OK",
    "Brak polaczenia z drukarka",
    "Paragon nie zostal rozpoczety",
    "Nieprawidlowa stawka VAT",
    "Paragon jest juz otwarty",
    "Platnosc mniejsza od sumy paragonu",
};

static int init(void)
{
    const char *env = getenv("FISCAL_STANDIN_VAT");
    char buf[256];
    int n = 0;
    snprintf(buf, sizeof buf, "%s", env && *env ? env : "23,8,5,0");
    for (int i = 0; i < 7; i++) vat[i] = 25500;
    for (char *t = strtok(buf, ","); t && n < 7; t = strtok(NULL, ","))
        vat[n++] = (int)(atof(t) * 100 + 0.5);
    connected = 1;
    in_receipt = 0;
    payment = 0;
    return 0;
}

int CommunicationInit(int port, int rate, int timeout)
{
    (void)rate; (void)timeout;
    connected = 0;
    return port > 0 ? init() : 1;
}

int CommunicationInit2(const char *ip, int port, int timeout)
{
    (void)timeout;
    connected = 0;
    return ip && *ip && port > 0 ? init() : 1;
}

int CommunicationEnd(void) { connected = 0; return 0; }

int ReadVAT(int *count, int *v1, int *v2, int *v3, int *v4, int *v5, int *v6, int *v7)
{
    if (!connected) return 1;
    *count = 7;
    *v1 = vat[0]; *v2 = vat[1]; *v3 = vat[2]; *v4 = vat[3]; *v5 = vat[4]; *v6 = vat[5]; *v7 = vat[6];
    return 0;
}

int pFillPayment(int type, const char *name, int amount, int change)
{
    (void)type; (void)change;
    if (!connected) return 1;
    payment = amount;
    snprintf(payment_name, sizeof payment_name, "%s", name ? name : "");
    return 0;
}

int ReceiptBegin(void)
{
    if (!connected) return 1;
    if (in_receipt) return 4;
    in_receipt = 1;
    total = 0;
    items[0] = 0;
    number[0] = 0;
    return 0;
}

int pFillLines(int lineType, const char *text, int *sum)
{
    (void)lineType;
    *sum = 0;
    if (!connected) return 1;
    if (!in_receipt) return 2;
    snprintf(number, sizeof number, "%s", text ? text : "");
    return 0;
}

int pReceiptItemEx(int mode, const char *name, int vatNo, int discount, int qty, int precision, const char *unit, int price)
{
    (void)mode; (void)discount;
    if (!connected) return 1;
    if (!in_receipt) return 2;
    if (vatNo < 1 || vatNo > 7 || vat[vatNo - 1] == 25500) return 3;
    long div = 1;
    for (int i = 0; i < precision; i++) div *= 10;
    total += (long)qty * price / div;
    size_t n = strlen(items);
    snprintf(items + n, sizeof items - n, "\"%s\" %d/%ld %s x %d VAT=%d\n", name ? name : "", qty, div, unit ? unit : "", price, vat[vatNo - 1]);
    return 0;
}

int OpenDrawer(int drawer) { (void)drawer; return connected ? 0 : 1; }

int ReceiptEnd(int discount)
{
    (void)discount;
    if (!connected) return 1;
    if (!in_receipt) return 2;
    if (payment < total) return 5;
    const char *path = getenv("FISCAL_STANDIN_JOURNAL");
    FILE *f = path && *path ? fopen(path, "a") : NULL;
    if (f) {
        fprintf(f, "ELZAB PARAGON nr=%s suma=%ld platnosc=%s %ld\n%s", number, total, payment_name, payment, items);
        fclose(f);
    }
    in_receipt = 0;
    payment = 0;
    return 0;
}

int pErrMessage(int code, char *message)
{
    int n = sizeof messages / sizeof messages[0];
    if (code >= 0 && code < n) strcpy(message, messages[code]);
    else sprintf(message, "Blad drukarki, kod %d", code);
    return 0;
}
