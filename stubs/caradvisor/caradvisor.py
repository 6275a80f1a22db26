#!/usr/bin/env python3
# Stand-in for the outside CarAdvisor service that 027 pcaradvisorinfo and 032 pcaradvisoruno send
# delivered cars to. It listens on 127.0.0.1:PORT and appends each request it takes (path, whether
# it came with basic credentials, the JSON or the uploaded file names) to the file LOG, one JSON
# line each. It answers from what it receives:
# - with ?token= (the CO form): {"exit": true, ...} for a JSON body whose Data records all have a Vin,
#   or an uploaded file that is not empty; {"exit": false, "message": ...} otherwise;
# - else (a JSON body of Items, with basic credentials): a list of one {"customerEventId", "status"}
#   per item, or {"error": ..., "errorid": ...} for an item without VIN, or without credentials;
# - a JSON array of a {"token"} object and the vehicles (021 pcaradvisorco): {"Exit": true, ...}
#   with a token and a vin in every vehicle, else a list of {"Mensaje"}.
# Usage: python3 stubs/caradvisor/caradvisor.py PORT LOG
import json, sys
from email.parser import BytesParser
from email.policy import default
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs

def member(d, name):
    # JSON members compared without regard to case (the programs' SDTs name them in their own case).
    for k, v in (d or {}).items():
        if k.lower() == name.lower():
            return v
    return None

class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        url = urlparse(self.path)
        token = parse_qs(url.query).get('token', [''])[0]
        length = int(self.headers.get('Content-Length', 0))
        ctype = self.headers.get('Content-Type', '')
        entry = {'path': url.path, 'token': token, 'basic': self.headers.get('Authorization', '').startswith('Basic ')}
        if ctype.startswith('multipart/form-data'):
            form = BytesParser(policy=default).parsebytes(b'Content-Type: ' + ctype.encode() + b'\r\n\r\n' + self.rfile.read(length))
            files = [(p.get_filename(), p.get_payload(decode=True) or b'') for p in form.iter_parts() if p.get_filename()]
            entry['files'] = [{'name': n, 'lines': len(v.decode('utf-8', 'replace').splitlines())} for n, v in files]
            ok = bool(files) and all(v.strip() for n, v in files)
            answer = {'exit': ok, 'files': len(files)} if ok else {'exit': False, 'message': 'Archivo vacio'}
        else:
            raw = self.rfile.read(length).decode('utf-8', 'replace')
            try:
                body = json.loads(raw)
            except ValueError:
                body = None
            entry['json'] = body
            if isinstance(body, list) and body and isinstance(body[0], dict) and member(body[0], 'token') is not None:
                cars = body[1:]
                errors = ([] if str(member(body[0], 'token')).strip() else [{'Mensaje': 'Token requerido'}]) + \
                         [{'Mensaje': 'Vehiculo %d sin vin' % n} for n, c in enumerate(cars, 1) if not str(member(c, 'vin') or '').strip()]
                answer = errors or ({'Exit': True, 'Mensaje': 'Recibidos %d' % len(cars)} if cars else [{'Mensaje': 'Sin vehiculos'}])
            elif token:
                data = member(body, 'Data') if isinstance(body, dict) else None
                if not data:
                    answer = {'exit': False, 'message': 'Sin datos'}
                elif any(not (member(d, 'Vin') or '').strip() for d in data):
                    answer = {'exit': False, 'message': 'Registro sin VIN'}
                else:
                    answer = {'exit': True, 'records': len(data)}
            else:
                items = member(body, 'Items') if isinstance(body, dict) else None
                if not entry['basic']:
                    answer = {'error': 'Sin credenciales', 'errorid': '401'}
                elif not items:
                    answer = {'error': 'Sin items', 'errorid': 'E00'}
                elif any(not (member(member(i, 'Car'), 'Vin') or '').strip() for i in items):
                    answer = {'error': 'Registro sin VIN', 'errorid': 'E01'}
                else:
                    answer = [{'customerEventId': member(member(i, 'Order'), 'Customereventid'), 'status': 'OK'} for i in items]
        with open(sys.argv[2], 'a', encoding='utf-8') as f:
            f.write(json.dumps(entry, ensure_ascii=False) + '\n')
        data = json.dumps(answer, separators=(',', ':')).encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', 'application/json')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, *args):
        pass

if __name__ == '__main__':
    server = ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1])), Handler)
    print('CarAdvisor on', server.server_address[1], flush=True)
    server.serve_forever()
