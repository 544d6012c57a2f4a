/* Stand-in for the Posnet fiscal printer driver (libposcmbth.dll), built as libposcmbth.so.
 * A plain device in memory with the functions that ToolPosnet imports: it opens when its port
 * or host:port is set, reports its VAT table (FISCAL_STANDIN_VAT, percent, default 23,8,5,0),
 * takes a receipt's lines, checks each line's VAT index and the total, and on closing appends
 * the receipt to the file FISCAL_STANDIN_JOURNAL when that is set. Nothing is printed. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct {
    int type, open, in_receipt, nvat;
    unsigned last_error;
    char port[256], ip[128], tcp[32], number[64];
    char vat[8][16];
    double total;
    char lines[4096];
} device;

typedef struct {
    device *dev;
    char cmd[64], params[1024];
    unsigned status;
    int posted, npairs, pop;
    char names[8][16], values[8][64];
} request;

static void load_vat(device *d)
{
    const char *env = getenv("FISCAL_STANDIN_VAT");
    char buf[256];
    snprintf(buf, sizeof buf, "%s", env && *env ? env : "23,8,5,0");
    d->nvat = 0;
    for (char *t = strtok(buf, ","); t && d->nvat < 8; t = strtok(NULL, ","))
        snprintf(d->vat[d->nvat++], 16, "%s", t);
}

void *POS_CreateDeviceHandle(int deviceType)
{
    device *d = calloc(1, sizeof(device));
    d->type = deviceType;
    load_vat(d);
    return d;
}

void POS_SetDebugFileName(void *h, const char *name) { (void)h; (void)name; }
void POS_SetDebugLevel(void *h, unsigned level) { (void)h; (void)level; }

unsigned POS_SetDeviceParam(void *h, unsigned code, const char *value)
{
    device *d = h;
    if (!d || !value) return 3;
    if (code == 0x00020001) {
        const char *p = strstr(value, "NAZWA_PORTU=");
        snprintf(d->port, sizeof d->port, "%s", p ? p + 12 : value);
        char *c = strchr(d->port, ',');
        if (c) *c = 0;
    } else if (code == 0x00020005) snprintf(d->ip, sizeof d->ip, "%s", value);
    else if (code == 0x00020006) snprintf(d->tcp, sizeof d->tcp, "%s", value);
    else return 17;
    return 0;
}

void *POS_OpenDevice(void *h)
{
    device *d = h;
    if (!d) return NULL;
    int ok = d->type == 3 ? (d->ip[0] && d->tcp[0] && atoi(d->tcp) > 0) : d->port[0] != 0;
    if (!ok) { d->last_error = 1; return NULL; }
    d->open = 1;
    d->in_receipt = 0;
    return d;
}

unsigned POS_CloseDevice(void *h) { if (h) ((device *)h)->open = 0; return 0; }
unsigned POS_DestroyDeviceHandle(void *h) { free(h); return 0; }
unsigned POS_GetError(void *h) { return h ? ((device *)h)->last_error : 52; }

const char *POS_GetErrorString(unsigned code, const char *lang)
{
    static char text[128];
    (void)lang;
    if (code == 1) return "Brak odpowiedzi urzadzenia";
    snprintf(text, sizeof text, "Blad urzadzenia, kod %u", code);
    return text;
}

void *POS_CreateRequestEx(void *local, const char *command, const char *parameters)
{
    request *r = calloc(1, sizeof(request));
    r->dev = local;
    snprintf(r->cmd, sizeof r->cmd, "%s", command ? command : "");
    snprintf(r->params, sizeof r->params, "%s", parameters ? parameters : "");
    return r;
}

void *POS_CreateRequest(void *local, const char *command) { return POS_CreateRequestEx(local, command, ""); }

unsigned POS_PushRequestParam(void *h, const char *name, const char *value)
{
    request *r = h;
    if (!r) return 3;
    size_t n = strlen(r->params);
    snprintf(r->params + n, sizeof r->params - n, "%s%s=%s", n ? "," : "", name, value);
    return 0;
}

static long param_long(const char *params, const char *name)
{
    const char *p = strstr(params, name);
    return p ? atol(p + strlen(name)) : -1;
}

static void journal(device *d, const char *params)
{
    const char *path = getenv("FISCAL_STANDIN_JOURNAL");
    if (!path || !*path) return;
    FILE *f = fopen(path, "a");
    if (!f) return;
    fprintf(f, "POSNET PARAGON nr=%s suma=%ld %s\n%s", d->number, (long)d->total, params, d->lines);
    fclose(f);
}

/* One receipt line: "Name",QtyXprice,VAT%=index */
static unsigned add_line(device *d, const char *s)
{
    const char *q1 = strchr(s, '"'), *q2 = q1 ? strchr(q1 + 1, '"') : NULL;
    if (!q2 || q2 == q1 + 1) return 2;
    if (q2 - q1 - 1 > 40) return 112;
    char qty[32] = {0};
    const char *x = strchr(q2, 'X');
    if (!x || x - q2 - 2 <= 0 || x - q2 - 2 >= (long)sizeof qty) return 3;
    memcpy(qty, q2 + 2, x - q2 - 2);
    for (char *c = qty; *c; c++) if (*c == ',') *c = '.';
    long price = atol(x + 1);
    const char *v = strstr(x, "VAT%=");
    if (!v) return 3;
    int idx = atoi(v + 5);
    if (idx < 0 || idx >= d->nvat) return 9;
    double amount = atof(qty) * (double)price;
    d->total += amount;
    size_t n = strlen(d->lines);
    snprintf(d->lines + n, sizeof d->lines - n, "%.*s %s x %ld VAT=%s\n", (int)(q2 - q1 + 1), q1, qty, price, d->vat[idx]);
    return 0;
}

static unsigned run(request *r)
{
    device *d = r->dev;
    if (!d || !d->open) return 52;
    if (!strcmp(r->cmd, "GET_FISCAL_INFO")) {
        for (int i = 0; i < d->nvat; i++) {
            snprintf(r->names[i], 16, "STAWKA_VAT_%c", 'A' + i);
            int numeric = strspn(d->vat[i], "0123456789.") == strlen(d->vat[i]);
            snprintf(r->values[i], 64, numeric ? "%s%%" : "%s", d->vat[i]);
        }
        r->npairs = d->nvat;
        return 0;
    }
    if (!strcmp(r->cmd, "SET_PARAMETERS")) {
        const char *p = strstr(r->params, "NUMER_PARAGONU=");
        if (!p) return 17;
        snprintf(d->number, sizeof d->number, "%s", p + 15);
        return 0;
    }
    if (!strcmp(r->cmd, "START_RECEIPT")) {
        if (d->in_receipt) return 5;
        d->in_receipt = 1;
        d->total = 0;
        d->lines[0] = 0;
        return 0;
    }
    if (!strcmp(r->cmd, "PRINT_FREE_FISCAL_RECEIPT_LINE"))
        return d->in_receipt ? add_line(d, r->params) : 7;
    if (!strcmp(r->cmd, "PRINT_FISCAL_RECEIPT_SUBTOTAL")) {
        if (!d->in_receipt) return 7;
        return param_long(r->params, "PRZYCISK_F=") == (long)d->total ? 0 : 15;
    }
    if (!strcmp(r->cmd, "PRINT_CLOSED_FISCAL_RECEIPT")) {
        if (!d->in_receipt || !d->lines[0]) return 7;
        if (param_long(r->params, "PRZYCISK_F=") != (long)d->total) return 15;
        journal(d, r->params);
        d->in_receipt = 0;
        d->number[0] = 0;
        return 0;
    }
    if (!strcmp(r->cmd, "CANCEL_RECEIPT")) {
        d->in_receipt = 0;
        d->number[0] = 0;
        return 0;
    }
    if (!strcmp(r->cmd, "CHECK_SERVICE_STATUS")) return 0;
    return 2;
}

unsigned POS_PostRequest(void *h, unsigned char mode)
{
    request *r = h;
    (void)mode;
    if (!r) return 3;
    r->status = run(r);
    r->posted = 1;
    if (r->dev) r->dev->last_error = r->status;
    return 0;
}

unsigned POS_WaitForRequestCompleted(void *h, unsigned timeout)
{
    (void)timeout;
    return h && ((request *)h)->posted ? 0 : 1;
}

unsigned POS_GetRequestStatus(void *h) { return h ? ((request *)h)->status : 3; }
unsigned POS_DestroyRequest(void *h) { free(h); return 0; }

unsigned POS_PopResponseValue(void *h, char *name, char *value, unsigned len)
{
    request *r = h;
    if (!r || r->pop >= r->npairs) return 2;
    snprintf(name, 16, "%s", r->names[r->pop]);
    snprintf(value, len, "%s", r->values[r->pop]);
    r->pop++;
    return 0;
}

unsigned POS_GetResponseValue(void *h, const char *param, char *value, unsigned len)
{
    request *r = h;
    for (int i = 0; r && i < r->npairs; i++)
        if (!strcmp(r->names[i], param)) { snprintf(value, len, "%s", r->values[i]); return 0; }
    return 3;
}
