#!/usr/bin/env python3
# Stand-in for the outside SOAP service wsValrero (pEnviaActaValreRo, namespace ActaEntrega: the
# service that takes a delivery record (acta) to send it on; 026 aptareavalrerodiario and 038
# pcreacorreovalrero call it). It listens on 127.0.0.1:PORT, takes a POST of a SOAP envelope
# holding pEnviaActaValreRo.Execute (Acta_folio, Acta_tgt_fgnr, Musremail, Usrcod, Op), appends the
# call (its fields as JSON, one line each) to the file CALLS, and answers Gx_msg with what it kept;
# a call without VIN (Acta_tgt_fgnr) is refused with a SOAP fault.
# Usage: python3 stubs/wsvalrero/wsvalrero.py PORT CALLS
import json, sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

ENV = "http://schemas.xmlsoap.org/soap/envelope/"

def local(tag):
    return tag.rsplit('}', 1)[-1]

def esc(text):
    return text.replace('&', '&amp;').replace('<', '&lt;')

class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0)))
        try:
            call = next(e for e in ET.fromstring(body).iter() if local(e.tag) == 'pEnviaActaValreRo.Execute')
        except (ET.ParseError, StopIteration):
            return self.answer(500, self.fault('No pEnviaActaValreRo.Execute in the request'))
        fields = {local(e.tag): (e.text or '') for e in call}
        if not fields.get('Acta_tgt_fgnr', '').strip():
            return self.answer(500, self.fault('Acta %s sin VIN' % fields.get('Acta_folio', '')))
        with open(sys.argv[2], 'a', encoding='utf-8') as f:
            f.write(json.dumps(fields, ensure_ascii=False) + '\n')
        msg = 'Acta %s VIN %s (%s) recibida para %s' % (fields.get('Acta_folio', ''), fields['Acta_tgt_fgnr'],
                                                        fields.get('Op', ''), fields.get('Musremail', ''))
        self.answer(200, '<pEnviaActaValreRo.ExecuteResponse xmlns="ActaEntrega"><Gx_msg>%s</Gx_msg>'
                    '</pEnviaActaValreRo.ExecuteResponse>' % esc(msg))

    def fault(self, text):
        return ('<SOAP-ENV:Fault><faultcode>SOAP-ENV:Client</faultcode><faultstring>%s</faultstring></SOAP-ENV:Fault>'
                % esc(text))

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
    print('wsValrero on', server.server_address[1], flush=True)
    server.serve_forever()
