/*
 * Stand-in for the Windows Internet API (wininet.dll) that SysSettingControl imports:
 * InternetGetConnectedState only. Built as libwinInet.so, which Mono loads for
 * DllImport("winInet.dll") from LD_LIBRARY_PATH or the exe folder:
 *   gcc -shared -fPIC -o libwinInet.so wininet.c
 * Connected (TRUE, INTERNET_CONNECTION_LAN) while a network interface other than loopback is up.
 */
#include <ifaddrs.h>
#include <net/if.h>

#define INTERNET_CONNECTION_LAN 0x02

int InternetGetConnectedState(int *flags, int reserved)
{
    struct ifaddrs *list, *a;
    int up = 0;
    if (getifaddrs(&list) != 0)
        return 0;
    for (a = list; a != 0; a = a->ifa_next)
        if ((a->ifa_flags & IFF_UP) && (a->ifa_flags & IFF_RUNNING) && !(a->ifa_flags & IFF_LOOPBACK))
            up = 1;
    freeifaddrs(list);
    if (flags != 0)
        *flags = up ? INTERNET_CONNECTION_LAN : 0;
    return up;
}
