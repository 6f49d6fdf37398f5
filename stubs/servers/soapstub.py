# Shared part of the SOAP stand-ins in this folder (not a server itself): SOAP 1.1 over HTTP on 127.0.0.1.
import http.server, sys, threading, xml.etree.ElementTree as ET
from xml.sax.saxutils import escape

XSI = 'http://www.w3.org/2001/XMLSchema-instance'


def local(tag):
    return tag.rsplit('}', 1)[-1]


def text(el, name, default=''):
    """Text of the child element `name` (any namespace) of el."""
    for c in el:
        if local(c.tag) == name:
            return c.text or default
    return default


class Fault(Exception):
    pass


def serve(port, handle):
    """handle(path, operation, element) returns the XML inside s:Body; raising Fault answers a SOAP fault."""
    lock = threading.Lock()

    class Handler(http.server.BaseHTTPRequestHandler):
        protocol_version = 'HTTP/1.1'

        def do_POST(self):
            data = self.rfile.read(int(self.headers.get('Content-Length') or 0))
            status = 200
            try:
                body = next(c for c in ET.fromstring(data) if local(c.tag) == 'Body')
                with lock:
                    out = handle(self.path, local(body[0].tag), body[0])
            except Exception as e:
                status = 500
                out = '<s:Fault><faultcode>s:Client</faultcode><faultstring>%s</faultstring></s:Fault>' % escape(str(e))
            reply = ('<s:Envelope xmlns:s="http://schemas.xmlsoap.org/soap/envelope/"><s:Body>%s</s:Body></s:Envelope>' % out).encode()
            self.send_response(status)
            self.send_header('Content-Type', 'text/xml; charset=utf-8')
            self.send_header('Content-Length', str(len(reply)))
            self.end_headers()
            self.wfile.write(reply)

        def log_message(self, fmt, *args):
            sys.stderr.write('%s %s\n' % (self.path, fmt % args))

    server = http.server.ThreadingHTTPServer(('127.0.0.1', port), Handler)
    server.daemon_threads = True
    print('listening on 127.0.0.1:%d' % port, flush=True)
    server.serve_forever()
