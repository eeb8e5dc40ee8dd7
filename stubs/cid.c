/* Stand-in for cid.dll, the caller-ID device's library (Mono maps cid.dll here). Each ring is one
 * line "line,kind,number,time" appended to the file named by CID_DOSYA (default CallerID.txt in
 * the working directory); CidData hands over the oldest waiting line and takes it out of the
 * file, or "" when none waits. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/file.h>
#include <unistd.h>

static char line[512];

static const char *path(void)
{
    const char *p = getenv("CID_DOSYA");
    return p && *p ? p : "CallerID.txt";
}

const char *CidData(void)
{
    FILE *f = fopen(path(), "r+");
    char *rest;
    long size, used;

    line[0] = 0;
    if (!f) return line;
    flock(fileno(f), LOCK_EX);
    fseek(f, 0, SEEK_END);
    size = ftell(f);
    rewind(f);
    rest = malloc(size + 1);
    while (fgets(line, sizeof line, f) && strspn(line, " \r\n") == strlen(line)) line[0] = 0;
    used = ftell(f);
    size = fread(rest, 1, size - used, f);
    rewind(f);
    fwrite(rest, 1, size, f);
    fflush(f);
    ftruncate(fileno(f), size);
    flock(fileno(f), LOCK_UN);
    fclose(f);
    free(rest);
    line[strcspn(line, "\r\n")] = 0;
    return line;
}

char *CidStart(void)
{
    return strdup("OK");
}
