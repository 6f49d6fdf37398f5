# Stand-in for a VDO Smart terminal: its HTTP API /api/list/?type=listfiles|getfile|delete|display as
# VdoSmartTerminal calls it, serving the files of DIRECTORY PGP-encrypted (Debian's gpg, literal-data file
# name = the file's name) for the terminal's key pair, which it generates with gpg at its first start in
# STATE_DIR; the matching DLT key (JSON for the settings) is written to STATE_DIR/dltkey.json before it
# listens. display carries MAC at index 6.
# Start: python3 vdosmart.py PORT DIRECTORY STATE_DIR MAC
import base64, json, os, secrets, subprocess, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs

port, root, state, mac = int(sys.argv[1]), sys.argv[2], sys.argv[3], sys.argv[4]
home = os.path.join(state, 'gnupg')
env = dict(os.environ, GNUPGHOME=home)


def gpg(*args, data=None):
    return subprocess.run(['gpg', '--batch', '--quiet', '--pinentry-mode', 'loopback'] + list(args), input=data, env=env,
                          check=True, capture_output=True).stdout


if not os.path.exists(os.path.join(state, 'dltkey.json')):
    os.makedirs(home, mode=0o700, exist_ok=True)
    password = secrets.token_hex(8)
    gpg('--passphrase', password, '--gen-key', data=('Key-Type: RSA\nKey-Length: 2048\nSubkey-Type: RSA\nSubkey-Length: 2048\n'
        'Name-Real: VDO Smart %s\nExpire-Date: 0\nPassphrase: %s\n%%commit\n' % (mac, password)).encode())
    private_key = gpg('--passphrase', password, '--armor', '--export-secret-keys').decode()
    subprocess.run(['gpgconf', '--kill', 'gpg-agent'], env=env)
    with open(os.path.join(state, 'dltkey.json'), 'w') as f:
        json.dump({'private_key': private_key, 'pgp_password': password, 'symmetric_key': secrets.token_hex(16)}, f)


class Handler(BaseHTTPRequestHandler):
    def reply(self, value):
        body = json.dumps(value).encode()
        self.send_response(200)
        self.send_header('Content-Type', 'application/json')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        url = urlparse(self.path)
        query = {k: v[0] for k, v in parse_qs(url.query).items()}
        kind, name = query.get('type'), os.path.basename(query.get('name', ''))
        if url.path.rstrip('/') != '/api/list':
            self.send_error(404)
        elif kind == 'listfiles':
            self.reply(sorted(f for f in os.listdir(root) if os.path.isfile(os.path.join(root, f))))
        elif kind == 'getfile' and os.path.isfile(os.path.join(root, name)):
            data = gpg('--trust-model', 'always', '--recipient', 'VDO Smart %s' % mac, '--set-filename', name,
                       '--output', '-', '--encrypt', os.path.join(root, name))
            self.reply({'name': name, 'total_bytes': len(data), 'bytes': base64.b64encode(data).decode()})
        elif kind == 'delete' and os.path.isfile(os.path.join(root, name)):
            os.remove(os.path.join(root, name))
            self.reply(True)
        elif kind == 'display':
            self.reply(['VDO Smart', 'stand-in', '1.0', '127.0.0.1', '255.0.0.0', '127.0.0.1', mac, 'online'])
        else:
            self.send_error(404)

    do_POST = do_GET


ThreadingHTTPServer(('127.0.0.1', port), Handler).serve_forever()
