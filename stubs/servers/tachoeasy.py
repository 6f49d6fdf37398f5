# Stand-in for the TachoEASY remote-download SOAP service (RemoteDownloadSvc.asmx, namespace http://tempuri.org/)
# as the service's TachoEASY import calls it: GetFilesInTimeWindow_TK(startTime, endTime, user, password) lists
# {FileID, FileName, TimeStamp} of the files whose timestamp lies in the window, GetFile_TK(fileID, user, password)
# gives one file's Data (base64Binary); every call checks the user and password (Status 1 = OK, 2 = sign-in
# refused, 3 = unknown file). Files: those in INPUT_DIR, timestamp = modification time (seconds since 1970).
# Start: python3 tachoeasy.py PORT INPUT_DIR USER PASSWORD
#        (TachoEasyUrl: http://127.0.0.1:PORT/RemoteDownload/RemoteDownloadSvc.asmx)
import base64, sys
from xml.sax.saxutils import escape
from soapstub import serve, text, Fault
from reststub import Files

NS = 'http://tempuri.org/'
port, files, account = int(sys.argv[1]), Files(sys.argv[2]), (sys.argv[3], sys.argv[4])


def result(op, inner):
    return '<%sResponse xmlns="%s"><%sResult>%s</%sResult></%sResponse>' % (op, NS, op, inner, op, op)


def handle(path, op, el):
    if (text(el, 'user'), text(el, 'password')) != account:
        return result(op, '<Status>2</Status>')
    if op == 'GetFilesInTimeWindow_TK':
        start, end = int(text(el, 'startTime')), int(text(el, 'endTime'))
        found = sorted((stamp, number, name) for number, stamp, name in files.list() if start <= stamp <= end)
        return result(op, '<Status>1</Status><Files>%s</Files>' % ''.join(
            '<RemoteDownloadFileInfo><FileID>%d</FileID><FileName>%s</FileName><TimeStamp>%d</TimeStamp></RemoteDownloadFileInfo>'
            % (number, escape(name), stamp) for stamp, number, name in found))
    if op == 'GetFile_TK':
        name = next((n for number, _, n in files.list() if number == int(text(el, 'fileID'))), None)
        if name is None:
            return result(op, '<Status>3</Status>')
        return result(op, '<Status>1</Status><Data>%s</Data>' % base64.b64encode(files.read(name)).decode())
    raise Fault('Operation %s wird nicht unterstützt' % op)


serve(port, handle)
