/* Stand-in for the network relay board of one door (a device: a plain stand-in, not a rebuild).
 * Usage: relayboard ADDRESS DEVICE_ID
 * Listens on ADDRESS, TCP port 6722, and keeps two relays, both released at start. Each packet
 * it receives is one command: "00" answers the two relay states (relay 1 first, "1" energised,
 * "0" released); "11"/"12" energise relay 1/2, "11:N"/"12:N" also release it again N seconds
 * later; "21"/"22" release relay 1/2. "ID" is no relay command: it is the request of the
 * DevConfig stand-in, answered with DEVICE_ID. Nothing else is answered. Every command with the
 * relays' states, and each connection that closes, is printed. */
#include <arpa/inet.h>
#include <poll.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

#define MAX_CONN 16

int main(int argc, char **argv)
{
    if (argc != 3) {
        fprintf(stderr, "usage: %s ADDRESS DEVICE_ID\n", argv[0]);
        return 2;
    }
    int relay[2] = {0, 0};
    time_t release_at[2] = {0, 0};
    struct sockaddr_in addr = {0};
    addr.sin_family = AF_INET;
    addr.sin_port = htons(6722);
    if (inet_pton(AF_INET, argv[1], &addr.sin_addr) != 1) {
        fprintf(stderr, "bad address: %s\n", argv[1]);
        return 2;
    }
    int one = 1;
    struct pollfd fds[MAX_CONN + 1];
    fds[0].fd = socket(AF_INET, SOCK_STREAM, 0);
    fds[0].events = POLLIN;
    setsockopt(fds[0].fd, SOL_SOCKET, SO_REUSEADDR, &one, sizeof one);
    if (bind(fds[0].fd, (struct sockaddr *)&addr, sizeof addr) < 0 || listen(fds[0].fd, 8) < 0) {
        perror("listen");
        return 1;
    }
    int n = 1;
    printf("relay board %s:6722, device ID %s, relays 00\n", argv[1], argv[2]);
    fflush(stdout);
    for (;;) {
        poll(fds, n, 100);
        for (int r = 0; r < 2; r++)
            if (release_at[r] && time(NULL) >= release_at[r]) {
                relay[r] = 0;
                release_at[r] = 0;
                printf("relay %d released after its delay, relays %d%d\n", r + 1, relay[0], relay[1]);
            }
        if ((fds[0].revents & POLLIN) && n <= MAX_CONN) {
            fds[n].fd = accept(fds[0].fd, NULL, NULL);
            fds[n].events = POLLIN;
            fds[n++].revents = 0;
        }
        for (int i = 1; i < n; i++) {
            if (!(fds[i].revents & (POLLIN | POLLHUP | POLLERR)))
                continue;
            char cmd[64];
            ssize_t len = recv(fds[i].fd, cmd, sizeof cmd - 1, 0);
            if (len <= 0) {
                printf("connection closed\n");
                close(fds[i].fd);
                fds[i--] = fds[--n];
                continue;
            }
            cmd[len] = '\0';
            cmd[strcspn(cmd, "\r\n")] = '\0';
            char reply[64] = "";
            if (strcmp(cmd, "00") == 0)
                snprintf(reply, sizeof reply, "%d%d", relay[0], relay[1]);
            else if (strcmp(cmd, "ID") == 0)
                snprintf(reply, sizeof reply, "%s", argv[2]);
            else if ((cmd[0] == '1' || cmd[0] == '2') && (cmd[1] == '1' || cmd[1] == '2')
                     && (cmd[2] == '\0' || cmd[2] == ':')) {
                int r = cmd[1] - '1';
                relay[r] = cmd[0] == '1';
                release_at[r] = relay[r] && cmd[2] == ':' ? time(NULL) + atoi(cmd + 3) : 0;
            }
            if (reply[0])
                send(fds[i].fd, reply, strlen(reply), 0);
            printf("got \"%s\", relays %d%d\n", cmd, relay[0], relay[1]);
        }
        fflush(stdout);
    }
}
