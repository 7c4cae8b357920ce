/* Stand-in for the game's dedicated server, which cannot be had here. Built natively as
 * Swat4DedicatedServer.exe and Swat4XDedicatedServer.exe, so that the process goes by that
 * name. Started, it writes <its own name>.log beside itself with the lines of a server that
 * loaded a map, then stays up until it is killed. */
#include <stdio.h>
#include <string.h>
#include <unistd.h>

int main(void)
{
    char path[4096];
    ssize_t len = readlink("/proc/self/exe", path, sizeof(path) - 5);
    if (len <= 0)
        return 1;
    path[len] = '\0';

    char *ext = strrchr(path, '.');
    if (ext != NULL && strchr(ext, '/') == NULL)
        *ext = '\0';
    strcat(path, ".log");

    FILE *log = fopen(path, "w");
    if (log == NULL)
        return 1;
    fprintf(log, "Log: Log file open\n");
    fprintf(log, "Init: Game engine initialized\n");
    fprintf(log, "Log: Beginning level load: 'SP-Hotel.s4m'\n");
    fprintf(log, "Log: Finished level load in 0.50 seconds\n");
    fclose(log);

    for (;;)
        pause();
}
