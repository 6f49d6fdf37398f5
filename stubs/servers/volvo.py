# Stand-in for the Volvo tachograph file API as the service's Volvo import calls it: every request signs in
# with HTTP basic authentication for the account it was started with (else 401);
# GET /tachofiles?receivedAfter=<yyyy-MM-ddTHH:mm:ssZ> lists {"tachoFiles": [{"fileName", "received"}]} of the
# files received after that time, oldest first; GET /tachofiles/{fileName} gives a zip holding that file.
# Files: those in INPUT_DIR, received = modification time (UTC).
# Start: python3 volvo.py PORT INPUT_DIR USER PASSWORD   (VolvoUrl: http://127.0.0.1:PORT)
import base64, calendar, io, sys, time, zipfile
from urllib.parse import unquote
from reststub import serve, Files

port, files, user, password = int(sys.argv[1]), Files(sys.argv[2]), sys.argv[3], sys.argv[4]
ISO = '%Y-%m-%dT%H:%M:%SZ'


def handle(r):
    if r.headers.get('Authorization') != 'Basic ' + base64.b64encode(('%s:%s' % (user, password)).encode()).decode():
        return 401, {'error': 'Anmeldung fehlgeschlagen'}, {'WWW-Authenticate': 'Basic realm="tachofiles"'}
    if r.path == '/tachofiles':
        after = calendar.timegm(time.strptime(r.query.get('receivedAfter', '1970-01-01T00:00:00Z'), ISO))
        return 200, {'tachoFiles': [{'fileName': name, 'received': time.strftime(ISO, time.gmtime(stamp))}
                                    for stamp, name in sorted((s, m) for _, s, m in files.list() if s > after)]}
    name = unquote(r.path[len('/tachofiles/'):])
    if not r.path.startswith('/tachofiles/') or name not in [m for _, _, m in files.list()]:
        return 404, {'error': 'Datei unbekannt'}
    zipped = io.BytesIO()
    with zipfile.ZipFile(zipped, 'w', zipfile.ZIP_DEFLATED) as archive:
        archive.writestr(name, files.read(name))
    return 200, zipped.getvalue(), {'Content-Type': 'application/zip'}


serve(port, handle)
