/* Stand-in for the product's programs TraybarMenu.exe, VideoMain.exe and VideoAdmin.exe (this one
   source built under each name): it runs until it is closed. */
#include <unistd.h>

int main(void)
{
	for (;;)
		pause();
}
