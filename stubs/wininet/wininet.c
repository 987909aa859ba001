/* Stand-in for wininet.dll's InternetCheckConnection on Linux (Mono maps wininet.dll here with a
 * <dllmap> in OptionsApp's config). It answers whether the URL's host, or the proxy named in
 * http_proxy when one is set, accepts a TCP connection within a few seconds. Flags are ignored.
 * Built into libwininet.so by stubs/wininet/wininet.targets: gcc -shared -fPIC -o libwininet.so wininet.c */
#include <string.h>
#include <stdlib.h>
#include <unistd.h>
#include <fcntl.h>
#include <errno.h>
#include <netdb.h>
#include <poll.h>
#include <sys/socket.h>

/* Splits "scheme://host:port/path" into host and port (80 when none). */
static void host_port(const char *url, char *host, size_t size, char *port)
{
    const char *start = strstr(url, "://");
    start = start ? start + 3 : url;
    const char *at = strchr(start, '@');
    const char *slash = strchr(start, '/');
    if (at && (!slash || at < slash))
        start = at + 1;
    size_t len = strcspn(start, ":/");
    if (len >= size)
        len = size - 1;
    memcpy(host, start, len);
    host[len] = 0;
    strcpy(port, "80");
    if (start[len] == ':')
    {
        size_t digits = strspn(start + len + 1, "0123456789");
        if (digits > 0 && digits < 6)
        {
            memcpy(port, start + len + 1, digits);
            port[digits] = 0;
        }
    }
}

static int accepts_connection(const char *host, const char *port)
{
    struct addrinfo hints, *list, *ai;
    int ok = 0;
    memset(&hints, 0, sizeof hints);
    hints.ai_socktype = SOCK_STREAM;
    if (host[0] == 0 || getaddrinfo(host, port, &hints, &list) != 0)
        return 0;
    for (ai = list; ai && !ok; ai = ai->ai_next)
    {
        int fd = socket(ai->ai_family, ai->ai_socktype, ai->ai_protocol);
        if (fd < 0)
            continue;
        fcntl(fd, F_SETFL, fcntl(fd, F_GETFL) | O_NONBLOCK);
        if (connect(fd, ai->ai_addr, ai->ai_addrlen) == 0)
            ok = 1;
        else if (errno == EINPROGRESS)
        {
            struct pollfd p = { fd, POLLOUT, 0 };
            int err = 0;
            socklen_t errlen = sizeof err;
            if (poll(&p, 1, 5000) == 1 && getsockopt(fd, SOL_SOCKET, SO_ERROR, &err, &errlen) == 0 && err == 0)
                ok = 1;
        }
        close(fd);
    }
    freeaddrinfo(list);
    return ok;
}

int InternetCheckConnection(const char *url, unsigned int flags, unsigned int reserved)
{
    char host[256], port[8];
    const char *proxy = getenv("http_proxy");
    if (!proxy || !*proxy)
        proxy = getenv("HTTP_PROXY");
    if (proxy && *proxy)
        url = proxy;
    if (!url)
        return 0;
    host_port(url, host, sizeof host, port);
    return accepts_connection(host, port);
}
