#!/usr/bin/env python3
# Stand-in for the outside SOAP service wsTmpData (the BUC record store that 009 apbucactas and
# 021 pwsbuc send delivery records to). It listens on 127.0.0.1:PORT, takes a POST of a SOAP
# envelope holding one Sdttmpdata record, appends the record (its fields as JSON, one line each) to
# the file RECORDS, and answers with the record; a record without VIN is refused with a SOAP fault.
# Usage: python3 stubs/wstmpdata/wstmpdata.py PORT RECORDS
import json, sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

ENV = "http://schemas.xmlsoap.org/soap/envelope/"

def local(tag):
    return tag.rsplit('}', 1)[-1]

class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0)))
        try:
            record = next(e for e in ET.fromstring(body).iter() if local(e.tag) == 'Sdttmpdata')
        except (ET.ParseError, StopIteration):
            return self.answer(500, self.fault('Client', 'No Sdttmpdata record in the request'))
        fields = {local(e.tag): (e.text or '') for e in record}
        if not fields.get('Tmpvin', '').strip():
            return self.answer(500, self.fault('Client', 'Registro %s sin VIN' % fields.get('Tmpid', '')))
        with open(sys.argv[2], 'a', encoding='utf-8') as f:
            f.write(json.dumps(fields, ensure_ascii=False) + '\n')
        ns = record.tag.split('}')[0].lstrip('{') if '}' in record.tag else ''
        self.answer(200, '<wsTmpData.ExecuteResponse xmlns="%s">%s</wsTmpData.ExecuteResponse>'
                    % (ns, ET.tostring(record, encoding='unicode')))

    def fault(self, code, text):
        return ('<SOAP-ENV:Fault><faultcode>SOAP-ENV:%s</faultcode><faultstring>%s</faultstring></SOAP-ENV:Fault>'
                % (code, text.replace('&', '&amp;').replace('<', '&lt;')))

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
    print('wsTmpData on', server.server_address[1], flush=True)
    server.serve_forever()
