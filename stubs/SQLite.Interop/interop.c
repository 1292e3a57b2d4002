/* Stand-in for SQLite.Interop.dll, the native half of System.Data.SQLite 1.0.111, which ships for x86/x64 only:
   the *_interop functions that the site reaches, over the system's libsqlite3 (the plain sqlite3_* come from it). */
#include <sqlite3.h>
#include <string.h>

int sqlite3_open_interop(const char *name, const char *vfs, int flags, int extFuncs, sqlite3 **db)
{
    return sqlite3_open_v2(name, db, flags, vfs);
}

int sqlite3_close_interop(sqlite3 *db)
{
    return sqlite3_close_v2(db);
}

int sqlite3_prepare_interop(sqlite3 *db, const char *sql, int nBytes, sqlite3_stmt **s, const char **remain, int *nRemain)
{
    int rc = sqlite3_prepare_v2(db, sql, nBytes, s, remain);
    *nRemain = *remain ? strlen(*remain) : 0;
    return rc;
}

int sqlite3_finalize_interop(sqlite3_stmt *s)
{
    return sqlite3_finalize(s);
}

int sqlite3_reset_interop(sqlite3_stmt *s)
{
    return sqlite3_reset(s);
}

int sqlite3_changes_interop(sqlite3 *db)
{
    return sqlite3_changes(db);
}

const char *sqlite3_errmsg_interop(sqlite3 *db, int *len)
{
    const char *t = sqlite3_errmsg(db);
    *len = strlen(t);
    return t;
}

#define TEXT(name, call) \
    const char *sqlite3_##name##_interop(sqlite3_stmt *s, int i, int *len) \
    { \
        const char *t = call(s, i); \
        *len = t ? strlen(t) : 0; \
        return t; \
    }
TEXT(column_name, sqlite3_column_name)
TEXT(column_decltype, sqlite3_column_decltype)
TEXT(column_text, (const char *)sqlite3_column_text)
TEXT(bind_parameter_name, sqlite3_bind_parameter_name)
