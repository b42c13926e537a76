#!/usr/bin/env python3
# Stands in for the regional two-way referral service (基卫): takes the POST confirmReferralRec {"message": <AES text>},
# records each confirmation it takes, and answers code 1 (registered) or code 0 with the reason it refuses:
# an empty or unreadable message, or a message that was already confirmed.
import base64
import binascii
import json
import sys
from datetime import datetime
from http.server import BaseHTTPRequestHandler, HTTPServer


class Handler(BaseHTTPRequestHandler):
    confirmed = set()

    def do_GET(self):
        self.answer(200, b"")

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8", "replace")
        if not self.path.endswith("/confirmReferralRec"):
            self.answer(404, '{"code":"0","message":"unsupported"}'.encode("utf-8"))
            return
        code, reason = self.confirm(body)
        print(datetime.now().strftime("%Y-%m-%d %H:%M:%S"), "confirmReferralRec", code, reason, body, flush=True)
        self.answer(200, json.dumps({"code": code, "message": reason}, ensure_ascii=False, separators=(",", ":")).encode("utf-8"))

    def confirm(self, body):
        try:
            message = json.loads(body).get("message")
        except (ValueError, AttributeError):
            return "0", "请求不是有效的JSON"
        if not isinstance(message, str) or message.strip() == "":
            return "0", "message为空"
        try:
            data = base64.b64decode(message, validate=True)
        except (binascii.Error, ValueError):
            data = b""
        if len(data) == 0 or len(data) % 16 != 0:
            return "0", "message无法解密"
        if message in Handler.confirmed:
            return "0", "该转诊单已确认，不能重复确认"
        Handler.confirmed.add(message)
        return "1", "接诊确认已登记"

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
