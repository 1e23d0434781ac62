/* Stand-in for the relay board maker's DevConfig.dll (libDevConfig.so under Mono), with only the
 * two calls the program makes. ReadDeviceCfg asks the board at that address (TCP port 6722) for
 * its device ID with the stand-in board's own "ID" request; GetDeviceId hands that ID on. */
#include <arpa/inet.h>
#include <string.h>
#include <sys/time.h>
#include <unistd.h>

static char device_id[100];

short ReadDeviceCfg(const char *ip)
{
    struct sockaddr_in addr = {0};
    struct timeval timeout = {2, 0};
    ssize_t len = -1;
    device_id[0] = '\0';
    addr.sin_family = AF_INET;
    addr.sin_port = htons(6722);
    if (ip == NULL || inet_pton(AF_INET, ip, &addr.sin_addr) != 1)
        return 0;
    int fd = socket(AF_INET, SOCK_STREAM, 0);
    setsockopt(fd, SOL_SOCKET, SO_RCVTIMEO, &timeout, sizeof timeout);
    if (connect(fd, (struct sockaddr *)&addr, sizeof addr) == 0 && send(fd, "ID", 2, 0) == 2)
        len = recv(fd, device_id, sizeof device_id - 1, 0);
    close(fd);
    device_id[len > 0 ? len : 0] = '\0';
    return len > 0;
}

short GetDeviceId(char *buffer, short length)
{
    if (device_id[0] == '\0' || length <= 0)
        return 0;
    strncpy(buffer, device_id, length - 1);
    buffer[length - 1] = '\0';
    return 1;
}
