#!/usr/bin/env python3
# Stand-in for the outside maintenance-PDF service (the brand's maintenance plan that 019
# apenviaactavalrero and 021 apfinalizaacta attach to the acta mail; its address is Empresa's
# EmpURLMantencion). It listens on 127.0.0.1:PORT and answers a GET with brand, distributor and model
# in the query with the plan as a PDF; a request lacking one of them gets JSON {"Mensaje": ...}.
# Each request is appended to LOG as a JSON line.
# Usage: python3 stubs/mantencion/mantencion.py PORT LOG
import json, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs

def pdf(lines):
    text = 'BT /F1 11 Tf 50 800 Td 14 TL ' + ' '.join('(%s) \'' % l.replace('\\', '\\\\').replace('(', '\\(').replace(')', '\\)') for l in lines) + ' ET'
    objs = ['<< /Type /Catalog /Pages 2 0 R >>', '<< /Type /Pages /Kids [3 0 R] /Count 1 >>',
            '<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>',
            '<< /Length %d >>\nstream\n%s\nendstream' % (len(text), text), '<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>']
    out, offsets = '%PDF-1.4\n', []
    for i, o in enumerate(objs, 1):
        offsets.append(len(out))
        out += '%d 0 obj\n%s\nendobj\n' % (i, o)
    xref = len(out)
    out += 'xref\n0 %d\n0000000000 65535 f \n' % (len(objs) + 1) + ''.join('%010d 00000 n \n' % o for o in offsets)
    return (out + 'trailer\n<< /Size %d /Root 1 0 R >>\nstartxref\n%d\n%%%%EOF\n' % (len(objs) + 1, xref)).encode('latin-1')

class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        q = {k: v[0].strip() for k, v in parse_qs(urlparse(self.path).query).items()}
        with open(sys.argv[2], 'a', encoding='utf-8') as f:
            f.write(json.dumps({'path': urlparse(self.path).path, 'query': q}) + '\n')
        missing = [k for k in ('brand', 'distributor', 'model') if not q.get(k)]
        if missing:
            return self.answer(200, 'application/json', json.dumps({'Mensaje': 'Falta ' + ', '.join(missing)}).encode())
        lines = ['Plan de mantencion %s %s' % (q['brand'], q['model']), 'Distribuidor %s' % q['distributor'], '']
        lines += ['%6d km o %2d meses: revision, cambio de aceite y filtros' % (15000 * n, 12 * n) for n in range(1, 11)]
        self.answer(200, 'application/pdf', pdf(lines))

    def answer(self, status, ctype, data):
        self.send_response(status)
        self.send_header('Content-Type', ctype)
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, *args):
        pass

if __name__ == '__main__':
    server = ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1])), Handler)
    print('mantencion on', server.server_address[1], flush=True)
    server.serve_forever()
