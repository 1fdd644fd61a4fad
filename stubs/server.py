#!/usr/bin/env python3
"""Stand-in for the launcher's server, on 127.0.0.1.

Usage: server.py PORT NEWEST_VERSION
  /version       the newest version of the launcher
  /pinger/list   the voice servers' locations, from locations.txt beside this file
  /pinger/info   ?id=COMPUTER_ID&nick=NICKNAME: keeps the nickname for that ID and answers the
                 message of the day, or BAD_NICKNAME for a blank one or one held by another ID
"""
import http.server, os, sys, urllib.parse

HERE = os.path.dirname(os.path.abspath(__file__))
PORT, NEWEST = int(sys.argv[1]), sys.argv[2]
holders = {}  # nickname, lower case -> the computer ID that holds it


class Handler(http.server.BaseHTTPRequestHandler):
    def log_message(self, *args):
        pass

    def do_GET(self):
        url = urllib.parse.urlparse(self.path)
        query = urllib.parse.parse_qs(url.query)
        if url.path == "/version":
            body = NEWEST
        elif url.path == "/pinger/list":
            with open(os.path.join(HERE, "locations.txt"), encoding="utf-8") as f:
                body = f.read()
        elif url.path == "/pinger/info":
            cid, nick = query.get("id", [""])[0], query.get("nick", [""])[0].strip()
            if not cid or not nick or holders.get(nick.lower(), cid) != cid:
                body = "BAD_NICKNAME"
            else:
                for held in [n for n, c in holders.items() if c == cid]:
                    del holders[held]
                holders[nick.lower()] = cid
                body = "Hello, %s! Message of the day: %d players are known to the launcher." % (nick, len(holders))
        elif url.path == "/":
            body = "The launcher's site"
        else:
            self.send_error(404)
            return
        data = body.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


http.server.ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
