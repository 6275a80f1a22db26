#!/usr/bin/env python3
# Stand-in for the outside IxvaLio web service that 021 pwsaak reports a handed-over vehicle to
# (host, base URL, path, key, user and password from ERPParametros ParWSIxvaLio*). It listens on
# 127.0.0.1:PORT and takes a POST of the handover as JSON: without the X-Api-Key KEY and basic
# authentication USER:PASSWORD it answers 401; a body without CommissionNumber gets 400 and a
# message; else it answers OK. Each request is appended to LOG as a JSON line.
# Usage: python3 stubs/ixvalio/ixvalio.py PORT KEY USER PASSWORD LOG
import base64, json, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0))).decode('utf-8', 'replace')
        auth = 'Basic ' + base64.b64encode(('%s:%s' % (sys.argv[3], sys.argv[4])).encode()).decode()
        allowed = self.headers.get('X-Api-Key') == sys.argv[2] and self.headers.get('Authorization') == auth
        with open(sys.argv[5], 'a', encoding='utf-8') as f:
            f.write(json.dumps({'path': self.path, 'allowed': allowed, 'body': body}, ensure_ascii=False) + '\n')
        if not allowed:
            return self.answer(401, 'Unauthorized')
        try:
            data = json.loads(body)
        except ValueError:
            data = {}
        if not isinstance(data, dict) or not str(data.get('CommissionNumber', '')).strip():
            return self.answer(400, 'CommissionNumber requerido')
        self.answer(200, 'OK')

    def answer(self, status, text):
        data = text.encode('utf-8')
        self.send_response(status)
        self.send_header('Content-Type', 'text/plain; charset=utf-8')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, *args):
        pass

if __name__ == '__main__':
    server = ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1])), Handler)
    print('ixvalio on', server.server_address[1], flush=True)
    server.serve_forever()
