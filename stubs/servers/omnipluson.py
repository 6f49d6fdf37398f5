# Stand-in for OMNIplus ON's token endpoint and tachograph file API as the service's OMNIplus ON import calls
# them: POST /oauth/token (grant_type=client_credentials, client id and secret in the form or as HTTP basic
# authentication) gives {"access_token", "token_type", "expires_in"} for the client it was started with (else
# 401 invalid_client); with "Authorization: Bearer <token>", GET /api/{drivers|vehicles}/files?since=<seconds since
# 1970> lists {"files": [{"id", "fileName", "timestamp"}]} after that time, oldest first, and
# GET /api/{drivers|vehicles}/files/{id} gives the file's bytes. Tokens expire after an hour.
# Files: INPUT_DIR/drivers/ and INPUT_DIR/vehicles/, timestamp = modification time.
# Start: python3 omnipluson.py PORT INPUT_DIR CLIENT_ID CLIENT_SECRET
#        (OmniplusOnTokenUrl: http://127.0.0.1:PORT/oauth/token, OmniplusOnUrl: http://127.0.0.1:PORT/api)
import base64, os, sys, time, uuid
from urllib.parse import unquote
from reststub import serve, Files

port, root, client = int(sys.argv[1]), sys.argv[2], (sys.argv[3], sys.argv[4])
kinds = {kind: Files(os.path.join(root, kind)) for kind in ('drivers', 'vehicles')}
tokens = {}


def handle(r):
    if r.method == 'POST' and r.path == '/oauth/token':
        form = r.form()
        given = (form.get('client_id'), form.get('client_secret'))
        kind, _, basic = (r.headers.get('Authorization') or '').partition(' ')
        if kind == 'Basic':
            given = tuple(unquote(p) for p in base64.b64decode(basic).decode().split(':', 1))
        if form.get('grant_type') != 'client_credentials':
            return 400, {'error': 'unsupported_grant_type'}
        if given != client:
            return 401, {'error': 'invalid_client'}
        token = uuid.uuid4().hex
        tokens[token] = time.time() + 3600
        return 200, {'access_token': token, 'token_type': 'Bearer', 'expires_in': 3600}
    if tokens.get(r.bearer(), 0) < time.time():
        return 401, {'error': 'invalid_token'}
    parts = r.path.split('/')
    if len(parts) < 4 or parts[:2] != ['', 'api'] or parts[2] not in kinds or parts[3] != 'files':
        return 404, {'error': 'unbekannt'}
    files = kinds[parts[2]]
    found = sorted((s, n, m) for n, s, m in files.list())
    if len(parts) == 4:
        since = int(r.query.get('since', '0'))
        return 200, {'files': [{'id': str(n), 'fileName': name, 'timestamp': stamp} for stamp, n, name in found if stamp > since]}
    name = next((m for _, n, m in found if str(n) == parts[4]), None)
    if name is None:
        return 404, {'error': 'Datei unbekannt'}
    return 200, files.read(name), {'Content-Type': 'application/octet-stream'}


serve(port, handle)
