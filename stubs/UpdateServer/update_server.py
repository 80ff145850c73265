#!/usr/bin/env python3
"""Stand-in for the maker's update server (client.updates.example), which can't be had.

Run it on 127.0.0.1 and point http_proxy at it: the wizard's absolute URLs reach it as proxy
requests and stay as written in the code.
  python3 update_server.py PORT LATEST_VERSION [REPORT_FILE]
/info/currentversion answers {"result": "1", "version": LATEST_VERSION, ...}; the wizard compares.
/info/reportDisabled is recorded: one line with its query per report, in REPORT_FILE (else stdout).
"""
import json, sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit

port, latest = int(sys.argv[1]), sys.argv[2]
report_file = sys.argv[3] if len(sys.argv) > 3 else None


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        if url.path == "/info/currentversion":
            body = json.dumps({"result": "1", "version": latest,
                               "description": "Alvavik %s is available." % latest,
                               "url": "http://www.alvavik.example/download"})
        elif url.path == "/info/reportDisabled":
            line = "reportDisabled?" + url.query + "\n"
            if report_file:
                with open(report_file, "a") as f:
                    f.write(line)
            else:
                sys.stdout.write(line)
                sys.stdout.flush()
            body = "OK"
        else:
            self.send_error(404)
            return
        data = body.encode()
        self.send_response(200)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


HTTPServer(("127.0.0.1", port), Handler).serve_forever()
