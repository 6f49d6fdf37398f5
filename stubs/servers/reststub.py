# Shared part of the REST stand-ins in this folder (not a server itself): HTTP with JSON on 127.0.0.1.
import base64, http.server, json, os, sys, threading
from urllib.parse import urlsplit, parse_qs


class Files:
    """The files of a folder, each numbered 1, 2, ... the first time it is seen (oldest first) and stamped with its
    modification time in whole seconds since 1970 (UTC). A number stays with its file while the server runs."""

    def __init__(self, folder):
        self.folder, self.numbers = folder, {}

    def list(self):
        """(number, stamp, name) of each file, by number."""
        found = sorted((int(os.path.getmtime(os.path.join(self.folder, n))), n) for n in os.listdir(self.folder)
                       if os.path.isfile(os.path.join(self.folder, n))) if os.path.isdir(self.folder) else []
        for stamp, name in found:
            self.numbers.setdefault(name, len(self.numbers) + 1)
        return sorted((self.numbers[n], s, n) for s, n in found)

    def read(self, name):
        with open(os.path.join(self.folder, os.path.basename(name)), 'rb') as f:
            return f.read()


class Request:
    def __init__(self, handler, body):
        parts = urlsplit(handler.path)
        self.method, self.path, self.headers, self.body = handler.command, parts.path, handler.headers, body
        self.query = {k: v[-1] for k, v in parse_qs(parts.query).items()}

    def json(self):
        return json.loads(self.body or b'{}')

    def form(self):
        return {k: v[-1] for k, v in parse_qs(self.body.decode()).items()}

    def cookie(self, name):
        for part in (self.headers.get('Cookie') or '').split(';'):
            key, _, value = part.strip().partition('=')
            if key == name:
                return value

    def bearer(self):
        kind, _, token = (self.headers.get('Authorization') or '').partition(' ')
        return token if kind == 'Bearer' else None


def ddd_files(r, files, prefix):
    """The file API that the LOSTnFOUND and Ubinam stand-ins share: GET PREFIX/fileheader/{index} gives {"count"} and
    GET PREFIX/file/{index} {"files": [{"idx", "fileName", "fileData" (base64, not base64 with --bad-data)}]} of the
    files numbered after index."""
    kind, _, index = r.path.rpartition('/')
    new = [f for f in files.list() if f[0] > int(index)]
    if kind == prefix + '/fileheader':
        return 200, {'count': len(new)}
    if kind == prefix + '/file':
        data = (lambda d: '#' + d.hex()) if '--bad-data' in sys.argv else (lambda d: base64.b64encode(d).decode())
        return 200, {'files': [{'idx': n, 'fileName': name, 'fileData': data(files.read(name))} for n, _, name in new]}
    return 404, {'error': 'unbekannt'}


def serve(port, handle):
    """handle(request) returns (status, body[, headers]); a dict or list body is sent as JSON, bytes as they are."""
    lock = threading.Lock()

    class Handler(http.server.BaseHTTPRequestHandler):
        protocol_version = 'HTTP/1.1'

        def answer(self):
            body = self.rfile.read(int(self.headers.get('Content-Length') or 0))
            try:
                with lock:
                    status, out, headers = (tuple(handle(Request(self, body))) + ({},))[:3]
            except Exception as e:
                status, out, headers = 500, {'error': str(e)}, {}
            if not isinstance(out, bytes):
                out = json.dumps(out).encode()
                headers.setdefault('Content-Type', 'application/json')
            self.send_response(status)
            for key, value in headers.items():
                self.send_header(key, value)
            self.send_header('Content-Length', str(len(out)))
            self.end_headers()
            self.wfile.write(out)

        do_GET = do_POST = answer

        def log_message(self, fmt, *args):
            sys.stderr.write('%s\n' % (fmt % args))

    server = http.server.ThreadingHTTPServer(('127.0.0.1', port), Handler)
    server.daemon_threads = True
    print('listening on 127.0.0.1:%d' % port, flush=True)
    server.serve_forever()
