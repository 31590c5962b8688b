/* Stands in for Windows' user32 FindWindow, which AIC uses to see whether the sim's window is
 * open. Mono loads this library for "User32.dll" (see the dllmap in the exe's config).
 * A window is open while its title is a line of windows.txt in the stand-in folder: the path in
 * AIC_STANDINS, or the folder "standins" beside this library (that is, beside the exe). */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* Returns the title's line number in windows.txt (counting from 1), or 0 when it is not there.
 * The class name is not looked at. */
int FindWindow(const char *className, const char *windowName)
{
    char path[4096];
    char line[1024];
    const char *folder = getenv("AIC_STANDINS");
    int number = 0;
    int found = 0;
    FILE *file;

    if (windowName == NULL)
        return 0;

    if (folder != NULL && folder[0] != '\0')
    {
        snprintf(path, sizeof path, "%s/windows.txt", folder);
    }
    else
    {
        Dl_info info;
        char *slash;
        if (dladdr((void *)FindWindow, &info) == 0 || info.dli_fname == NULL)
            return 0;
        snprintf(path, sizeof path, "%s", info.dli_fname);
        slash = strrchr(path, '/');
        if (slash == NULL)
            return 0;
        snprintf(slash + 1, sizeof path - (slash + 1 - path), "standins/windows.txt");
    }

    file = fopen(path, "r");
    if (file == NULL)
        return 0;

    while (fgets(line, sizeof line, file) != NULL)
    {
        number++;
        line[strcspn(line, "\r\n")] = '\0';
        if (strcmp(line, windowName) == 0)
        {
            found = number;
            break;
        }
    }
    fclose(file);
    return found;
}
