/*
 * Stand-in for PeldetroUtil.dll, the native utility library that MelmeNex calls, which can't be
 * had here. Built by gcc into stubs/bin/libPeldetroUtil.so, which Mono loads for
 * DllImport("PeldetroUtil.dll") when stubs/bin is on LD_LIBRARY_PATH.
 *
 * There is no hardware here: the hardware defaults are the text of the environment variable
 * PELDETRO_HW_DEFAULTS (empty when unset).
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define DEFAULTS_BUFFER_INTS 128
#define ENV_REQUEST "GETDHTENV "

/* The variable that the last "GETDHTENV <name>" line asked for; empty when none is pending. */
static char requested_variable[256];

/* Writes the line to the debug log; a "GETDHTENV <name>" line also asks for that variable. */
void LogDebugString(const char *line)
{
    fprintf(stderr, "%s\n", line);
    if (strncmp(line, ENV_REQUEST, strlen(ENV_REQUEST)) == 0)
        snprintf(requested_variable, sizeof requested_variable, "%s", line + strlen(ENV_REQUEST));
}

/*
 * Fills the caller's 128-int buffer, one character an int, 0-terminated: the requested
 * variable's value when one was asked for (answered once), else the hardware defaults.
 */
void GetHardwareDefaults(int *buffer)
{
    const char *text = getenv(requested_variable[0] ? requested_variable : "PELDETRO_HW_DEFAULTS");
    int i;

    requested_variable[0] = '\0';
    if (text == NULL)
        text = "";
    for (i = 0; i < DEFAULTS_BUFFER_INTS - 1 && text[i] != '\0'; i++)
        buffer[i] = (unsigned char)text[i];
    buffer[i] = 0;
}
