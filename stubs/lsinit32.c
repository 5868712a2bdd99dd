/*
 * Stand-in for lsinit32.dll, the native setup library that Interface/LSInitAPI.cs loads. The real
 * library is Windows-only and can't be had here. This one does the same setup work on a plain
 * text trusted storage: the file lsinit.dat in the current directory, one line for each system
 * set up. It checks no licence. The return codes are those of Constants/ConstantInit.cs.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define ERR_KEY_INFO_SUCCESS 0u
#define ERR_INVALID_INPUT 1u
#define ERR_INIT_INFO_EXISTS 8u
#define ERR_INIT_FILE_OPEN_FAIL 2048u
#define ERR_INIT_FILE_WRITE_FAIL 4096u
#define ERR_NORESOURCES 2097152u

static const char STORE[] = "lsinit.dat";

/* Adds entry as one line of the store, unless the store already holds that line. */
static unsigned int record(const char *entry)
{
    FILE *store = fopen(STORE, "a+");
    char *line = NULL;
    size_t size = 0;
    ssize_t length;
    int written;

    if (store == NULL)
        return ERR_INIT_FILE_OPEN_FAIL;
    rewind(store);
    while ((length = getline(&line, &size, store)) != -1)
    {
        if (length > 0 && line[length - 1] == '\n')
            line[length - 1] = '\0';
        if (strcmp(line, entry) == 0)
        {
            free(line);
            fclose(store);
            return ERR_INIT_INFO_EXISTS;
        }
    }
    free(line);
    written = fprintf(store, "%s\n", entry) >= 0;
    if (fclose(store) != 0 || !written)
        return ERR_INIT_FILE_WRITE_FAIL;
    return ERR_KEY_INFO_SUCCESS;
}

unsigned int sntlInitStandaloneSystem(const char *GUID, const char *featN, const char *featV)
{
    char *entry;
    unsigned int result;

    if (GUID == NULL || featN == NULL || featV == NULL || !*GUID || !*featN || !*featV)
        return ERR_INVALID_INPUT;
    entry = malloc(strlen("standalone") + strlen(GUID) + strlen(featN) + strlen(featV) + 4);
    if (entry == NULL)
        return ERR_NORESOURCES;
    sprintf(entry, "standalone\t%s\t%s\t%s", GUID, featN, featV);
    result = record(entry);
    free(entry);
    return result;
}

unsigned int sntlInitNetworkSystem(void)
{
    return record("network");
}
