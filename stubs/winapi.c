/*
 * Stand-in for the two Windows calls that the program makes: GetTickCount (Kernel32.dll,
 * frmDoLesson) and PlaySound (winmm.dll, clsSound). The build compiles it into libwinapi.so
 * beside DatiExpert.exe, and the <dllmap> lines of App.config point both DLL names at it.
 */
#include <stdio.h>
#include <time.h>

/* Milliseconds from a monotonic clock, wrapping like the Windows counter. */
unsigned int GetTickCount(void)
{
    struct timespec objTime;
    clock_gettime(CLOCK_MONOTONIC, &objTime);
    return (unsigned int)(objTime.tv_sec * 1000ULL + objTime.tv_nsec / 1000000);
}

/* There is no sound device here: the name of the file asked for goes to standard error. */
int PlaySound(const char *PstrName, int PintModule, int PintFlags)
{
    fprintf(stderr, "PlaySound: %s\n", PstrName ? PstrName : "");
    return 1;
}
