#!/usr/bin/env python3
# Stands in for the regional two-way referral service (基卫): takes the POST confirmReferralRec {"message": <AES text>}, logs it and answers that the receipt is registered.
import sys
from datetime import datetime
from http.server import BaseHTTPRequestHandler, HTTPServer


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        self.answer(200, b"")

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8")
        if not self.path.endswith("/confirmReferralRec"):
            self.answer(404, '{"code":"0","message":"unsupported"}'.encode("utf-8"))
            return
        print(datetime.now().strftime("%Y-%m-%d %H:%M:%S"), "confirmReferralRec", body, flush=True)
        self.answer(200, '{"code":"1","message":"接诊确认已登记"}'.encode("utf-8"))

    def answer(self, status, data):
        self.send_response(status)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8090
    print("referral stand-in ready on http://127.0.0.1:%d/referral/" % port, flush=True)
    HTTPServer(("127.0.0.1", port), Handler).serve_forever()
