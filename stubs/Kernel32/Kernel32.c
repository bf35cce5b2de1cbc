/* Stand-in for Kernel32.dll's WideCharToMultiByte, the one Win32 call the program makes
 * (Model/CDataDefine.ConvertToMultiByte). Built into libKernel32.so; App.config maps
 * Kernel32.dll to it. Takes UTF-16 text and writes UTF-8, the encoding Mono reads an LPStr
 * buffer back in. With cchWideChar -1 the text runs to its terminator, which is converted too.
 * With cbMultiByte 0 it returns the bytes needed; with too small a buffer it writes nothing and
 * returns 0, as the Windows call does. */
#include <stddef.h>

typedef unsigned short wchar16;

static int utf8_char(unsigned int c, char *out)
{
    if (c < 0x80) { out[0] = (char)c; return 1; }
    if (c < 0x800) { out[0] = (char)(0xC0 | (c >> 6)); out[1] = (char)(0x80 | (c & 0x3F)); return 2; }
    if (c < 0x10000) {
        out[0] = (char)(0xE0 | (c >> 12));
        out[1] = (char)(0x80 | ((c >> 6) & 0x3F));
        out[2] = (char)(0x80 | (c & 0x3F));
        return 3;
    }
    out[0] = (char)(0xF0 | (c >> 18));
    out[1] = (char)(0x80 | ((c >> 12) & 0x3F));
    out[2] = (char)(0x80 | ((c >> 6) & 0x3F));
    out[3] = (char)(0x80 | (c & 0x3F));
    return 4;
}

int WideCharToMultiByte(unsigned int codePage, unsigned int flags, const wchar16 *wide, int cchWideChar,
                        char *multiByte, int cbMultiByte, void *defaultChar, void *usedDefaultChar)
{
    int i, count = cchWideChar, needed = 0;
    char tmp[4];
    if (wide == NULL)
        return 0;
    if (count < 0)
        for (count = 0; wide[count] != 0; count++) { }
    if (cchWideChar < 0)
        count++;
    for (i = 0; i < count; i++) {
        unsigned int c = wide[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < count && wide[i + 1] >= 0xDC00 && wide[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (wide[++i] - 0xDC00);
        int n = utf8_char(c, tmp);
        if (cbMultiByte != 0) {
            if (needed + n > cbMultiByte)
                return 0;
            for (int k = 0; k < n; k++)
                multiByte[needed + k] = tmp[k];
        }
        needed += n;
    }
    return needed;
}
