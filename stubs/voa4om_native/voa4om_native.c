/* Plain stand-in for the native VOACAP engine voa4om_native, which is not in the tree and cannot
 * be had. It computes no propagation: for each request it answers one prediction per receiver and
 * frequency, carrying the receiver's label and position, the hour and the frequency asked for, a
 * reliability of 0 (the spot analysis reads REL as always given) and no other figures, so that the
 * program's code runs end to end. Strings cross as UTF-16, as the
 * DllImports in 041's EngineBridge declare (CharSet.Unicode). */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef uint16_t wchar16;

static char *narrow(const wchar16 *in)
{
    size_t n = 0;
    while (in[n]) n++;
    char *out = malloc(n + 1);
    for (size_t i = 0; i < n; i++) out[i] = in[i] < 128 ? (char)in[i] : '?';
    out[n] = 0;
    return out;
}

static wchar16 *widen(const char *in)
{
    size_t n = strlen(in);
    wchar16 *out = malloc((n + 1) * sizeof(wchar16));
    for (size_t i = 0; i <= n; i++) out[i] = (unsigned char)in[i];
    return out;
}

/* The text after "key": in json, or NULL. */
static const char *field(const char *json, const char *key)
{
    char pattern[64];
    snprintf(pattern, sizeof pattern, "\"%s\":", key);
    const char *p = strstr(json, pattern);
    return p ? p + strlen(pattern) : NULL;
}

static void append(char **buf, size_t *len, size_t *cap, const char *text)
{
    size_t n = strlen(text);
    while (*len + n + 1 > *cap) { *cap *= 2; *buf = realloc(*buf, *cap); }
    memcpy(*buf + *len, text, n + 1);
    *len += n;
}

static wchar16 *predict(const wchar16 *jsonIn, int *status)
{
    char *json = narrow(jsonIn);
    double freqs[64];
    int nfreq = 0, hour = 12;
    const char *p = field(json, "Hour");
    if (p) hour = atoi(p + (*p == '"'));
    p = field(json, "Frequencies_MHz");
    if (p && *p == '[')
    {
        p++;
        while (*p && *p != ']' && nfreq < 64)
        {
            char *end;
            double f = strtod(p, &end);
            if (end == p) break;
            freqs[nfreq++] = f;
            p = end;
            if (*p == ',') p++;
        }
    }
    size_t cap = 4096, len = 0;
    char *out = malloc(cap);
    out[0] = 0;
    append(&out, &len, &cap, "{\"programVersion\":\"voa4om_native stand-in\",\"errors\":[],\"predictions\":[");
    int first = 1;
    const char *r = field(json, "Receivers");
    const char *rend = r ? strchr(r, ']') : NULL;
    while (r && rend && (r = strchr(r, '{')) && r < rend)
    {
        const char *close = strchr(r, '}');
        if (!close) break;
        double lat = 0, lon = 0;
        char label[32] = "";
        const char *v;
        if ((v = field(r, "LatDeg")) && v < close) lat = strtod(v, NULL);
        if ((v = field(r, "LonDeg")) && v < close) lon = strtod(v, NULL);
        if ((v = field(r, "Label")) && v < close && *v == '"') sscanf(v + 1, "%31[^\"]", label);
        for (int i = 0; i < nfreq; i++)
        {
            char item[256];
            snprintf(item, sizeof item, "%s{\"Lat\":%.4f,\"Lon\":%.4f,\"Label\":\"%s\",\"Hour\":%d,\"Freq\":%.6g,\"REL\":0}",
                     first ? "" : ",", lat, lon, label, hour, freqs[i]);
            append(&out, &len, &cap, item);
            first = 0;
        }
        r = close + 1;
    }
    append(&out, &len, &cap, "]}");
    wchar16 *result = widen(out);
    free(out);
    free(json);
    *status = 0;
    return result;
}

wchar16 *Voa4OM_PredictMultiW(const wchar16 *jsonIn, int *status) { return predict(jsonIn, status); }

wchar16 *Voa4OM_PredictMultiVoaW(const wchar16 *jsonIn, int *status) { return predict(jsonIn, status); }

wchar16 *Voa4OM_RenderImageW(const wchar16 *jsonIn, int *status)
{
    (void)jsonIn;
    *status = 0;
    return widen("{\"image\":null}");
}

void Voa4OM_Free(void *p) { free(p); }
