# Stand-in for the HTTP side of a DTCO terminal: its /ISAPI/Network page behind basic auth, holding the
# MAC address (e.g. 00:14:2d:...) from which DtcoTerminal derives the serial number. The terminal's files
# come over FTP: start the real FTP server (stubs/ftp/start.sh) with the same user and password.
# Start: python3 dtco.py PORT USER PASSWORD MAC   (settings: HttpPort = PORT, Port = the FTP port)
import base64, sys
from http.server import BaseHTTPRequestHandler, HTTPServer

port, user, password, mac = int(sys.argv[1]), sys.argv[2], sys.argv[3], sys.argv[4]
expected = 'Basic ' + base64.b64encode(('%s:%s' % (user, password)).encode()).decode()


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        if self.headers.get('Authorization') != expected:
            self.send_response(401)
            self.send_header('WWW-Authenticate', 'Basic realm="DTCO"')
            self.send_header('Content-Length', '0')
            self.end_headers()
            return
        if self.path.rstrip('/') != '/ISAPI/Network':
            self.send_error(404)
            return
        body = ('<?xml version="1.0" encoding="UTF-8"?><NetworkInterfaceList><NetworkInterface><id>1</id>'
                '<Link><MACAddress>%s</MACAddress></Link></NetworkInterface></NetworkInterfaceList>' % mac).encode()
        self.send_response(200)
        self.send_header('Content-Type', 'application/xml')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)


HTTPServer(('127.0.0.1', port), Handler).serve_forever()
