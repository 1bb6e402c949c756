/* Stand-in for the native core library of CAD host A (not the host itself): the two exports the add-ins
 * call to hand the host command-line input - acedPostCommand (text in the platform's narrow encoding)
 * and ads_queueexpr (UTF-16 text). Each records the text it is given; the host reads the record back
 * with accore_posted. Mapped onto the DLL name "accore.dll" and the host's decorated entry names by the
 * add-in's .dll.config (Mono dllmap). Built by stubs/AutoCAD/accoremgd.csproj: cc -shared -fPIC. */
#include <stdint.h>
#include <string.h>

static char posted[16384];
static size_t used;

static void record(const char *text, size_t length)
{
    if (used + length + 1 >= sizeof posted)
        return;
    memcpy(posted + used, text, length);
    used += length;
    if (length == 0 || text[length - 1] != '\n')
        posted[used++] = '\n';
    posted[used] = '\0';
}

/* Posts a command line to the host; returns 1 when taken. */
int acedPostCommand(const char *command)
{
    if (command == NULL)
        return 0;
    record(command, strlen(command));
    return 1;
}

/* Queues a LISP expression for the host; the text comes as UTF-16 and is kept as UTF-8. */
int ads_queueexpr(const uint16_t *expression)
{
    char text[4096];
    size_t n = 0;
    if (expression == NULL)
        return 0;
    for (; *expression != 0 && n + 4 < sizeof text; expression++)
    {
        uint32_t c = *expression;
        if (c >= 0xD800 && c < 0xDC00 && expression[1] >= 0xDC00 && expression[1] < 0xE000)
        {
            c = 0x10000 + ((c - 0xD800) << 10) + (expression[1] - 0xDC00);
            expression++;
        }
        if (c < 0x80)
            text[n++] = (char)c;
        else if (c < 0x800)
        {
            text[n++] = (char)(0xC0 | (c >> 6));
            text[n++] = (char)(0x80 | (c & 0x3F));
        }
        else if (c < 0x10000)
        {
            text[n++] = (char)(0xE0 | (c >> 12));
            text[n++] = (char)(0x80 | ((c >> 6) & 0x3F));
            text[n++] = (char)(0x80 | (c & 0x3F));
        }
        else
        {
            text[n++] = (char)(0xF0 | (c >> 18));
            text[n++] = (char)(0x80 | ((c >> 12) & 0x3F));
            text[n++] = (char)(0x80 | ((c >> 6) & 0x3F));
            text[n++] = (char)(0x80 | (c & 0x3F));
        }
    }
    record(text, n);
    return 1;
}

/* Copies the texts recorded since the last call (one per line) into buffer and forgets them;
 * returns their length, or -1 when buffer is too small (nothing is forgotten then). */
int accore_posted(char *buffer, int size)
{
    int length = (int)used;
    if (buffer == NULL || size <= length)
        return -1;
    memcpy(buffer, posted, used + 1);
    used = 0;
    posted[0] = '\0';
    return length;
}
