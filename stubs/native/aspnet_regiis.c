/* Stand-in for ASP.NET's aspnet_regiis.exe: instead of registering ASP.NET with IIS, it appends
   the arguments it was given to aspnet_regiis.log in the stand-ins' state folder (STUBS_STATE,
   else stubs-state in the temp folder). */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

int main(int argc, char **argv)
{
	char path[4096];
	const char *root = getenv("STUBS_STATE");
	const char *temp = getenv("TMPDIR");
	if (root != NULL && *root != '\0')
		snprintf(path, sizeof path, "%s", root);
	else
		snprintf(path, sizeof path, "%s/stubs-state", temp != NULL && *temp != '\0' ? temp : "/tmp");
	mkdir(path, 0777);
	snprintf(path + strlen(path), sizeof path - strlen(path), "/aspnet_regiis.log");
	FILE *log = fopen(path, "a");
	if (log == NULL)
		return 1;
	for (int i = 1; i < argc; i++)
		fprintf(log, i > 1 ? " %s" : "%s", argv[i]);
	fprintf(log, "\n");
	fclose(log);
	return 0;
}
