# Stand-in for the driving-licence check SOAP service (FsCheckSvc.asmx, namespace http://tempuri.org/) that the
# service's driving-licence inspection import calls: GetChecksInTimeWindow_TK(from, until, user, password) answers
# the checks whose time lies in [from, until] with Status 1, or Status 2 and no checks for a wrong user/password.
# Checks: every line "SECONDS_SINCE_1970;SEAL_NUMBER" (e.g. "1718000000;04:A1:B2:C3") of the files in INPUT_DIR.
# Start: python3 fscheck.py PORT INPUT_DIR USER PASSWORD   (appSettings FsCheckSvcUrl: http://127.0.0.1:PORT/FsCheck/FsCheckSvc.asmx; any path is served)
import os, sys
from xml.sax.saxutils import escape
from soapstub import serve, text, Fault

NS = 'http://tempuri.org/'
port, root, account = int(sys.argv[1]), sys.argv[2], tuple(sys.argv[3:5])


def checks(begin, end):
    for name in sorted(os.listdir(root)) if os.path.isdir(root) else []:
        with open(os.path.join(root, name)) as f:
            for line in f:
                stamp, _, seal = line.strip().partition(';')
                if stamp.isdigit() and begin <= int(stamp) <= end:
                    yield int(stamp), seal


def handle(path, op, el):
    if op != 'GetChecksInTimeWindow_TK':
        raise Fault('Operation %s wird nicht unterstützt' % op)
    status, items = 2, ''
    if (text(el, 'user'), text(el, 'password')) == account:
        status = 1
        items = ''.join('<LicenseCheckInfo><TimeStamp>%d</TimeStamp><SealNumber>%s</SealNumber></LicenseCheckInfo>' % (stamp, escape(seal))
                        for stamp, seal in sorted(checks(int(text(el, 'from', '0')), int(text(el, 'until', '0')))))
    return ('<GetChecksInTimeWindow_TKResponse xmlns="%s"><GetChecksInTimeWindow_TKResult><Status>%d</Status><Checks>%s</Checks>'
            '</GetChecksInTimeWindow_TKResult></GetChecksInTimeWindow_TKResponse>' % (NS, status, items))


serve(port, handle)
