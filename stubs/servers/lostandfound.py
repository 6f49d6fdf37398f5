# Stand-in for the LOSTnFOUND tracking server's DDD file API as the service's LOSTnFOUND import calls it:
# POST /track/login (form username, password, apptype) sets a session cookie for the account it was started
# with; GET /ddd/fileheader/{index} gives {"count"} and GET /ddd/file/{index} {"files": [{"idx", "fileName",
# "fileData" (base64)}]} of the files numbered after index; requests without a session cookie get 401.
# Files: those in INPUT_DIR, numbered as first seen, oldest first.
# Start: python3 lostandfound.py PORT INPUT_DIR USER PASSWORD [--no-cookie] [--bad-data]
#        (LostAndFoundUrl: http://127.0.0.1:PORT; --no-cookie: sign-in sets no cookie, --bad-data: fileData
#        is not base64, both for error-path tests)
import sys, uuid
from reststub import serve, Files, ddd_files

port, files, user, password = int(sys.argv[1]), Files(sys.argv[2]), sys.argv[3], sys.argv[4]
sessions = set()


def handle(r):
    if r.method == 'POST' and r.path == '/track/login':
        form = r.form()
        if (form.get('username'), form.get('password')) != (user, password):
            return 401, {'error': 'Anmeldung fehlgeschlagen'}
        session = uuid.uuid4().hex
        sessions.add(session)
        cookie = {} if '--no-cookie' in sys.argv else {'Set-Cookie': 'LFSESSION=%s; Path=/; HttpOnly' % session}
        return 200, {'success': True}, cookie
    if r.cookie('LFSESSION') not in sessions:
        return 401, {'error': 'Nicht angemeldet'}
    return ddd_files(r, files, '/ddd')


serve(port, handle)
