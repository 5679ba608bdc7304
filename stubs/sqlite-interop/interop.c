/* Stand-in for the native SQLite.Interop.dll of System.Data.SQLite 1.0.115.5, for machines where the
 * package ships none (aarch64). It forwards to Debian's libsqlite3, and holds only the entry points that
 * the data jobs reach. The managed side imports each one under a hashed name, fixed for 1.0.115.5; the
 * comment beside each name is the managed method that imports it.
 * Build: gcc -shared -fPIC -O2 -o SQLite.Interop.dll interop.c -lsqlite3 */
#include <sqlite3.h>
#include <stdint.h>
#include <string.h>

#define TEXT(p, len) (*(len) = (p) ? (int)strlen(p) : 0, (p))
#define PASS(ret, hash, params, call) ret hash params { return call; }

/* The EF6 provider's INSERT for a store-generated key asks last_rows_affected(). */
static void last_rows_affected(sqlite3_context *ctx, int argc, sqlite3_value **argv)
{
    sqlite3_result_int(ctx, sqlite3_changes(sqlite3_context_db_handle(ctx)));
}

/* sqlite3_config_none, _int, _log: variadic in C, so the arguments are passed on by the option. */
int SIa069da76968b7553(int op, intptr_t a, intptr_t b)
{
    if (op == SQLITE_CONFIG_LOG) return sqlite3_config(op, (void *)a, (void *)b);
    return sqlite3_config(op, (int)a);
}

/* sqlite3_open_interop */
int SIfcfad09d1b0a60ec(const char *file, const char *vfs, int flags, int extFuncs, sqlite3 **db)
{
    int rc = sqlite3_open_v2(file, db, flags, vfs);
    if (rc == SQLITE_OK)
        rc = sqlite3_create_function(*db, "last_rows_affected", 0, SQLITE_UTF8, 0, last_rows_affected, 0, 0);
    return rc;
}

/* sqlite3_prepare_interop */
int SIdca7c218fe9393fb(sqlite3 *db, const char *sql, int nBytes, sqlite3_stmt **stmt, const char **tail, int *nTail)
{
    int rc = sqlite3_prepare_v2(db, sql, nBytes, stmt, tail);
    *nTail = *tail ? nBytes - (int)(*tail - sql) : 0;
    return rc;
}

/* sqlite3_bind_text: the managed bytes live only for the call, so SQLite takes a copy. */
int SI2bc16556d60ccfcd(sqlite3_stmt *s, int i, const char *v, int n, void *reserved)
{
    return sqlite3_bind_text(s, i, v, n, SQLITE_TRANSIENT);
}

/* sqlite3_column_text_interop */
const char *SIe2cb515ade8c0235(sqlite3_stmt *s, int i, int *len)
{
    const char *p = (const char *)sqlite3_column_text(s, i);
    *len = sqlite3_column_bytes(s, i);
    return p;
}

PASS(const char *, SIa9b758d3ae2e9aea, (sqlite3_stmt *s, int i, int *len), TEXT(sqlite3_bind_parameter_name(s, i), len)) /* sqlite3_bind_parameter_name_interop */
PASS(const char *, SI64119fb980b7e962, (sqlite3_stmt *s, int i, int *len), TEXT(sqlite3_column_name(s, i), len)) /* sqlite3_column_name_interop */
PASS(const char *, SI8dd2c969f2a6a31e, (sqlite3_stmt *s, int i, int *len), TEXT(sqlite3_column_decltype(s, i), len)) /* sqlite3_column_decltype_interop */
PASS(const char *, SI9bf461db9bf83c22, (sqlite3 *db, int *len), TEXT(sqlite3_errmsg(db), len)) /* sqlite3_errmsg_interop */
PASS(int, SI6e6c544c028b2de9, (sqlite3 *db), sqlite3_changes(db)) /* sqlite3_changes_interop */
PASS(int, SI7a4943591207dd14, (sqlite3_stmt *s), sqlite3_reset(s)) /* sqlite3_reset_interop */
PASS(int, SIdbbe1b52f304f379, (sqlite3_stmt *s), sqlite3_finalize(s)) /* sqlite3_finalize_interop */
PASS(int, SIa1d7e21a548b910c, (sqlite3 *db), sqlite3_close_v2(db)) /* sqlite3_close_interop */
PASS(int, SI8e33e5864c547f3f, (sqlite3 *db, int ms), sqlite3_busy_timeout(db, ms)) /* sqlite3_busy_timeout */
PASS(int, SI31a566678d8c54ab, (sqlite3_stmt *s), sqlite3_bind_parameter_count(s)) /* sqlite3_bind_parameter_count */
PASS(int, SIf8ee6276be88ce12, (sqlite3_stmt *s), sqlite3_column_count(s)) /* sqlite3_column_count */
PASS(int, SI9c6d7cd7b7d38055, (sqlite3_stmt *s), sqlite3_step(s)) /* sqlite3_step */
PASS(int, SI00b5de0dbe05adc8, (void), sqlite3_libversion_number()) /* sqlite3_libversion_number */
PASS(int, SIb4089165600bb7f5, (sqlite3_stmt *s), sqlite3_stmt_readonly(s)) /* sqlite3_stmt_readonly */
PASS(int, SIde347320a2d725fa, (sqlite3_stmt *s, int i, int v), sqlite3_bind_int(s, i, v)) /* sqlite3_bind_int */
PASS(int, SI46481015c7f49c68, (sqlite3_stmt *s, int i, sqlite3_int64 v), sqlite3_bind_int64(s, i, v)) /* sqlite3_bind_int64 */
PASS(int, SI4983499b64278231, (sqlite3_stmt *s, int i), sqlite3_column_type(s, i)) /* sqlite3_column_type */
PASS(int, SIbff6307869d58daf, (sqlite3_stmt *s, int i), sqlite3_column_int(s, i)) /* sqlite3_column_int */
PASS(sqlite3_int64, SIf8364af380546f2d, (sqlite3_stmt *s, int i), sqlite3_column_int64(s, i)) /* sqlite3_column_int64 */
PASS(int, SI3d45b939740dff51, (sqlite3 *db), sqlite3_get_autocommit(db)) /* sqlite3_get_autocommit */
PASS(void *, SIea4313bfab0cfe57, (sqlite3 *db, void (*f)(void *), void *u), sqlite3_rollback_hook(db, f, u)) /* sqlite3_rollback_hook */
PASS(void *, SIfd52d1389825aac4, (sqlite3 *db, int (*f)(void *), void *u), sqlite3_commit_hook(db, f, u)) /* sqlite3_commit_hook */
PASS(void *, SI546abd8b90c0f48d, (sqlite3 *db, void (*f)(void *, int, const char *, const char *, sqlite3_int64), void *u), sqlite3_update_hook(db, f, u)) /* sqlite3_update_hook */
PASS(int, SI3f8b1cdb4dc92eff, (sqlite3 *db, unsigned m, int (*f)(unsigned, void *, void *, void *), void *u), sqlite3_trace_v2(db, m, f, u)) /* sqlite3_trace_v2 */
PASS(int, SI2c7820fd77bf7594, (sqlite3 *db, int (*f)(void *, int, const char *, const char *, const char *, const char *), void *u), sqlite3_set_authorizer(db, f, u)) /* sqlite3_set_authorizer */
PASS(int, SI4ceb9ee614df7639, (sqlite3 *db, int (*f)(void *, int), void *u), sqlite3_busy_handler(db, f, u)) /* sqlite3_busy_handler */
PASS(const char *, SIdfd4d81e1791b463, (int rc), sqlite3_errstr(rc)) /* sqlite3_errstr */

/* sqlite3_progress_handler */
void SI0a8f1a0337a9feb7(sqlite3 *db, int ops, int (*f)(void *), void *u)
{
    sqlite3_progress_handler(db, ops, f, u);
}
