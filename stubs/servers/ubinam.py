# Stand-in for the Ubinam DDD file API as the service's Ubinam import calls it: POST /v3/za/login (JSON
# username, password, apptype) sets a JSESSIONID cookie for the account it was started with;
# GET /v3/za/ddd/fileheader/{index} gives {"count"} and GET /v3/za/ddd/file/{index} {"files": [{"idx",
# "fileName", "fileData" (base64)}]} of the files numbered after index; requests without the session get 401.
# Files: those in INPUT_DIR, numbered as first seen, oldest first.
# Start: python3 ubinam.py PORT INPUT_DIR USER PASSWORD [--no-cookie] [--bad-data]
#        (UbinamUrl: http://127.0.0.1:PORT; --no-cookie: sign-in sets no cookie, --bad-data: fileData is not
#        base64, both for error-path tests)
import sys, uuid
from reststub import serve, Files, ddd_files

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
    return ddd_files(r, files, '/v3/za/ddd')


serve(port, handle)
