#!/usr/bin/env python3
"""Stand-in for the public holiday calendar web API (Google Calendar API v3 events of the holiday calendars,
https://www.googleapis.com/calendar/v3/calendars/<code>__tr@holiday.calendar.google.com/events), which can't be
had here. It serves, on 127.0.0.1:PORT, the events JSON the program reads (items with summary, start.date,
end.date, the end being the day after as for all-day events) for the country calendar codes of its small table
of fixed-date holidays, for the year that timeMin asks, or without it for last, this and next year. An unknown
calendar is 404 Not Found. Usage: takvim.py PORT"""
import datetime
import json
import sys
import urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

YILBASI, NOEL = ("01-01", "Yılbaşı"), ("12-25", "Noel")
GUNLER = {
    "turkish": [YILBASI, ("04-23", "Ulusal Egemenlik ve Çocuk Bayramı"), ("05-01", "Emek ve Dayanışma Günü"),
                ("05-19", "Atatürk'ü Anma, Gençlik ve Spor Bayramı"), ("07-15", "Demokrasi ve Milli Birlik Günü"),
                ("08-30", "Zafer Bayramı"), ("10-29", "Cumhuriyet Bayramı")],
    "german": [YILBASI, ("05-01", "İşçi Bayramı"), ("10-03", "Alman Birliği Günü"), NOEL, ("12-26", "Noel'in 2. Günü")],
    "uk": [YILBASI, NOEL, ("12-26", "Boxing Day")],
    "french": [YILBASI, ("05-01", "İşçi Bayramı"), ("05-08", "Zafer Günü"), ("07-14", "Bastille Günü"),
               ("11-11", "Ateşkes Günü"), NOEL],
    "russian": [YILBASI, ("01-07", "Ortodoks Noeli"), ("03-08", "Dünya Kadınlar Günü"), ("05-09", "Zafer Günü"),
                ("06-12", "Rusya Günü")],
    "dutch": [YILBASI, ("04-27", "Kral Günü"), ("05-05", "Kurtuluş Günü"), NOEL],
}


class Takvim(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        yol = urllib.parse.unquote(url.path).split("/")
        kod = yol[4].split("__")[0] if len(yol) == 6 and yol[:4] == ["", "calendar", "v3", "calendars"] and yol[5] == "events" else None
        if kod not in GUNLER:
            return self.cevap(404, {"error": {"code": 404, "message": "Not Found"}})
        q = urllib.parse.parse_qs(url.query)
        bu = datetime.date.today().year
        yillar = [int(q["timeMin"][0][:4])] if "timeMin" in q else [bu - 1, bu, bu + 1]
        items = []
        for y in yillar:
            for gun, ad in GUNLER[kod]:
                d = datetime.date.fromisoformat(f"{y}-{gun}")
                items.append({"kind": "calendar#event", "summary": ad, "start": {"date": d.isoformat()},
                              "end": {"date": (d + datetime.timedelta(days=1)).isoformat()}})
        self.cevap(200, {"kind": "calendar#events", "summary": kod, "items": items})

    def cevap(self, kod, veri):
        govde = json.dumps(veri, ensure_ascii=False).encode("utf-8")
        self.send_response(kod)
        self.send_header("Content-Type", "application/json; charset=UTF-8")
        self.send_header("Content-Length", str(len(govde)))
        self.end_headers()
        self.wfile.write(govde)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Takvim).serve_forever()
