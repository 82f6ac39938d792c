/*
 * Stand-in for WIAgentLogFileU.dll, the native agent log library that Dorvevia.QTP.Utils.Log
 * imports by ordinal: entry point #1 is LogInit, #2 is LogWrite. The two functions are exported
 * under the symbol names "#1" and "#2", which is what Mono looks up for those entry points.
 * LogInit takes the log file's path from the environment setting WIAGENTLOG_FILE; LogWrite
 * appends one line to it: level, file, line number and text, separated by tabs.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

int LogInit(void) __asm__("\"#1\"");
int LogWrite(int level, const char *file, int line, const char *text) __asm__("\"#2\"");

static char *log_path;

int LogInit(void)
{
	const char *path = getenv("WIAGENTLOG_FILE");

	free(log_path);
	log_path = (path && *path) ? strdup(path) : NULL;
	return 1;
}

int LogWrite(int level, const char *file, int line, const char *text)
{
	FILE *f;
	int ok;

	if (!log_path || !(f = fopen(log_path, "a")))
		return 0;
	ok = fprintf(f, "%d\t%s\t%d\t%s\n", level, file ? file : "", line, text ? text : "") > 0;
	return (fclose(f) == 0) && ok;
}
