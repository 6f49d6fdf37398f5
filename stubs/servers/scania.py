# Stand-in for the Scania tachograph file API as the service's Scania import calls it: POST /auth/login (JSON
# username, password) gives {"token"} for the account it was started with (else 401); with "Authorization:
# Bearer <token>", GET /tachographfiles?since=<seconds since 1970> lists [{"id", "fileName", "timestamp"}] of
# the files after that time, oldest first, and GET /tachographfiles/{id} gives one with its "fileData" (base64).
# Files: those in INPUT_DIR, timestamp = modification time.
# Start: python3 scania.py PORT INPUT_DIR USER PASSWORD [--bad-data]
#        (ScaniaUrl: http://127.0.0.1:PORT; --bad-data: fileData is not base64, for error-path tests)
import base64, sys, uuid
from reststub import serve, Files

port, files, user, password = int(sys.argv[1]), Files(sys.argv[2]), sys.argv[3], sys.argv[4]
tokens = set()


def handle(r):
    if r.method == 'POST' and r.path == '/auth/login':
        login = r.json()
        if (login.get('username'), login.get('password')) != (user, password):
            return 401, {'error': 'Anmeldung fehlgeschlagen'}
        token = uuid.uuid4().hex
        tokens.add(token)
        return 200, {'token': token}
    if r.bearer() not in tokens:
        return 401, {'error': 'Nicht angemeldet'}
    found = sorted((s, n, m) for n, s, m in files.list())
    if r.path == '/tachographfiles':
        since = int(r.query.get('since', '0'))
        return 200, [{'id': n, 'fileName': name, 'timestamp': stamp} for stamp, n, name in found if stamp > since]
    for stamp, n, name in found:
        if r.path == '/tachographfiles/%d' % n:
            data = files.read(name)
            return 200, {'id': n, 'fileName': name, 'timestamp': stamp,
                         'fileData': '#' + data.hex() if '--bad-data' in sys.argv else base64.b64encode(data).decode()}
    return 404, {'error': 'Datei unbekannt'}


serve(port, handle)
