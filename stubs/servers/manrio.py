# Stand-in for the MAN RIO tachograph file API as the service's MAN RIO import calls it: POST /login (JSON
# integrationId) gives {"token"} for the integration ID it was started with (else 401); with "Authorization:
# Bearer <token>", GET /files?since=<yyyy-MM-ddTHH:mm:ssZ> lists {"items": [{"id", "name", "created"}]} of the
# files created after that time, oldest first, and GET /files/{id} gives the file's bytes.
# Files: those in INPUT_DIR, created = modification time (UTC).
# Start: python3 manrio.py PORT INPUT_DIR INTEGRATION_ID   (ManRioUrl: http://127.0.0.1:PORT)
import calendar, sys, time, uuid
from reststub import serve, Files

port, files, integration = int(sys.argv[1]), Files(sys.argv[2]), sys.argv[3].lower()
tokens = set()
ISO = '%Y-%m-%dT%H:%M:%SZ'


def handle(r):
    if r.method == 'POST' and r.path == '/login':
        if str(r.json().get('integrationId', '')).lower() != integration:
            return 401, {'error': 'Unbekannte Integration'}
        token = uuid.uuid4().hex
        tokens.add(token)
        return 200, {'token': token}
    if r.bearer() not in tokens:
        return 401, {'error': 'Nicht angemeldet'}
    if r.path == '/files':
        since = calendar.timegm(time.strptime(r.query.get('since', '1970-01-01T00:00:00Z'), ISO))
        return 200, {'items': [{'id': n, 'name': name, 'created': time.strftime(ISO, time.gmtime(stamp))}
                               for stamp, n, name in sorted((s, n, m) for n, s, m in files.list() if s > since)]}
    name = next((m for n, _, m in files.list() if r.path == '/files/%d' % n), None)
    if name is None:
        return 404, {'error': 'Datei unbekannt'}
    return 200, files.read(name), {'Content-Type': 'application/octet-stream'}


serve(port, handle)
