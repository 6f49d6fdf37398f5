# Stand-in for the Ubinam DDD file API as the service's Ubinam import calls it: POST /v3/za/login (JSON
# username, password, apptype) sets a JSESSIONID cookie for the account it was started with;
# GET /v3/za/ddd/fileheader/{index} gives {"count"} and GET /v3/za/ddd/file/{index} {"files": [{"idx",
# "fileName", "fileData" (base64)}]} of the files numbered after index; requests without the session get 401.
# Files: those in INPUT_DIR, numbered as first seen, oldest first.
# Start: python3 ubinam.py PORT INPUT_DIR USER PASSWORD [--no-cookie] [--bad-data]
#        (UbinamUrl: http://127.0.0.1:PORT; --no-cookie: sign-in sets no cookie, --bad-data: fileData is not
#        base64, both for error-path tests)
import base64, sys, uuid
from reststub import serve, Files

port, files, user, password = int(sys.argv[1]), Files(sys.argv[2]), sys.argv[3], sys.argv[4]
sessions = set()


def handle(r):
    if r.method == 'POST' and r.path == '/v3/za/login':
        login = r.json()
        if (login.get('username'), login.get('password')) != (user, password):
            return 401, {'error': 'Anmeldung fehlgeschlagen'}
        session = uuid.uuid4().hex
        sessions.add(session)
        cookie = {} if '--no-cookie' in sys.argv else {'Set-Cookie': 'JSESSIONID=%s; Path=/v3; HttpOnly' % session}
        return 200, {'status': 'ok'}, cookie
    if r.cookie('JSESSIONID') not in sessions:
        return 401, {'error': 'Nicht angemeldet'}
    kind, _, index = r.path.rpartition('/')
    new = [f for f in files.list() if f[0] > int(index)]
    if kind == '/v3/za/ddd/fileheader':
        return 200, {'count': len(new)}
    if kind == '/v3/za/ddd/file':
        data = (lambda d: '#' + d.hex()) if '--bad-data' in sys.argv else (lambda d: base64.b64encode(d).decode())
        return 200, {'files': [{'idx': n, 'fileName': name, 'fileData': data(files.read(name))} for n, _, name in new]}
    return 404, {'error': 'unbekannt'}


serve(port, handle)
