/* Stand-in for the media control's native setup library AxisMediaControl.dll: InstallMe appends
   its parameters to InstallMe.log in the current directory instead of installing the control. */
#include <stdio.h>

unsigned int InstallMe(unsigned int theHWnd, unsigned int theInstance, const char *theParams, int theCmdShow)
{
	FILE *log = fopen("InstallMe.log", "a");
	if (log == NULL)
		return 1;
	fprintf(log, "%u %u %s %d\n", theHWnd, theInstance, theParams, theCmdShow);
	fclose(log);
	return 0;
}
