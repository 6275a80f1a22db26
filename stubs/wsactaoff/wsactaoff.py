#!/usr/bin/env python3
# Stand-in for the outside SOAP service wsactaoff that 062 pllamawsactaoff sends actas to (its
# location "wsactaoff" from the setting wsactaoffLocation). It listens on 127.0.0.1:PORT, takes a
# POST of a SOAP envelope with Acta_folio and Acta_tgt_fgnr, appends them to LOG as a JSON line and
# answers with the VIN and its folio: the one given, or for 0 the next one (1000 plus the requests
# logged so far); a blank VIN gets a SOAP fault.
# Usage: python3 stubs/wsactaoff/wsactaoff.py PORT LOG
import json, os, sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

ENV = 'http://schemas.xmlsoap.org/soap/envelope/'

class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0)))
        try:
            fields = {e.tag.rsplit('}', 1)[-1]: (e.text or '').strip() for e in ET.fromstring(body).iter()}
        except ET.ParseError:
            fields = {}
        vin, folio = fields.get('Acta_tgt_fgnr', ''), int(fields.get('Acta_folio') or 0)
        if not vin:
            return self.answer(500, '<SOAP-ENV:Fault><faultcode>SOAP-ENV:Client</faultcode><faultstring>Acta sin VIN</faultstring></SOAP-ENV:Fault>')
        logged = sum(1 for _ in open(sys.argv[2], encoding='utf-8')) if os.path.exists(sys.argv[2]) else 0
        folio = folio or 1000 + logged + 1
        with open(sys.argv[2], 'a', encoding='utf-8') as f:
            f.write(json.dumps({'Acta_tgt_fgnr': vin, 'Acta_folio': folio, 'path': self.path}) + '\n')
        self.answer(200, '<wsactaoff.ExecuteResponse xmlns="ActaEntrega"><Acta_folio>%d</Acta_folio><Acta_tgt_fgnr>%s</Acta_tgt_fgnr></wsactaoff.ExecuteResponse>'
                    % (folio, vin.replace('&', '&amp;').replace('<', '&lt;')))

    def answer(self, status, inner):
        data = ('<?xml version="1.0" encoding="utf-8"?><SOAP-ENV:Envelope xmlns:SOAP-ENV="%s"><SOAP-ENV:Body>%s'
                '</SOAP-ENV:Body></SOAP-ENV:Envelope>' % (ENV, inner)).encode('utf-8')
        self.send_response(status)
        self.send_header('Content-Type', 'text/xml; charset=utf-8')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, *args):
        pass

if __name__ == '__main__':
    server = ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1])), Handler)
    print('wsactaoff on', server.server_address[1], flush=True)
    server.serve_forever()
