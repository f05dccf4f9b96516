/*
 * Stand-in for the native SQL engine that hosts the library. It is not that engine: it keeps a
 * plain in-memory model of a connection and its statements, so that the library's calls can run
 * and be checked. The engine functions here bear the names and signatures that Module.cs declares
 * (handles are void*, wide strings are 16-bit units); the host_* calls do the host's part: they
 * set up a statement and its parts, and read back as text what the library wrote.
 *
 * Everything lives in one arena mapped below 2 GiB, since the library keeps handles and reads
 * search objects and strings through 32-bit ints.
 */
#define _GNU_SOURCE
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <pthread.h>
#include <sys/mman.h>

#ifndef MAP_FIXED_NOREPLACE
#define MAP_FIXED_NOREPLACE 0x100000
#endif

typedef uint16_t W; /* one UTF-16 unit */

enum { XO_TYPE_CHAR = 1, XO_TYPE_INTEGER = 4, XO_TYPE_SMALLINT = 5, XO_TYPE_REAL = 7, XO_TYPE_DOUBLE = 8,
       XO_TYPE_TIMESTAMP = 11, XO_TYPE_VARCHAR = 12, XO_TYPE_BINARY = -2, XO_TYPE_BIGINT = -5,
       XO_TYPE_TINYINT = -6, XO_TYPE_BIT = -7, XO_TYPE_WCHAR = -8, XO_TYPE_WVARCHAR = -9,
       XO_TYPE_ARRAY = 256, XO_NULL_DATA = -1, XO_NTS = -3 };
enum { DAM_SUCCESS = 0, DAM_FAILURE = 1, DAM_TRUE = 1, DAM_FALSE = 0 };
enum { SQL_OP_EQUAL = 1, SQL_OP_SMALLER = 2, SQL_OP_GREATER = 4, SQL_OP_LIKE = 8, SQL_OP_ISNULL = 16, SQL_OP_NOT = 32 };
enum { DAM_CONN_OPTION = 1, DAM_STMT_OPTION = 2, DAM_CONDLIST_OPTION = 3 };

/* Kinds of object. */
enum { K_CONN = 1, K_STMT, K_COL, K_ALIAS, K_ROW, K_VAL, K_ROWSET, K_COND, K_CONDLIST, K_SET, K_QUERY,
       K_TABLE, K_LIST, K_TREE, K_OPT, K_TEXT, K_SCHEMAOBJ, K_FREED };
/* The lists an object holds; each kind uses those that fit it. */
enum { COLS, ROWS, OUTROWS, CONDLISTS, INSERTS, COMMENTS, SCHEMA, JOINS, ERRORS, OPTIONS, VALUES, TABLES,
       SETS, ITEMS, NSLOT };
/* Single links an object holds, set by host_link. */
enum { L_REF, L_UP, L_QUERY, L_VIEW, L_INPUT, L_UPDATE, NLINK };

typedef struct O O;
typedef struct { O **v; int n, cap, cur, filter; } L;
struct O {
    int kind, num, type, len, usage, form, ddl; /* form: how a value names its column: 0 column, 1 alias, 2 damex column, 3 result number */
    void *ip;
    W *name;
    void *data;
    O *link[NLINK], *tree, *walk;
    L l[NSLOT];
};

/* ---- arena ---- */

#define ARENA_SIZE (64u << 20)
static char *arena_top, *arena_end;
static pthread_mutex_t arena_lock = PTHREAD_MUTEX_INITIALIZER;

static void *alloc(size_t n)
{
    void *p = NULL;
    pthread_mutex_lock(&arena_lock);
    for (uintptr_t a = 0x10000000; !arena_top && a < 0x80000000u; a += 0x10000000) {
        void *m = mmap((void *)a, ARENA_SIZE, PROT_READ | PROT_WRITE,
                       MAP_PRIVATE | MAP_ANONYMOUS | MAP_NORESERVE | MAP_FIXED_NOREPLACE, -1, 0);
        if (m == (void *)a) { arena_top = m; arena_end = arena_top + ARENA_SIZE; }
        else if (m != MAP_FAILED) munmap(m, ARENA_SIZE);
    }
    n = (n + 15) & ~(size_t)15;
    if (arena_top && arena_top + n <= arena_end) { p = arena_top; arena_top += n; }
    pthread_mutex_unlock(&arena_lock);
    return p;
}

static int wlen(const W *s) { int n = 0; while (s && s[n]) n++; return n; }

static W *wdup(const W *s, int n)
{
    W *d = alloc((n + 1) * sizeof(W));
    memcpy(d, s, n * sizeof(W));
    d[n] = 0;
    return d;
}

static int weq(const W *a, const W *b) { return a && b && wlen(a) == wlen(b) && !memcmp(a, b, wlen(a) * sizeof(W)); }

/* ---- objects and lists ---- */

static O *new_obj(O *up, int kind)
{
    O *o = alloc(sizeof(O));
    o->kind = kind;
    o->link[L_UP] = up;
    return o;
}

static void push(L *l, O *o)
{
    if (l->n == l->cap) {
        O **v = alloc((l->cap ? l->cap * 2 : 4) * sizeof(O *));
        if (l->n) memcpy(v, l->v, l->n * sizeof(O *));
        l->v = v;
        l->cap = l->cap ? l->cap * 2 : 4;
    }
    l->v[l->n++] = o;
}

static O *next(L *l)
{
    while (l->cur < l->n) {
        O *o = l->v[l->cur++];
        if (!l->filter || (o->usage & l->filter)) return o;
    }
    return NULL;
}

static O *first(L *l, int filter) { l->cur = 0; l->filter = filter; return next(l); }

static O *by_num(L *l, int num)
{
    for (int i = 0; i < l->n; i++) if (l->v[i]->num == num) return l->v[i];
    return NULL;
}

#define FIRST(o, slot) ((o) ? first(&(o)->l[slot], 0) : NULL)
#define NEXT(o, slot) ((o) ? next(&(o)->l[slot]) : NULL)

/* ---- values ---- */

static int fixed_size(int type)
{
    switch (type) {
    case XO_TYPE_INTEGER: case XO_TYPE_REAL: return 4;
    case XO_TYPE_SMALLINT: return 2;
    case XO_TYPE_TINYINT: case XO_TYPE_BIT: return 1;
    case XO_TYPE_BIGINT: case XO_TYPE_DOUBLE: return 8;
    case XO_TYPE_TIMESTAMP: return 40;
    }
    return -1;
}

static int is_text(int type)
{
    return type == XO_TYPE_CHAR || type == XO_TYPE_VARCHAR || type == XO_TYPE_WCHAR || type == XO_TYPE_WVARCHAR;
}

/* Stores a value in the given list of parent: text as 16-bit units up to len (XO_NTS: up to the
 * terminator), binary as len bytes, other types at their own size; XO_NULL_DATA or no data as null. */
static O *add_val(O *parent, int slot, int form, O *target, int num, int type, const void *data, int len)
{
    O *v = new_obj(parent, K_VAL);
    v->form = form;
    v->link[L_REF] = target;
    v->num = num;
    v->type = type;
    v->len = XO_NULL_DATA;
    if (data && len != XO_NULL_DATA) {
        if (is_text(type)) {
            v->len = len == XO_NTS ? wlen(data) : len;
            v->data = wdup(data, v->len);
        } else {
            v->len = fixed_size(type) >= 0 ? fixed_size(type) : len;
            v->data = alloc(v->len);
            memcpy(v->data, data, v->len);
        }
    }
    push(&parent->l[slot], v);
    return v;
}

static int add_to_row(O *row, int form, void *col, int type, const void *data, int len)
{
    if (!row || row->kind != K_ROW || (form != 3 && !col)) return DAM_FAILURE;
    add_val(row, VALUES, form, form == 3 ? NULL : col, form == 3 ? (int)(intptr_t)col : 0, type, data, len);
    return DAM_SUCCESS;
}

static O *copy_row(O *stmt, O *row)
{
    O *c = new_obj(stmt, K_ROW);
    for (int i = 0; row && i < row->l[VALUES].n; i++) {
        O *v = row->l[VALUES].v[i];
        add_val(c, VALUES, v->form, v->link[L_REF], v->num, v->type, v->data, v->len);
    }
    return c;
}

/* ---- conditions ---- */

static double num_of(const O *v)
{
    switch (v->type) {
    case XO_TYPE_INTEGER: return *(int32_t *)v->data;
    case XO_TYPE_SMALLINT: return *(int16_t *)v->data;
    case XO_TYPE_TINYINT: case XO_TYPE_BIT: return *(uint8_t *)v->data;
    case XO_TYPE_BIGINT: return (double)*(int64_t *)v->data;
    case XO_TYPE_REAL: return *(float *)v->data;
    case XO_TYPE_DOUBLE: return *(double *)v->data;
    }
    return 0;
}

static int cmp_val(const O *a, const O *b)
{
    if (is_text(a->type) && is_text(b->type)) {
        const W *x = a->data, *y = b->data;
        for (int i = 0; i < a->len && i < b->len; i++) if (x[i] != y[i]) return x[i] < y[i] ? -1 : 1;
        return (a->len > b->len) - (a->len < b->len);
    }
    if (a->type == XO_TYPE_TIMESTAMP && b->type == XO_TYPE_TIMESTAMP) {
        static const int order[] = { 5, 4, 3, 2, 1, 0, 9 }; /* year, month, day, hour, minute, second, fraction */
        for (int i = 0; i < 7; i++) {
            int x = ((int32_t *)a->data)[order[i]], y = ((int32_t *)b->data)[order[i]];
            if (x != y) return x < y ? -1 : 1;
        }
        return 0;
    }
    if (fixed_size(a->type) > 0 && fixed_size(b->type) > 0) {
        double x = num_of(a), y = num_of(b);
        return (x > y) - (x < y);
    }
    int c = memcmp(a->data, b->data, a->len < b->len ? a->len : b->len);
    return c ? (c < 0 ? -1 : 1) : (a->len > b->len) - (a->len < b->len);
}

/* LIKE: % matches any run, _ any one unit. */
static int like(const W *s, int n, const W *p, int m)
{
    if (!m) return !n;
    if (*p == '%') {
        for (int i = 0; i <= n; i++) if (like(s + i, n - i, p + 1, m - 1)) return 1;
        return 0;
    }
    return n && (*p == '_' || *p == *s) && like(s + 1, n - 1, p + 1, m - 1);
}

static O *row_value(O *row, O *col)
{
    for (int i = 0; row && i < row->l[VALUES].n; i++) {
        O *v = row->l[VALUES].v[i];
        if (v->link[L_REF] == col || (v->link[L_REF] && weq(v->link[L_REF]->name, col->name))) return v;
    }
    return NULL;
}

static int eval_cond(O *cond, O *row)
{
    O *v = row_value(row, cond->link[L_REF]), *c = cond->l[VALUES].n ? cond->l[VALUES].v[0] : NULL;
    int op = cond->num & ~SQL_OP_NOT, r;
    int is_null = !v || !v->data;
    if (op & SQL_OP_ISNULL) r = is_null;
    else if (is_null || !c || !c->data) return 0;
    else if (op & SQL_OP_LIKE) r = is_text(v->type) && is_text(c->type) && like(v->data, v->len, c->data, c->len);
    else {
        int k = cmp_val(v, c);
        r = ((op & SQL_OP_EQUAL) && !k) || ((op & SQL_OP_SMALLER) && k < 0) || ((op & SQL_OP_GREATER) && k > 0);
    }
    return (cond->num & SQL_OP_NOT) ? !r : r;
}

static int eval_list(O *list, O *row)
{
    for (int i = 0; i < list->l[ITEMS].n; i++) if (!eval_cond(list->l[ITEMS].v[i], row)) return 0;
    return 1;
}

/* ---- engine functions: rows ---- */

void *dam_allocRow(void *hstmt) { return new_obj(hstmt, K_ROW); }
void *damex_allocRow(void *hstmt) { return new_obj(hstmt, K_ROW); }
void *dam_allocOutputRow(void *hstmt) { return new_obj(hstmt, K_ROW); }
void *dam_allocRowSet(void *hstmt) { return new_obj(hstmt, K_ROWSET); }

int dam_addValToRow(void *hstmt, void *hrow, void *hcol, int type, void *val, int len)
{ return add_to_row(hrow, 0, hcol, type, val, len); }
int dam_addColAliasValToRow(void *hstmt, void *hrow, void *halias, int type, void *val, int len)
{ return add_to_row(hrow, 1, halias, type, val, len); }
int damex_addColValToRow(void *hstmt, void *hrow, void *hcol, int type, void *val, int len)
{ return add_to_row(hrow, 2, hcol, type, val, len); }
int damex_addResValToRow(void *hstmt, void *hrow, int iResColNum, int type, void *val, int len)
{ return add_to_row(hrow, 3, (void *)(intptr_t)iResColNum, type, val, len); }
int dam_addCharValToRow(void *hstmt, void *hrow, void *hcol, int type, W *val, int len, int isAlias, int isEx, int isRes)
{ return add_to_row(hrow, isAlias ? 1 : isEx && isRes ? 3 : isEx ? 2 : 0, hcol, type, val, len); }

static int add_row(O *to, int slot, O *row)
{
    if (!to || !row || row->kind != K_ROW) return DAM_FAILURE;
    push(&to->l[slot], row);
    return DAM_SUCCESS;
}

int dam_addRowToTable(void *hstmt, void *hrow) { return add_row(hstmt, ROWS, hrow); }
int damex_addRowToTable(void *hstmt, void *hrow) { return add_row(hstmt, ROWS, hrow); }
int dam_addOutputRow(void *hstmt, void *hrow) { return add_row(hstmt, OUTROWS, hrow); }
int dam_addRowToRowSet(void *hrowset, void *hrow) { return add_row(hrowset, ITEMS, hrow); }

int dam_addJoinRowSet(void *hrowset, void *hrow)
{
    O *rs = hrowset, *row = hrow;
    if (!rs || rs->kind != K_ROWSET || !row) return DAM_FAILURE;
    push(&row->l[JOINS], rs);
    return DAM_SUCCESS;
}

void *dam_copyRow(void *hstmt, void *hrow) { return copy_row(hstmt, hrow); }
void dam_freeRow(void *hrow) { if (hrow) ((O *)hrow)->kind = K_FREED; }
void dam_freeRowSet(void *hrowset) { if (hrowset) ((O *)hrowset)->kind = K_FREED; }
void dam_freeVal(void *hval) { if (hval) ((O *)hval)->kind = K_FREED; }
void *dam_getInputRow(void *hstmt) { return hstmt ? ((O *)hstmt)->link[L_INPUT] : NULL; }

/* ---- columns ---- */

void *dam_getFirstCol(void *hstmt, int iColType) { return hstmt ? first(&((O *)hstmt)->l[COLS], iColType) : NULL; }
void *dam_getNextCol(void *hstmt) { return NEXT((O *)hstmt, COLS); }
void *dam_getColByNum(void *hstmt, int iColNum) { return hstmt ? by_num(&((O *)hstmt)->l[COLS], iColNum) : NULL; }
void *damex_getFirstCol(void *htable, int iColType) { return dam_getFirstCol(htable, iColType); }
void *damex_getNextCol(void *htable) { return dam_getNextCol(htable); }
void *damex_getColByNum(void *htable, int iColNum) { return dam_getColByNum(htable, iColNum); }
void *damex_getFirstColInList(void *hlist) { return FIRST((O *)hlist, ITEMS); }
void *damex_getNextColInList(void *hlist) { return NEXT((O *)hlist, ITEMS); }

int dam_compareCol(void *hcol1, void *hcol2)
{
    O *a = hcol1, *b = hcol2;
    return a && b && (a == b || (a->num == b->num && weq(a->name, b->name))) ? DAM_TRUE : DAM_FALSE;
}

/* A correlated column refers to a column of an outer query. */
int damex_isCorrelatedCol(void *hcol) { return hcol && ((O *)hcol)->link[L_REF] ? DAM_TRUE : DAM_FALSE; }

/* ---- search conditions ---- */

void *dam_getRestrictionList(void *hstmt, void *hcol)
{
    O *stmt = hstmt, *list = NULL;
    for (int i = 0; stmt && i < stmt->l[CONDLISTS].n; i++) {
        L *conds = &stmt->l[CONDLISTS].v[i]->l[ITEMS];
        for (int j = 0; j < conds->n; j++) {
            if (conds->v[j]->link[L_REF] != hcol) continue;
            if (!list) list = new_obj(stmt, K_CONDLIST);
            push(&list->l[ITEMS], conds->v[j]);
        }
    }
    return list;
}

void *dam_getFirstCond(void *hstmt, void *hlist) { return FIRST((O *)hlist, ITEMS); }
void *dam_getNextCond(void *hstmt, void *hlist) { return NEXT((O *)hlist, ITEMS); }
void *dam_getColInCond(void *hcond) { return hcond ? ((O *)hcond)->link[L_REF] : NULL; }
void *dam_getFirstCondList(void *hset) { return FIRST((O *)hset, ITEMS); }
void *dam_getNextCondList(void *hset) { return NEXT((O *)hset, ITEMS); }
void *dam_getFirstIndexCol(void *hindex) { return FIRST((O *)hindex, ITEMS); }
void *dam_getNextIndexCol(void *hindex) { return NEXT((O *)hindex, ITEMS); }

void *damex_getSetOfConditionLists(void *hquery, int iType) { return hquery ? by_num(&((O *)hquery)->l[SETS], iType) : NULL; }

int dam_freeSetOfConditionList(void *hset)
{
    if (!hset || ((O *)hset)->kind != K_SET) return DAM_FAILURE;
    ((O *)hset)->kind = K_FREED;
    return DAM_SUCCESS;
}

/* The statement's condition lists are alternatives: a row is a target when it meets every
 * condition of one of them, or when there are none. */
int dam_isTargetRow(void *hstmt, void *hrow)
{
    O *stmt = hstmt;
    if (!stmt || !stmt->l[CONDLISTS].n) return DAM_TRUE;
    for (int i = 0; i < stmt->l[CONDLISTS].n; i++) if (eval_list(stmt->l[CONDLISTS].v[i], hrow)) return DAM_TRUE;
    return DAM_FALSE;
}

int dam_isTargetRowForConditionList(void *hstmt, void *hrow, void *hlist)
{ return hlist && eval_list(hlist, hrow) ? DAM_TRUE : DAM_FALSE; }

/* ---- insert and update values ---- */

void *dam_getFirstInsertRow(void *hstmt) { return FIRST((O *)hstmt, INSERTS); }
void *dam_getNextInsertRow(void *hstmt) { return NEXT((O *)hstmt, INSERTS); }
void *damex_getFirstInsertRow(void *hrowlist) { return FIRST((O *)hrowlist, ITEMS); }
void *damex_getNextInsertRow(void *hrowlist) { return NEXT((O *)hrowlist, ITEMS); }

/* A walk of a row's values whose place is kept on the holder (a statement or a query). */
static O *first_value(O *holder, O *row)
{
    if (!holder) return NULL;
    holder->walk = row;
    return FIRST(row, VALUES);
}
static O *next_value(O *holder) { return holder ? NEXT(holder->walk, VALUES) : NULL; }

void *dam_getFirstValueSet(void *hstmt, void *hrow) { return first_value(hstmt, hrow); }
void *dam_getNextValueSet(void *hstmt) { return next_value(hstmt); }
void *dam_getColToSet(void *hrowelem) { return hrowelem ? ((O *)hrowelem)->link[L_REF] : NULL; }

/* The target row with the statement's SET values in place of its own. */
void *dam_getUpdateRow(void *hstmt, void *htargetrow)
{
    O *stmt = hstmt, *set = stmt ? stmt->link[L_UPDATE] : NULL, *row;
    if (!set || !htargetrow) return NULL;
    row = copy_row(stmt, htargetrow);
    for (int i = 0; i < set->l[VALUES].n; i++) {
        O *s = set->l[VALUES].v[i], *old = row_value(row, s->link[L_REF]);
        if (old) { old->type = s->type; old->len = s->len; old->data = s->data; }
        else add_val(row, VALUES, 0, s->link[L_REF], 0, s->type, s->data, s->len);
    }
    return row;
}
void *dam_getUpdateRowAsExp(void *hstmt) { return hstmt ? ((O *)hstmt)->link[L_UPDATE] : NULL; }

void *dam_getFirstValExp(void *hlist) { return FIRST((O *)hlist, ITEMS); }
void *dam_getNextValExp(void *hlist) { return NEXT((O *)hlist, ITEMS); }
void *damex_getFirstValExp(void *hlist) { return FIRST((O *)hlist, ITEMS); }
void *damex_getNextValExp(void *hlist) { return NEXT((O *)hlist, ITEMS); }

void *damex_getFirstInsertValueExp(void *hquery, void *hrow) { return first_value(hquery, hrow); }
void *damex_getNextInsertValueExp(void *hquery) { return next_value(hquery); }

int dam_getValueTypeOfExp(void *pMemTree, void *hlist, void *hexp) { return hexp ? ((O *)hexp)->type : XO_NULL_DATA; }

/* ---- the query tree ---- */

void *dam_getQuery(void *hstmt) { return hstmt ? ((O *)hstmt)->link[L_QUERY] : NULL; }
void *damex_getQuery(void *hstmt) { return dam_getQuery(hstmt); }
int damex_getQueryType(void *hquery) { return hquery ? ((O *)hquery)->num : 0; }
void *damex_getFirstTable(void *hquery) { return FIRST((O *)hquery, TABLES); }
void *damex_getNextTable(void *hquery) { return NEXT((O *)hquery, TABLES); }
void *damex_getTableByNum(void *hquery, int iTableNum) { return hquery ? by_num(&((O *)hquery)->l[TABLES], iTableNum) : NULL; }
/* A table that is a subquery refers to that query; it is handed back. */
void *damex_isTableSubQuery(void *htable) { return htable ? ((O *)htable)->link[L_REF] : NULL; }
void *damex_getParentQuery(void *hquery) { return hquery ? ((O *)hquery)->link[L_UP] : NULL; }
void *damex_getFirstCaseElem(void *hlist) { return FIRST((O *)hlist, ITEMS); }
void *damex_getNextCaseElem(void *hlist) { return NEXT((O *)hlist, ITEMS); }
void *damex_getFirstTableQueryVal(void *hquery) { return FIRST((O *)hquery, VALUES); }
void *damex_getNextTableQueryVal(void *hquery) { return NEXT((O *)hquery, VALUES); }
void *dam_getTableStmt(void *hstmt_outer, int iTableNum) { return hstmt_outer ? by_num(&((O *)hstmt_outer)->l[JOINS], iTableNum) : NULL; }
/* Each call gives the next join statement, null after the last; the call after that starts over. */
void *dam_getNextJoinStmt(void *hstmt_outer)
{
    O *o = NEXT((O *)hstmt_outer, JOINS);
    if (!o && hstmt_outer) ((O *)hstmt_outer)->l[JOINS].cur = 0;
    return o;
}
void *dam_getViewQuery(void *hstmt) { return hstmt ? ((O *)hstmt)->link[L_VIEW] : NULL; }

void *dam_getMemTree(void *hstmt)
{
    O *stmt = hstmt;
    if (stmt && !stmt->tree) stmt->tree = new_obj(stmt, K_TREE);
    return stmt ? stmt->tree : NULL;
}

/* ---- schema objects ---- */

/* Each kind's fields, as marker index and form: S a wide name, s another wide string, n a narrow
 * string, h a short, i an int. The value follows its 32-bit marker (-1 when unset); column
 * strings are reached through a 32-bit pointer, the others are inline. */
typedef struct { short marker; char form; } F;
static const F *fields_of(int kind)
{
    static const F table[] = { {6,'S'},{72,'S'},{138,'S'},{204,'s'},{270,'s'},{399,'s'},{528,'s'},{594,'s'},{0} };
    static const F column[] = { {6,'S'},{9,'S'},{12,'S'},{15,'S'},{18,'h'},{20,'s'},{23,'i'},{25,'i'},{27,'h'},{29,'h'},
                                {31,'h'},{33,'h'},{35,'s'},{38,'s'},{41,'h'},{43,'h'},{45,'s'},{0} };
    static const F stat[] = { {5,'S'},{71,'S'},{137,'S'},{203,'h'},{205,'s'},{271,'s'},{337,'h'},{339,'h'},{341,'s'},
                              {407,'n'},{409,'i'},{411,'i'},{413,'n'},{0} };
    static const F fkey[] = { {5,'S'},{71,'S'},{137,'S'},{203,'S'},{269,'S'},{335,'S'},{401,'S'},{467,'S'},{533,'h'},
                              {535,'h'},{537,'h'},{539,'s'},{605,'s'},{0} };
    static const F proc[] = { {6,'S'},{72,'S'},{138,'S'},{204,'i'},{206,'i'},{208,'i'},{210,'h'},{212,'s'},{341,'s'},{0} };
    static const F proccolumn[] = { {6,'S'},{72,'S'},{138,'S'},{204,'S'},{270,'h'},{272,'h'},{274,'s'},{340,'i'},
                                    {342,'i'},{344,'h'},{346,'h'},{348,'h'},{350,'s'},{479,'s'},{0} };
    static const F pkey[] = { {5,'S'},{71,'S'},{137,'S'},{203,'S'},{533,'h'},{605,'s'},{0} };
    static const F none[] = { {0} };
    switch (kind) {
    case 1: return table; case 2: return column; case 3: return stat; case 4: return fkey;
    case 5: return proc; case 6: return proccolumn; case 10: return pkey;
    }
    return none;
}

#define SCHEMAOBJ_SIZE 2944

void *dam_getSchemaObjectList(void *hstmt, int iType) { return hstmt ? by_num(&((O *)hstmt)->l[SCHEMA], iType) : NULL; }
void *dam_getFirstSchemaObjectW(void *hlist) { O *o = FIRST((O *)hlist, ITEMS); return o ? o->data : NULL; }
void *dam_getNextSchemaObjectW(void *hlist) { O *o = NEXT((O *)hlist, ITEMS); return o ? o->data : NULL; }

int dam_isSearchPatternObject(void *hsearchobj)
{
    char *b = hsearchobj;
    if (!b) return DAM_FALSE;
    for (const F *f = fields_of(*(int32_t *)b); f->marker; f++) {
        if (f->form != 'S' || *(int32_t *)(b + 4 * f->marker) == -1) continue;
        W *s = *(int32_t *)b == 2 ? (W *)(intptr_t)*(int32_t *)(b + 4 * f->marker + 4) : (W *)(b + 4 * f->marker + 4);
        for (; *s; s++) if (*s == '%' || *s == '_') return DAM_TRUE;
    }
    return DAM_FALSE;
}

/* ---- comments, provider values, requests ---- */

W *dam_getFirstCommentW(void *hstmt) { O *o = FIRST((O *)hstmt, COMMENTS); return o ? o->name : NULL; }
W *dam_getNextCommentW(void *hstmt) { O *o = NEXT((O *)hstmt, COMMENTS); return o ? o->name : NULL; }

void dam_setIP_hstmt(void *hstmt, void *ip) { if (hstmt) ((O *)hstmt)->ip = ip; }
void *dam_getIP_hstmt(void *hstmt) { return hstmt ? ((O *)hstmt)->ip : NULL; }

int dam_setIP_hcol(void *hstmt, void *hcol, void *ip)
{
    if (!hcol) return DAM_FAILURE;
    ((O *)hcol)->ip = ip;
    return DAM_SUCCESS;
}
void *dam_getIP_hcol(void *hstmt, void *hcol) { return hcol ? ((O *)hcol)->ip : NULL; }

int dam_setOption(int iOptionType, void *pObject, int iOption, int lValue)
{
    static const int kind_of[] = { 0, K_CONN, K_STMT, K_CONDLIST };
    O *o = pObject, *opt;
    if (iOptionType < DAM_CONN_OPTION || iOptionType > DAM_CONDLIST_OPTION || !o || o->kind != kind_of[iOptionType])
        return DAM_FAILURE;
    opt = by_num(&o->l[OPTIONS], iOption);
    if (!opt) { opt = new_obj(o, K_OPT); opt->num = iOption; push(&o->l[OPTIONS], opt); }
    opt->len = lValue;
    return DAM_SUCCESS;
}

/* DDL: create/drop table, index, view, user and role, grant, revoke, alter table. */
int dam_ip_ddl(void *hdbc, void *hstmt, int iStmtType, int *piNumResRows)
{
    O *stmt = hstmt;
    if (!stmt || iStmtType < 11 || iStmtType > 24 || iStmtType == 15) return DAM_FAILURE;
    stmt->ddl = iStmtType;
    if (piNumResRows) *piNumResRows = stmt->l[ROWS].n;
    return DAM_SUCCESS;
}

void dam_clearError(void *hdbc, void *hstmt)
{
    if (hdbc) ((O *)hdbc)->l[ERRORS].n = 0;
    if (hstmt) ((O *)hstmt)->l[ERRORS].n = 0;
}

/* The element type in the low byte, marked as an array. */
int xo_make_array_type(int iXoType) { return XO_TYPE_ARRAY | (iXoType & 0xFF); }

/* ---- the host's part ---- */

#define H(h) ((O *)(intptr_t)(h))
#define HANDLE(o) ((int)(intptr_t)(o))

/* A new object of the kind, added to parent's list slot when parent is given. */
int host_new(int parent, int slot, int kind, int num, int type, int usage, const W *name)
{
    O *o = new_obj(H(parent), kind);
    o->num = num;
    o->type = type;
    o->usage = usage;
    if (name) o->name = wdup(name, wlen(name));
    if (parent) push(&H(parent)->l[slot], o);
    return HANDLE(o);
}

/* Sets one of the single links (L_REF, L_UP, L_QUERY, ...). */
void host_link(int obj, int link, int target) { H(obj)->link[link] = H(target); }

/* A value for target (a column, or none) in parent's list slot; data as the engine takes it. */
int host_val(int parent, int slot, int target, int type, const void *data, int len)
{ return HANDLE(add_val(H(parent), slot, 0, H(target), 0, type, data, len)); }

/* A search object of the kind in the statement's list for schema type listType. Fields come in the
 * kind's field order as text, null for unset. */
int host_schema(int stmt, int listType, int kind, const W **values)
{
    O *list = by_num(&H(stmt)->l[SCHEMA], listType), *o;
    char *b = alloc(SCHEMAOBJ_SIZE);
    const F *fields = fields_of(kind);
    if (!list) { list = new_obj(H(stmt), K_LIST); list->num = listType; push(&H(stmt)->l[SCHEMA], list); }
    *(int32_t *)b = kind;
    for (int i = 0; fields[i].marker; i++) {
        const F *f = &fields[i];
        char *m = b + 4 * f->marker, *v = m + 4;
        const W *s = values[i];
        int room = (f[1].marker ? 4 * f[1].marker : SCHEMAOBJ_SIZE) - 4 * f->marker - 4; /* up to the next marker */
        int n = wlen(s), num = 0;
        *(int32_t *)m = s ? 0 : -1;
        if (!s) continue;
        for (int k = s[0] == '-'; k < n; k++) num = num * 10 + (s[k] - '0');
        if (s[0] == '-') num = -num;
        if (f->form == 'h') *(int16_t *)v = (int16_t)num;
        else if (f->form == 'i') *(int32_t *)v = num;
        else if (f->form == 'n') for (int k = 0; k < n && k < room - 1; k++) v[k] = (char)s[k];
        else if (kind == 2) *(int32_t *)v = (int32_t)(intptr_t)wdup(s, n);
        else memcpy(v, s, (n < room / 2 - 1 ? n : room / 2 - 1) * sizeof(W));
    }
    o = new_obj(list, K_SCHEMAOBJ);
    o->data = b;
    push(&list->l[ITEMS], o);
    return HANDLE(b);
}

int host_count(int obj, int slot) { return H(obj)->l[slot].n; }

/* 0: the kind, 1: the DDL statement type recorded on a statement. */
int host_get(int obj, int what) { return what ? H(obj)->ddl : H(obj)->kind; }

typedef struct { char *p; int n, size; } Out;

static void put(Out *o, const char *fmt, ...)
{
    va_list ap;
    va_start(ap, fmt);
    int k = vsnprintf(o->n < o->size ? o->p + o->n : NULL, o->n < o->size ? o->size - o->n : 0, fmt, ap);
    va_end(ap);
    o->n += k;
}

static void put_w(Out *o, const W *s, int n)
{
    for (int i = 0; i < n; i++) {
        unsigned c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n) c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        if (c < 0x80) put(o, "%c", c);
        else if (c < 0x800) put(o, "%c%c", 0xC0 | c >> 6, 0x80 | (c & 63));
        else if (c < 0x10000) put(o, "%c%c%c", 0xE0 | c >> 12, 0x80 | (c >> 6 & 63), 0x80 | (c & 63));
        else put(o, "%c%c%c%c", 0xF0 | c >> 18, 0x80 | (c >> 12 & 63), 0x80 | (c >> 6 & 63), 0x80 | (c & 63));
    }
}

/* A value: how it names its column, the column, its type and length, and the value itself. */
static void put_val(Out *o, O *v)
{
    static const char form[] = "caxr";
    put(o, "%c:", form[v->form]);
    if (v->form == 3) put(o, "%d", v->num);
    else if (v->link[L_REF]) put_w(o, v->link[L_REF]->name, wlen(v->link[L_REF]->name));
    put(o, "/%d/%d=", v->type, v->len);
    if (!v->data) { put(o, "NULL"); return; }
    switch (v->type) {
    case XO_TYPE_INTEGER: case XO_TYPE_SMALLINT: case XO_TYPE_TINYINT: case XO_TYPE_BIT:
        put(o, "%d", (int)num_of(v)); break;
    case XO_TYPE_BIGINT: put(o, "%lld", (long long)*(int64_t *)v->data); break;
    case XO_TYPE_REAL: case XO_TYPE_DOUBLE: put(o, "%.9g", num_of(v)); break;
    case XO_TYPE_TIMESTAMP: {
        int32_t *t = v->data; /* the month is stored zero-based; shown as the calendar month */
        put(o, "%d-%02d-%02d %02d:%02d:%02d.%09d", t[5], t[4] + 1, t[3], t[2], t[1], t[0], t[9]);
        break;
    }
    default:
        if (is_text(v->type)) put_w(o, v->data, v->len);
        else for (int i = 0; i < v->len; i++) put(o, "%02x", ((unsigned char *)v->data)[i]);
    }
}

static void put_obj(Out *o, O *x)
{
    switch (x->kind) {
    case K_FREED: put(o, "freed"); break;
    case K_VAL: put_val(o, x); break;
    case K_OPT: put(o, "%d=%d", x->num, x->len); break;
    case K_ROW:
        for (int i = 0; i < x->l[VALUES].n; i++) { if (i) put(o, "; "); put_val(o, x->l[VALUES].v[i]); }
        for (int i = 0; i < x->l[JOINS].n; i++) { put(o, " join{"); put_obj(o, x->l[JOINS].v[i]); put(o, "}"); }
        break;
    case K_ROWSET:
        for (int i = 0; i < x->l[ITEMS].n; i++) { if (i) put(o, " | "); put_obj(o, x->l[ITEMS].v[i]); }
        break;
    default: put_w(o, x->name, wlen(x->name));
    }
}

/* The text of obj (slot -1) or of each object in its list slot, a line each; returns its length. */
int host_text(int obj, int slot, char *buf, int size)
{
    Out o = { buf, 0, size };
    if (slot < 0) put_obj(&o, H(obj));
    else for (int i = 0; i < H(obj)->l[slot].n; i++) { put_obj(&o, H(obj)->l[slot].v[i]); put(&o, "\n"); }
    return o.n;
}
