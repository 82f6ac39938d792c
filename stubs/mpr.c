/*
 * Stand-in for mpr.dll (Windows networking): WNetGetUniversalName, which
 * CyraVan.Utils.MappedDrive.GetUNCPath calls to turn a path on a mapped drive
 * into its UNC form. Linux has no mapped drives, so the mapping comes from the
 * environment setting MPR_STUB_DRIVES, e.g. "Z:=\\host\share;Y:=\\other\docs".
 * Only UNIVERSAL_NAME_INFO (level 1) is written: a pointer to the name,
 * followed by the name itself in the same buffer.
 */
#include <stdlib.h>
#include <string.h>
#include <ctype.h>

#define NO_ERROR 0
#define ERROR_MORE_DATA 234
#define ERROR_NOT_CONNECTED 2250

/* Copies the share mapped to drive letter `drive` into out (size n); 0 if none. */
static int find_share(char drive, char *out, size_t n)
{
	const char *p = getenv("MPR_STUB_DRIVES");
	while (p && *p) {
		const char *end = strchr(p, ';');
		size_t len = end ? (size_t)(end - p) : strlen(p);
		if (len > 3 && p[1] == ':' && p[2] == '=' && toupper((unsigned char)p[0]) == toupper((unsigned char)drive)) {
			len -= 3;
			if (len >= n)
				len = n - 1;
			memcpy(out, p + 3, len);
			out[len] = '\0';
			return 1;
		}
		p = end ? end + 1 : NULL;
	}
	return 0;
}

int WNetGetUniversalName(const char *lpLocalPath, int dwInfoLevel, void *lpBuffer, int *lpBufferSize)
{
	char share[1024];
	size_t need;
	char *name;
	(void)dwInfoLevel;

	if (!lpLocalPath || strlen(lpLocalPath) < 2 || lpLocalPath[1] != ':'
			|| !find_share(lpLocalPath[0], share, sizeof share))
		return ERROR_NOT_CONNECTED;

	need = sizeof(char *) + strlen(share) + strlen(lpLocalPath + 2) + 1;
	if ((size_t)*lpBufferSize < need) {
		*lpBufferSize = (int)need;
		return ERROR_MORE_DATA;
	}
	name = (char *)lpBuffer + sizeof(char *);
	strcpy(name, share);
	strcat(name, lpLocalPath + 2);
	*(char **)lpBuffer = name;
	return NO_ERROR;
}
