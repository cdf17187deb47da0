/*
 * Stand-in for Windows' user32.dll under Mono, built as libuser32.so beside the program, which
 * Mono loads for "user32.dll". It holds the one function the program calls: the registration is
 * accepted with a non-zero handle, and no device message ever arrives from it.
 */
#include <stdint.h>

static uintptr_t next_handle = 1;

void *RegisterDeviceNotification(void *recipient, void *filter, int flags)
{
    (void)recipient;
    (void)filter;
    (void)flags;
    return (void *)next_handle++;
}
