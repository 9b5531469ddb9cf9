#!/usr/bin/env python3
# Stand-in for the upload server, which can't be reached from here. It answers the GET that
# frminici.Enviar sends on 127.0.0.1, checks it by what that side implies and prints what it accepts.
# Use: python3 stubs/servidor.py PORT DIGEST_KEY CODE:PASSWORD [CODE:PASSWORD ...]
import hashlib, sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlsplit

BASE62 = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz"
# How many ";"-separated values each group holds.
GROUPS = {"T": 7, "H": 7, "B": 7, "W": 6, "P": 3, "S": 4, "V": 4}
# Limits of some values, in their own units; the wind direction (W's first) is checked apart.
RANGES = {"T": (-60, 60), "H": (0, 100), "B": (0, 1100), "V": (0, 20)}


def decode(text):
    # The other side of Enviar's BaseConvert: empty text is zero, a leading "-" a negative.
    sign, text = (-1, text[1:]) if text.startswith("-") else (1, text)
    value = 0
    for c in text:
        if c not in BASE62:
            raise ValueError(c)
        value = value * 62 + BASE62.index(c)
    return sign * value


def md5(text):
    # As GetMD5's ASCIIEncoding, which turns other characters into "?".
    return hashlib.md5(text.encode("ascii", "replace")).hexdigest()


def check(query, key, stations):
    """Returns (code, message, station code, decoded values) for one upload."""
    q = {k: v[0] for k, v in parse_qs(query, keep_blank_values=True).items()}
    u = q.get("U", "").split(";")
    values = {}
    try:
        for g, n in GROUPS.items():
            values[g] = [decode(v) for v in q[g].split(";")]
            if len(values[g]) != n:
                raise ValueError(g)
    except (KeyError, ValueError):
        return 212, "variables mal formadas", None, None
    if len(u) != 3 or u[0] != "3a":
        return 212, "variables mal formadas", None, None
    code, digest = u[1], u[2]
    if code not in stations or len(digest) != 10 or \
            digest not in md5(md5(stations[code]) + str(values["T"][0]) + key):
        return 401, "estacion o clave incorrecta", None, None
    # Enviar sends tenths, except the humidity and the wind direction.
    real = {g: [v if g == "H" or (g == "W" and i == 0) else v / 10 for i, v in enumerate(vs)]
            for g, vs in values.items()}
    for g, (low, high) in list(RANGES.items()) + [("W", (0, 360))]:
        for i, v in enumerate(real[g][:1] if g == "W" else real[g]):
            if not low <= v <= high:
                return 406, "%s%d fuera de rango" % (g, i + 1), None, None
    return 202, "OK", code, real


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        # The request line may carry the whole URL, as a proxy receives it.
        code, message, station, values = check(urlsplit(self.path).query, self.server.key,
                                               self.server.stations)
        if values:
            print(station + ": " + " ".join("%s=%s" % (g, ";".join(str(v) for v in vs))
                                           for g, vs in values.items()), flush=True)
        body = ("<p>%d: %s</p>" % (code, message)).encode("utf-8")
        self.send_response(200)
        self.send_header("X-Error", "%d %s%s" % (code, "" if code == 202 else "ERR ", message))
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    server = HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler)
    server.key = sys.argv[2]
    server.stations = dict(s.split(":", 1) for s in sys.argv[3:])
    server.serve_forever()
