# Stand-in for the archive web receiver (FileTransferWebService.asmx SOAP, namespace below) that the
# service uploads ZAC archives to (receiver Web). Keeps sessions; stores each TransferFile in OUTPUT_DIR.
# Start: python3 filetransferwebservice.py PORT OUTPUT_DIR CUSTOMER USER PASSWORD   (CUSTOMER is the customer number)
#        (web service URL in the settings: http://127.0.0.1:PORT/)
import os, sys, uuid, base64
from soapstub import serve, text, Fault, XSI

NS = 'http://v2.webservices.example/Services/FileTransferWebService'
port, output, customer, user, password = int(sys.argv[1]), sys.argv[2], sys.argv[3], sys.argv[4], sys.argv[5]
sessions = set()


def token(session_id, status):
    sid = '<SessionID>%s</SessionID>' % session_id if session_id else ''
    return '<LoginResult xmlns:i="%s">%s<SessionStatus>%s</SessionStatus></LoginResult>' % (XSI, sid, status)


def session(el):
    return next((text(c, 'SessionID') for c in el if c.tag.endswith('sessionToken')), '')


def handle(path, op, el):
    if op == 'LoginRequest':
        if text(el, 'customer') != customer:
            status = 'InvalidCustomer'
        elif text(el, 'user') != user:
            status = 'InvalidUser'
        elif text(el, 'password') != password:
            status = 'InvalidUserPassword'
        else:
            status = 'Authenticated'
            sid = str(uuid.uuid4())
            sessions.add(sid)
        return '<LoginResponse xmlns="%s">%s</LoginResponse>' % (NS, token(sid if status == 'Authenticated' else None, status))
    valid = session(el) in sessions
    if op == 'LogoutRequest':
        sessions.discard(session(el))
        return '<LogoutResponse xmlns="%s"/>' % NS
    if op in ('IsValidRequest', 'HasSubscriptionRequest'):
        name = op[:-len('Request')]
        return '<%sResponse xmlns="%s"><%sResult>%s</%sResult></%sResponse>' % (name, NS, name, str(valid).lower(), name, name)
    if op == 'TransferFileRequest':
        if not valid:
            raise Fault('Ungültige Sitzung')
        os.makedirs(output, exist_ok=True)
        with open(os.path.join(output, os.path.basename(text(el, 'fileName'))), 'wb') as f:
            f.write(base64.b64decode(text(el, 'data')))
        return '<TransferFileResponse xmlns="%s"/>' % NS
    raise Fault('Operation %s wird nicht unterstützt' % op)


serve(port, handle)
