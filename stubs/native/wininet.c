/* Stand-in for wininet.dll's InternetGetConnectedState (DorroVio.Util.InternetCheck), built as
   libwininet.so, which Mono loads for DllImport("wininet.dll") when its folder is on LD_LIBRARY_PATH.
   It answers connected when this machine has a network interface other than loopback that is up
   and running with an IPv4 or IPv6 address. The caller passes its flags as an int by value and never
   reads them back, so the first argument is taken as that int and left alone. */
#include <ifaddrs.h>
#include <net/if.h>
#include <sys/socket.h>

int InternetGetConnectedState(int flags, int reserved)
{
    struct ifaddrs *list, *a;
    int connected = 0;
    (void)flags; (void)reserved;
    if (getifaddrs(&list) != 0) return 0;
    for (a = list; a; a = a->ifa_next) {
        if (!a->ifa_addr || (a->ifa_flags & IFF_LOOPBACK)) continue;
        if (!(a->ifa_flags & IFF_UP) || !(a->ifa_flags & IFF_RUNNING)) continue;
        if (a->ifa_addr->sa_family == AF_INET || a->ifa_addr->sa_family == AF_INET6) { connected = 1; break; }
    }
    freeifaddrs(list);
    return connected;
}
