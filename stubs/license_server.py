#!/usr/bin/env python3
"""Stand-in for the licence server: it always refuses.

The program is started with http_proxy=http://127.0.0.1:PORT, so its requests keep
their own URLs and come here. Every ..._exist.php request gets a page without
[NINOK]; a ..._make.php request gets an empty page. Each request is logged to stdout.
Usage: python3 stubs/license_server.py [PORT]   (default 18080)
"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        body = b"NINNASHI" if "_exist.php" in self.path else b""
        self.send_response(200)
        self.send_header("Content-Type", "text/html")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, fmt, *args):
        print("license stand-in: " + fmt % args, flush=True)


port = int(sys.argv[1]) if len(sys.argv) > 1 else 18080
HTTPServer(("127.0.0.1", port), Handler).serve_forever()
