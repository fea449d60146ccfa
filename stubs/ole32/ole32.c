/* Stand-in for ole32.dll's CoCreateInstance under Mono on Linux, where no COM runtime and no
 * COM servers exist. Mono creates a [ComImport] coclass through CoCreateInstance(clsid, NULL,
 * ctx, IID_IUnknown), asks QueryInterface for the interface's GUID and then calls methods by
 * vtable slot (7 + position in the C# interface for dual/IDispatch interfaces), never through
 * IDispatch::Invoke. Strings arrive as Mono's BSTRs: UTF-16 with a 4-byte byte-length prefix.
 *
 * Coclasses served (table `classes` below; add a row per coclass):
 * - BatchPrintLib.ApplicationClass, the print centre of 006/007: PrintTasks.New(name) starts a
 *   task, PrintTask.AddDrawing(path) adds a drawing (an empty path is rejected with
 *   E_INVALIDARG, as a print centre rejects a file it cannot open), PrintTask.Rearrange is noted.
 *   Each call appends one line to the file named by BATCHPRINT_LOG (default
 *   /tmp/batchprint.log), UTF-8, tab-separated:
 *     task<TAB>name / drawing<TAB>name<TAB>path / rearrange<TAB>name
 *   With BATCHPRINT_ABSENT set non-empty the print centre counts as not installed
 *   (REGDB_E_CLASSNOTREG). Other members answer E_NOTIMPL.
 * Objects are never freed (a print job makes three). Unknown CLSID: REGDB_E_CLASSNOTREG. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;
typedef uint16_t *BSTR;

#define S_OK 0
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define E_POINTER ((HRESULT)0x80004003)
#define E_FAIL ((HRESULT)0x80004005)
#define E_INVALIDARG ((HRESULT)0x80070057)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)

typedef struct Obj { void **vtbl; const GUID *iid; char *task; } Obj;

static const GUID IID_IUnknown = {0x00000000, 0x0000, 0x0000, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
static const GUID IID_IBatchPrintApplication = {0x6D0CF165, 0x3FE0, 0x43DF, {0xB2, 0xF7, 0xA0, 0xFC, 0xA2, 0x7C, 0xC8, 0x44}};
static const GUID IID_IPrintTasks = {0xCDE134E3, 0x788F, 0x4070, {0x85, 0xD5, 0xD9, 0xFA, 0x1F, 0x7D, 0xE5, 0x2B}};
static const GUID IID_IPrintTask = {0x636AC25D, 0x3C4E, 0x46D8, {0x89, 0x7B, 0x3A, 0xAF, 0x4E, 0xD1, 0x44, 0x36}};

static HRESULT QueryInterface(Obj *o, const GUID *iid, void **out)
{
    if (!out)
        return E_POINTER;
    if (memcmp(iid, &IID_IUnknown, sizeof(GUID)) && memcmp(iid, o->iid, sizeof(GUID))) {
        *out = NULL;
        return E_NOINTERFACE;
    }
    *out = o;
    return S_OK;
}
static uint32_t AddRef(Obj *o) { (void)o; return 1; }
static uint32_t Release(Obj *o) { (void)o; return 1; }
static HRESULT NotImpl(Obj *o) { (void)o; return E_NOTIMPL; }

/* BSTR (length-prefixed UTF-16) as UTF-8 */
static void put_bstr(FILE *f, const BSTR s)
{
    uint32_t n = s ? ((const uint32_t *)s)[-1] / 2 : 0;
    for (uint32_t i = 0; i < n; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        if (c < 0x80)
            fputc(c, f);
        else if (c < 0x800)
            fprintf(f, "%c%c", 0xC0 | c >> 6, 0x80 | (c & 0x3F));
        else if (c < 0x10000)
            fprintf(f, "%c%c%c", 0xE0 | c >> 12, 0x80 | (c >> 6 & 0x3F), 0x80 | (c & 0x3F));
        else
            fprintf(f, "%c%c%c%c", 0xF0 | c >> 18, 0x80 | (c >> 12 & 0x3F), 0x80 | (c >> 6 & 0x3F), 0x80 | (c & 0x3F));
    }
}

static FILE *open_log(void)
{
    const char *path = getenv("BATCHPRINT_LOG");
    return fopen(path && *path ? path : "/tmp/batchprint.log", "a");
}

static HRESULT log_line(const char *what, const char *task, const BSTR arg)
{
    FILE *f = open_log();
    if (!f)
        return E_FAIL;
    fprintf(f, "%s\t%s", what, task);
    if (arg) {
        fputc('\t', f);
        put_bstr(f, arg);
    }
    fputc('\n', f);
    fclose(f);
    return S_OK;
}

static Obj *new_obj(void **vtbl, const GUID *iid)
{
    Obj *o = calloc(1, sizeof(Obj));
    o->vtbl = vtbl;
    o->iid = iid;
    return o;
}

/* IPrintTask: Activate, AddDrawing, Close, Rearrange, RemoveDrawing, UpdatePrintConfig, ExportPDF, Print */
static HRESULT Task_AddDrawing(Obj *o, BSTR path)
{
    if (!path || !path[0])
        return E_INVALIDARG;
    return log_line("drawing", o->task, path);
}
static HRESULT Task_Rearrange(Obj *o) { return log_line("rearrange", o->task, NULL); }
static void *task_vtbl[] = {QueryInterface, AddRef, Release, NotImpl, NotImpl, NotImpl, NotImpl,
    NotImpl, Task_AddDrawing, NotImpl, Task_Rearrange, NotImpl, NotImpl, NotImpl, NotImpl};

/* IPrintTasks: New, CloseAll, Item */
static HRESULT Tasks_New(Obj *o, BSTR name, Obj **out)
{
    (void)o;
    Obj *t = new_obj(task_vtbl, &IID_IPrintTask);
    size_t len;
    FILE *m = open_memstream(&t->task, &len);
    put_bstr(m, name);
    fclose(m);
    *out = t;
    return log_line("task", t->task, NULL);
}
static void *tasks_vtbl[] = {QueryInterface, AddRef, Release, NotImpl, NotImpl, NotImpl, NotImpl,
    Tasks_New, NotImpl, NotImpl};

/* IBatchPrintApplication: Exit, Update, PrintTasks (get) */
static HRESULT App_PrintTasks(Obj *o, Obj **out)
{
    (void)o;
    *out = new_obj(tasks_vtbl, &IID_IPrintTasks);
    return S_OK;
}
static void *app_vtbl[] = {QueryInterface, AddRef, Release, NotImpl, NotImpl, NotImpl, NotImpl,
    NotImpl, NotImpl, App_PrintTasks};

static Obj *new_application(void)
{
    const char *absent = getenv("BATCHPRINT_ABSENT");
    return absent && *absent ? NULL : new_obj(app_vtbl, &IID_IBatchPrintApplication);
}

static const struct { GUID clsid; Obj *(*create)(void); } classes[] = {
    /* BatchPrintLib.ApplicationClass */
    {{0xB8E9A3A1, 0x318D, 0x4581, {0xAE, 0xAD, 0xDB, 0xB5, 0x1B, 0x13, 0x22, 0x91}}, new_application},
};

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t ctx, const GUID *iid, void **out)
{
    (void)outer; (void)ctx;
    *out = NULL;
    for (size_t i = 0; i < sizeof classes / sizeof classes[0]; i++) {
        if (memcmp(clsid, &classes[i].clsid, sizeof(GUID)))
            continue;
        Obj *o = classes[i].create();
        return o ? QueryInterface(o, iid, out) : REGDB_E_CLASSNOTREG;
    }
    return REGDB_E_CLASSNOTREG;
}
