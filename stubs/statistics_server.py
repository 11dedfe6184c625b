"""Stand-in for the statistics server behind Constant.URL_POST_EVENT.

Listens on 127.0.0.1 (the program reaches it through http_proxy), accepts each posted
usage-event record and prints it. Usage: python3 stubs/statistics_server.py PORT
"""
import json
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


class EventHandler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        try:
            record = json.loads(body.decode("utf-8"))
        except ValueError:
            self.send_response(400)
            self.end_headers()
            return
        print("event:", json.dumps(record, ensure_ascii=False), flush=True)
        self.send_response(200)
        self.send_header("Content-Length", "0")
        self.end_headers()

    def log_message(self, format, *args):
        pass


HTTPServer(("127.0.0.1", int(sys.argv[1])), EventHandler).serve_forever()
