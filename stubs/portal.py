#!/usr/bin/env python3
"""Stand-in for the data portal that DlgInspCertFlagSelect asks for a clearance-certificate
number (the real one can't be had here). It answers /servlet/Get_TGDHM on 127.0.0.1, also as a
proxy (http_proxy points the dialog's fixed URL at it): it checks that BILLID is "V1.0_" plus the
MD5 hex of RESERVE1's GB2312 bytes, then sends, in GB2312, the certificate number that its data
file holds for RESERVE1 (the Serial_NO), or nothing when it holds none.

Usage: python3 stubs/portal.py PORT DATAFILE   (DATAFILE: one "Serial_NO=certificate number" a line)
"""
import hashlib
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit


def load(path):
    numbers = {}
    with open(path, encoding='utf-8') as f:
        for line in f:
            if '=' in line and not line.startswith('#'):
                serial, number = line.rstrip('\r\n').split('=', 1)
                numbers[serial.strip()] = number.strip()
    return numbers


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        if url.path != '/servlet/Get_TGDHM':
            return self.send_error(404)
        query = parse_qs(url.query, encoding='gb2312')
        serial = query.get('RESERVE1', [''])[0]
        if query.get('BILLID', [''])[0] != 'V1.0_' + hashlib.md5(serial.encode('gb2312')).hexdigest():
            return self.send_error(403, 'BILLID does not match RESERVE1')
        body = load(sys.argv[2]).get(serial, '').encode('gb2312')
        self.send_response(200)
        self.send_header('Content-Type', 'text/plain; charset=GB2312')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == '__main__':
    ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1])), Handler).serve_forever()
