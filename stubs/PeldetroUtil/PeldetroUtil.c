/*
 * Stand-in for PeldetroUtil.dll, the native utility library that MelmeNex calls, which can't be
 * had here. Built by gcc into stubs/bin/libPeldetroUtil.so, which Mono loads for
 * DllImport("PeldetroUtil.dll") when stubs/bin is on LD_LIBRARY_PATH.
 *
 * There is no hardware here: the hardware defaults are the text of the environment variable
 * PELDETRO_HW_DEFAULTS (empty when unset).
 */
#include <iconv.h>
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
 * Fills the caller's 128-int buffer, one UTF-16 code unit of the UTF-8 text an int (a character
 * outside the BMP takes a surrogate pair, or is left out when both don't fit; a byte that isn't
 * UTF-8 ends the text), 0-terminated: the requested variable's value when one was asked for
 * (answered once), else the hardware defaults.
 */
void GetHardwareDefaults(int *buffer)
{
    char *text = getenv(requested_variable[0] ? requested_variable : "PELDETRO_HW_DEFAULTS");
    unsigned short units[DEFAULTS_BUFFER_INTS - 1];
    char *out = (char *)units;
    size_t text_left = text ? strlen(text) : 0, out_left = sizeof units;
    iconv_t utf8_to_utf16 = iconv_open("UTF-16LE", "UTF-8");
    int i;

    requested_variable[0] = '\0';
    iconv(utf8_to_utf16, &text, &text_left, &out, &out_left);
    iconv_close(utf8_to_utf16);
    for (i = 0; i < (int)(out - (char *)units) / 2; i++)
        buffer[i] = units[i];
    buffer[i] = 0;
}
