/*
 * Stand-in for FANUC's FWLIB32.dll and the CNC behind it, built into libFWLIB32.so so that the
 * program runs under Mono without a machine. It is not the FOCAS library: it exports only the
 * functions that Focas1 declares, with the same structure layouts.
 *
 * It simulates one CNC whose folder is named by the environment variable FWLIB32_CNC. That folder
 * holds cnc.txt (key=value lines; its top comment names each key) and the program memory as
 * folders and files under CNC_MEM/, one program a file named by its O-number (O0001). Every
 * answer is worked out from that folder at the call, and writes change it.
 */
#include <dirent.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>

#define EW_SOCKET (-16)
#define EW_HANDLE (-8)
#define EW_OK 0
#define EW_LENGTH 2
#define EW_NUMBER 3
#define EW_ATTRIB 4
#define EW_DATA 5
#define EW_FUNC 1

#define MAX_HANDLES 64
#define MAX_PROGNAME 32
#define BLK_ITEMS 32
#define PATH_LEN 1024

#pragma pack(push, 4)
typedef struct { int data; short dec, unit, disp; char name, suff; } POSELM;
typedef struct { POSELM abs, mach, rel, dist; } POSELMALL;
typedef struct { POSELMALL axis[8]; } ODBPOS;
typedef struct { int data; short dec, unit, disp; unsigned char name, suff; } SPEEDELM;
typedef struct { SPEEDELM actf, acts; } ODBSPEED;
typedef struct { short type_a, type_d; unsigned short datano_s, datano_e; unsigned char cdata[20]; } IODBPMC0;
typedef struct { short datano, type; int prm_val; } ODBA_DATA1;
typedef struct { short datano, type; short data[4]; } ODBSPN;
typedef struct { short mode, run, alarm; } ODBST;
typedef struct { int minute, msec; } ODBTIME;
typedef struct { int seq_num; } ODBSEQ;
typedef struct { int mdata; } ODBPRO;
typedef struct { char name[MAX_PROGNAME]; int nc_num, ctl_num; } DY_BLK_HEAD;
typedef struct {
    short typ;
    union {
        struct { char adr_ll_num; int data; } nm;
        struct { int cd_type; } st;
        struct { char adr_ll_num; double data; } nm2;
        struct { int cd_type; } l_comm;
    } value;
} DY_BLK_ITEM;
typedef struct { DY_BLK_HEAD head; short buff_num; DY_BLK_ITEM data[BLK_ITEMS]; } DY_BLK_DATA;
typedef struct { struct { double data; } offset_r, offset_t; } ODBOFS;
typedef struct { int life_cnt, count_l; } ODBTLIFE4;
typedef struct { int alm_no; char alm_msg[64]; } ODBALMMSG2;
typedef struct { short datano, type; struct { int aux_data; char flag1, flag2; } aux; } ODBMDL;
typedef struct { char path[212]; short req_num, size_kind, type, dummy; } IDBPDFADIR;
typedef struct {
    short data_kind, year, mon, day, hour, min, sec, dummy;
    int dummy2, size, attr;
    char d_f[36], comment[52], o_time[12];
} ODBPDFADIR;
#pragma pack(pop)

static int open_handles[MAX_HANDLES];
/* The program text a download has sent so far, a buffer a handle; NULL while none is started. */
static char *downloads[MAX_HANDLES];
static size_t download_len[MAX_HANDLES];

static const char *cnc_dir(void)
{
    return getenv("FWLIB32_CNC");
}

static void cnc_path(char *out, const char *name)
{
    snprintf(out, PATH_LEN, "%s/%s", cnc_dir(), name);
}

/* The value of key in cnc.txt, trimmed; 0 when the key or the file is missing. */
static int get_key(const char *key, char *out, size_t n)
{
    char path[PATH_LEN], line[512];
    size_t klen = strlen(key);
    int found = 0;
    FILE *f;
    if (!cnc_dir())
        return 0;
    cnc_path(path, "cnc.txt");
    if (!(f = fopen(path, "r")))
        return 0;
    while (!found && fgets(line, sizeof line, f)) {
        if (line[0] != '#' && strncmp(line, key, klen) == 0 && line[klen] == '=') {
            char *v = line + klen + 1;
            v[strcspn(v, "\r\n")] = 0;
            snprintf(out, n, "%s", v);
            found = 1;
        }
    }
    fclose(f);
    return found;
}

static int get_long(const char *key, long *value)
{
    char v[256];
    if (!get_key(key, v, sizeof v))
        return 0;
    *value = strtol(v, NULL, 10);
    return 1;
}

static long get_long_or(const char *key, long def)
{
    long v;
    return get_long(key, &v) ? v : def;
}

/* A decimal reading such as 12.345 as data 12345 with dec 3; 0 when the key is missing. */
static int get_decimal(const char *key, int *data, short *dec)
{
    char v[256], *p, *dot;
    if (!get_key(key, v, sizeof v))
        return 0;
    dot = strchr(v, '.');
    *dec = 0;
    if (dot) {
        *dec = (short)strlen(dot + 1);
        memmove(dot, dot + 1, strlen(dot));
    }
    *data = (int)strtol(v, &p, 10);
    return 1;
}

/* Writes key=value into cnc.txt, replacing the key's line or adding one. */
static void set_key(const char *key, const char *value)
{
    char path[PATH_LEN], tmp[PATH_LEN + 4], line[512];
    size_t klen = strlen(key);
    int done = 0;
    FILE *in, *out;
    cnc_path(path, "cnc.txt");
    snprintf(tmp, sizeof tmp, "%s.new", path);
    if (!(in = fopen(path, "r")) || !(out = fopen(tmp, "w"))) {
        if (in)
            fclose(in);
        return;
    }
    while (fgets(line, sizeof line, in)) {
        if (line[0] != '#' && strncmp(line, key, klen) == 0 && line[klen] == '=') {
            fprintf(out, "%s=%s\n", key, value);
            done = 1;
        } else {
            fputs(line, out);
        }
    }
    if (!done)
        fprintf(out, "%s=%s\n", key, value);
    fclose(in);
    fclose(out);
    rename(tmp, path);
}

static int check_handle(unsigned short h)
{
    return h > 0 && h < MAX_HANDLES && open_handles[h];
}

/* The O-number of a program file name, or -1 when the name is not one. */
static int program_number(const char *name)
{
    char *end;
    long n;
    if (name[0] != 'O' || name[1] < '0' || name[1] > '9')
        return -1;
    n = strtol(name + 1, &end, 10);
    return *end ? -1 : (int)n;
}

typedef struct { int count; long used; int wanted; char found[PATH_LEN]; int delete_all; } WALK;

/* Walks every program file under dir: counts them, adds their sizes, finds or deletes them. */
static void walk_programs(const char *dir, WALK *w)
{
    char path[PATH_LEN];
    struct dirent *e;
    struct stat st;
    DIR *d = opendir(dir);
    if (!d)
        return;
    while ((e = readdir(d))) {
        if (e->d_name[0] == '.')
            continue;
        snprintf(path, sizeof path, "%s/%s", dir, e->d_name);
        if (stat(path, &st) != 0)
            continue;
        if (S_ISDIR(st.st_mode)) {
            walk_programs(path, w);
        } else if (program_number(e->d_name) >= 0) {
            if (w->delete_all) {
                remove(path);
                continue;
            }
            w->count++;
            w->used += st.st_size;
            if (program_number(e->d_name) == w->wanted && !w->found[0])
                snprintf(w->found, PATH_LEN, "%s", path);
        }
    }
    closedir(d);
}

static void walk_memory(WALK *w)
{
    char mem[PATH_LEN];
    cnc_path(mem, "CNC_MEM");
    walk_programs(mem, w);
}

/* The path of program prog_no in memory; 0 when it is not there. */
static int find_program(short prog_no, char *path)
{
    WALK w = {0};
    w.wanted = prog_no;
    walk_memory(&w);
    snprintf(path, PATH_LEN, "%s", w.found);
    return w.found[0] != 0;
}

/* Reads line number `block` (from 1) of the main program into line; 0 when there is none. */
static int current_block(char *line, size_t n, int *seq_num)
{
    FILE *f;
    long block = get_long_or("block", 1), i;
    int found = 0;
    char text[512], path[PATH_LEN];
    *seq_num = 0;
    if (!find_program((short)get_long_or("main_prog", -1), path) || !(f = fopen(path, "r")))
        return 0;
    for (i = 1; i <= block && fgets(text, sizeof text, f); i++) {
        char *nword = strchr(text, 'N');
        if (nword && nword[1] >= '0' && nword[1] <= '9')
            *seq_num = atoi(nword + 1);
        if (i == block) {
            text[strcspn(text, "\r\n")] = 0;
            snprintf(line, n, "%s", text);
            found = 1;
        }
    }
    fclose(f);
    return found;
}

short cnc_allclibhndl3(const char *ip, unsigned short port, int timeout, unsigned short *FlibHndl)
{
    char cnc_ip[64];
    long cnc_port;
    unsigned short h;
    (void)timeout;
    if (!get_key("ip", cnc_ip, sizeof cnc_ip) || !get_long("port", &cnc_port)
        || strcmp(ip, cnc_ip) != 0 || port != cnc_port)
        return EW_SOCKET;
    for (h = 1; h < MAX_HANDLES; h++) {
        if (!open_handles[h]) {
            open_handles[h] = 1;
            *FlibHndl = h;
            return EW_OK;
        }
    }
    return EW_SOCKET;
}

short cnc_freelibhndl(unsigned short FlibHndl)
{
    if (!check_handle(FlibHndl))
        return EW_HANDLE;
    open_handles[FlibHndl] = 0;
    return EW_OK;
}

short cnc_rdspmeter(unsigned short FlibHndl, short type, short *data_num, ODBSPEED *speed)
{
    (void)type;
    if (!check_handle(FlibHndl))
        return EW_HANDLE;
    memset(speed, 0, sizeof *speed);
    speed->actf.data = (int)get_long_or("feed_override", 0);
    speed->acts.data = (int)get_long_or("spindle_speed", 0);
    *data_num = 1;
    return EW_OK;
}

short cnc_rdspload(unsigned short FlibHndl, short sp_no, ODBSPN *spload)
{
    char key[32];
    long load;
    if (!check_handle(FlibHndl))
        return EW_HANDLE;
    snprintf(key, sizeof key, "spindle_load.%d", sp_no);
    if (sp_no < 1 || sp_no > 4 || !get_long(key, &load))
        return EW_NUMBER;
    memset(spload, 0, sizeof *spload);
    spload->datano = sp_no;
    spload->data[sp_no - 1] = (short)load;
    return EW_OK;
}

short cnc_rdparam(unsigned short FlibHndl, short number, short axis, short length, ODBA_DATA1 *param)
{
    char key[32];
    long value;
    (void)axis;
    (void)length;
    if (!check_handle(FlibHndl))
        return EW_HANDLE;
    snprintf(key, sizeof key, "param.%d", number);
    if (!get_long(key, &value))
        return EW_NUMBER;
    param->datano = number;
    param->prm_val = (int)value;
    return EW_OK;
}

short pmc_rdpmcrng(unsigned short FlibHndl, short adr_type, short data_type, unsigned short s_number,
                   unsigned short e_number, unsigned short length, IODBPMC0 *buf)
{
    char key[32];
    int i;
    (void)length;
    if (!check_handle(FlibHndl))
        return EW_HANDLE;
    if (e_number < s_number || e_number - s_number >= (int)sizeof buf->cdata)
        return EW_LENGTH;
    memset(buf, 0, sizeof *buf);
    buf->type_a = adr_type;
    buf->type_d = data_type;
    buf->datano_s = s_number;
    buf->datano_e = e_number;
    for (i = s_number; i <= e_number; i++) {
        snprintf(key, sizeof key, "pmc.%d.%d", adr_type, i);
        buf->cdata[i - s_number] = (unsigned char)get_long_or(key, 0);
    }
    return EW_OK;
}

short cnc_rdspeed(unsigned short FlibHndl, short type, ODBSPEED *speed)
{
    if (!check_handle(FlibHndl))
        return EW_HANDLE;
    if (type < -1 || type > 1)
        return EW_ATTRIB;
    memset(speed, 0, sizeof *speed);
    if (type != 1)
        speed->actf.data = (int)get_long_or("feed_speed", 0);
    if (type != 0)
        speed->acts.data = (int)get_long_or("spindle_speed", 0);
    return EW_OK;
}

static int alarm_count(void)
{
    char key[32], v[256];
    int n = 0;
    do
        snprintf(key, sizeof key, "alarm.%d", n + 1);
    while (get_key(key, v, sizeof v) && ++n);
    return n;
}

short cnc_statinfo(unsigned short FlibHndl, ODBST *statinfo)
{
    if (!check_handle(FlibHndl))
        return EW_HANDLE;
    statinfo->mode = (short)get_long_or("mode", 0);
    statinfo->run = (short)get_long_or("run", 0);
    statinfo->alarm = alarm_count() > 0;
    return EW_OK;
}

short cnc_rdposition(unsigned short FlibHndl, short type, short data_num, ODBPOS *position)
{
    static const char *kinds[] = {"abs", "mach", "rel", "dist"};
    char key[32];
    int axis, k;
    (void)type;
    (void)data_num;
    if (!check_handle(FlibHndl))
        return EW_HANDLE;
    memset(position, 0, sizeof *position);
    for (axis = 0; axis < 8; axis++) {
        POSELM *elm = &position->axis[axis].abs;
        for (k = 0; k < 4; k++) {
            snprintf(key, sizeof key, "%s.%d", kinds[k], axis + 1);
            get_decimal(key, &elm[k].data, &elm[k].dec);
        }
    }
    return EW_OK;
}

short cnc_rdtimer(unsigned short FlibHndl, short type, ODBTIME *time)
{
    char key[32];
    long ms;
    if (!check_handle(FlibHndl))
        return EW_HANDLE;
    snprintf(key, sizeof key, "timer.%d", type);
    if (!get_long(key, &ms))
        return EW_NUMBER;
    time->minute = (int)(ms / 60000);
    time->msec = (int)(ms % 60000);
    return EW_OK;
}

short cnc_dirlib(unsigned short FlibHndl, short type, unsigned char *buf)
{
    WALK w = {0};
    int value;
    if (!check_handle(FlibHndl))
        return EW_HANDLE;
    w.wanted = -1;
    walk_memory(&w);
    if (type == 0)
        value = w.count;
    else if (type == 1)
        value = (int)(get_long_or("memory_size", 0) - w.used);
    else if (type == 2)
        value = (int)w.used;
    else
        return EW_ATTRIB;
    memcpy(buf, &value, sizeof value);
    return EW_OK;
}

short cnc_rdseqnum(unsigned short FlibHndl, ODBSEQ *seqnum)
{
    char line[512];
    int seq;
    if (!check_handle(FlibHndl))
        return EW_HANDLE;
    if (!current_block(line, sizeof line, &seq))
        return EW_DATA;
    seqnum->seq_num = seq;
    return EW_OK;
}

short cnc_rdprgnum(unsigned short FlibHndl, ODBPRO *prgnum)
{
    if (!check_handle(FlibHndl))
        return EW_HANDLE;
    prgnum->mdata = (int)get_long_or("main_prog", 0);
    return EW_OK;
}

/* The current block as words: an address letter and its value, integer (typ 1) or decimal (typ 3). */
short cnc_get_blk_data(unsigned short FlibHndl, DY_BLK_DATA *blk)
{
    char line[512], *p, *end;
    int seq, n = 0;
    if (!check_handle(FlibHndl))
        return EW_HANDLE;
    if (!current_block(line, sizeof line, &seq))
        return EW_DATA;
    memset(blk, 0, sizeof *blk);
    snprintf(blk->head.name, MAX_PROGNAME, "O%04ld", get_long_or("main_prog", 0));
    blk->head.nc_num = (int)get_long_or("block", 1);
    for (p = line; *p && n < BLK_ITEMS; p++) {
        if (*p == '(') {
            p += strcspn(p, ")");
            if (!*p)
                break;
        } else if (*p >= 'A' && *p <= 'Z') {
            DY_BLK_ITEM *item = &blk->data[n];
            double v = strtod(p + 1, &end);
            if (end == p + 1)
                continue;
            if (memchr(p + 1, '.', (size_t)(end - p - 1))) {
                item->typ = 3;
                item->value.nm2.adr_ll_num = *p;
                item->value.nm2.data = v;
            } else {
                item->typ = 1;
                item->value.nm.adr_ll_num = *p;
                item->value.nm.data = (int)v;
            }
            n++;
            p = end - 1;
        }
    }
    blk->buff_num = (short)n;
    blk->head.ctl_num = n;
    return EW_OK;
}

short cnc_rdofsr(unsigned short FlibHndl, short number, short type, ODBOFS *offset)
{
    char key[32], v[64];
    int found;
    (void)type;
    if (!check_handle(FlibHndl))
        return EW_HANDLE;
    memset(offset, 0, sizeof *offset);
    snprintf(key, sizeof key, "offset_r.%d", number);
    found = get_key(key, v, sizeof v);
    if (found)
        offset->offset_r.data = strtod(v, NULL);
    snprintf(key, sizeof key, "offset_t.%d", number);
    if (get_key(key, v, sizeof v)) {
        offset->offset_t.data = strtod(v, NULL);
        found = 1;
    }
    return found ? EW_OK : EW_NUMBER;
}

short cnc_rdtoollife4(unsigned short FlibHndl, short grp_num, short tool_num, ODBTLIFE4 *life)
{
    long life_cnt, count;
    (void)grp_num;
    (void)tool_num;
    if (!check_handle(FlibHndl))
        return EW_HANDLE;
    if (!get_long("tool_life", &life_cnt) || !get_long("tool_count", &count))
        return EW_NUMBER;
    life->life_cnt = (int)life_cnt;
    life->count_l = (int)count;
    return EW_OK;
}

/* num: in, how many records almmsg holds; out, how many alarms there are. */
short cnc_rdalmmsg2(unsigned short FlibHndl, short type, short *num, short *num_read, ODBALMMSG2 *almmsg)
{
    char key[32], v[256], *text;
    int total, i;
    (void)type;
    if (!check_handle(FlibHndl))
        return EW_HANDLE;
    total = alarm_count();
    for (i = 0; i < total && i < *num; i++) {
        snprintf(key, sizeof key, "alarm.%d", i + 1);
        get_key(key, v, sizeof v);
        memset(&almmsg[i], 0, sizeof almmsg[i]);
        almmsg[i].alm_no = (int)strtol(v, &text, 10);
        snprintf(almmsg[i].alm_msg, sizeof almmsg[i].alm_msg, "%s", text + strspn(text, " "));
    }
    *num = (short)total;
    *num_read = (short)i;
    return EW_OK;
}

short cnc_dwnstart3(unsigned short FlibHndl, short type)
{
    if (!check_handle(FlibHndl))
        return EW_HANDLE;
    if (type != 0)
        return EW_ATTRIB;
    free(downloads[FlibHndl]);
    downloads[FlibHndl] = calloc(1, 1);
    download_len[FlibHndl] = 0;
    return EW_OK;
}

short cnc_download3(unsigned short FlibHndl, int *length, const char *data)
{
    char *grown;
    if (!check_handle(FlibHndl))
        return EW_HANDLE;
    if (!downloads[FlibHndl])
        return EW_FUNC;
    if (!(grown = realloc(downloads[FlibHndl], download_len[FlibHndl] + *length + 1)))
        return EW_LENGTH;
    memcpy(grown + download_len[FlibHndl], data, *length);
    download_len[FlibHndl] += *length;
    grown[download_len[FlibHndl]] = 0;
    downloads[FlibHndl] = grown;
    return EW_OK;
}

/* Stores the program sent as USER/PATH1/O<number>; EW_DATA when it has no O-number or exists. */
short cnc_dwnend3(unsigned short FlibHndl)
{
    char *text, *o, path[PATH_LEN];
    FILE *f;
    short ret = EW_DATA;
    int number = -1;
    if (!check_handle(FlibHndl))
        return EW_HANDLE;
    if (!(text = downloads[FlibHndl]))
        return EW_FUNC;
    downloads[FlibHndl] = NULL;
    o = text + strspn(text, "%\r\n \t");
    if (o[0] == 'O' && o[1] >= '0' && o[1] <= '9')
        number = atoi(o + 1);
    if (number >= 0 && !find_program((short)number, path)) {
        snprintf(path, sizeof path, "%s/CNC_MEM/USER/PATH1/O%04d", cnc_dir(), number);
        if ((f = fopen(path, "w"))) {
            fwrite(text, 1, download_len[FlibHndl], f);
            fclose(f);
            ret = EW_OK;
        }
    }
    free(text);
    return ret;
}

/* Selects the program as the main program, its first line the current block. */
short cnc_search(unsigned short FlibHndl, short prog_no)
{
    char path[PATH_LEN], number[16];
    if (!check_handle(FlibHndl))
        return EW_HANDLE;
    if (!find_program(prog_no, path))
        return EW_DATA;
    snprintf(number, sizeof number, "%d", prog_no);
    set_key("main_prog", number);
    set_key("block", "1");
    return EW_OK;
}

short cnc_delall(unsigned short FlibHndl)
{
    WALK w = {0};
    if (!check_handle(FlibHndl))
        return EW_HANDLE;
    w.delete_all = 1;
    walk_memory(&w);
    return EW_OK;
}

short cnc_delete(unsigned short FlibHndl, short prog_no)
{
    char path[PATH_LEN];
    if (!check_handle(FlibHndl))
        return EW_HANDLE;
    if (!find_program(prog_no, path))
        return EW_DATA;
    remove(path);
    return EW_OK;
}

/* Cycle start of the main program. */
short cnc_start(unsigned short FlibHndl)
{
    char path[PATH_LEN];
    if (!check_handle(FlibHndl))
        return EW_HANDLE;
    if (!find_program((short)get_long_or("main_prog", -1), path))
        return EW_DATA;
    set_key("run", "3");
    return EW_OK;
}

static int by_name(const void *a, const void *b)
{
    return strcmp(*(char *const *)a, *(char *const *)b);
}

/* Entries req_num on of a folder such as //CNC_MEM/USER/PATH1/, in name order; *num in, how many
 * to read, out, how many were. */
short cnc_rdpdf_alldir(unsigned short FlibHndl, short *num, IDBPDFADIR *alldir_in, ODBPDFADIR *alldir_out)
{
    char dir[PATH_LEN], path[PATH_LEN], *names[1024];
    struct dirent *e;
    struct stat st;
    struct tm *t;
    int count = 0, i, read = 0;
    DIR *d;
    if (!check_handle(FlibHndl))
        return EW_HANDLE;
    if (strncmp(alldir_in->path, "//CNC_MEM/", 10) != 0)
        return EW_DATA;
    cnc_path(dir, alldir_in->path + 2);
    if (!(d = opendir(dir)))
        return EW_DATA;
    while ((e = readdir(d)) && count < 1024)
        if (e->d_name[0] != '.')
            names[count++] = strdup(e->d_name);
    closedir(d);
    qsort(names, count, sizeof names[0], by_name);
    for (i = alldir_in->req_num; i >= 0 && i < count && read < *num; i++, read++) {
        ODBPDFADIR *out = &alldir_out[read];
        snprintf(path, sizeof path, "%s/%s", dir, names[i]);
        stat(path, &st);
        t = localtime(&st.st_mtime);
        memset(out, 0, sizeof *out);
        out->data_kind = S_ISDIR(st.st_mode) ? 0 : 1;
        out->year = (short)(t->tm_year + 1900);
        out->mon = (short)(t->tm_mon + 1);
        out->day = (short)t->tm_mday;
        out->hour = (short)t->tm_hour;
        out->min = (short)t->tm_min;
        out->sec = (short)t->tm_sec;
        out->size = (int)st.st_size;
        snprintf(out->d_f, sizeof out->d_f, "%s", names[i]);
    }
    for (i = 0; i < count; i++)
        free(names[i]);
    *num = (short)read;
    return EW_OK;
}

/* The modal T code (type 108) of the current block: the tool in use. */
short cnc_modal(unsigned short FlibHndl, short type, short block, ODBMDL *modal)
{
    long tool;
    (void)block;
    if (!check_handle(FlibHndl))
        return EW_HANDLE;
    if (type != 108 || !get_long("tool", &tool))
        return EW_ATTRIB;
    memset(modal, 0, sizeof *modal);
    modal->datano = type;
    modal->aux.aux_data = (int)tool;
    return EW_OK;
}
