# Stand-in for the Peltalor wsTPI SOAP service (namespace http://tempuri.org/) as the service's Peltalor
# import calls it: GetDrivercards, GetTacho, MarkDrivercardAsExported, MarkTachoAsExported; checks the
# customer/userName/password every call passes and remembers which ids were marked as exported.
# Files: INPUT_DIR/Drivercards/<LastName>_<FirstName>_<CardNr>.ddd and INPUT_DIR/Tacho/<Registration>_<VIN>.ddd,
# upload date = modification time (UTC).
# Start: python3 peltalor.py PORT INPUT_DIR CUSTOMER USER PASSWORD   (endpoint http://127.0.0.1:PORT/wsTPI.svc)
import os, sys, base64, zlib, datetime
from xml.sax.saxutils import escape
from soapstub import serve, text, Fault, XSI

NS = 'http://tempuri.org/'
TPI = 'http://schemas.datacontract.org/2004/07/QESE.QFV.TPI.Classes'
port, root, account = int(sys.argv[1]), sys.argv[2], tuple(sys.argv[3:6])
exported = {'Drivercards': set(), 'Tacho': set()}


def files(kind):
    """(id, upload date, name parts, base64 content) of each file of INPUT_DIR/kind not exported yet."""
    folder = os.path.join(root, kind)
    for name in sorted(os.listdir(folder)) if os.path.isdir(folder) else []:
        path = os.path.join(folder, name)
        number = zlib.crc32(name.encode()) & 0x7fffffff
        if os.path.isfile(path) and number not in exported[kind]:
            with open(path, 'rb') as f:
                content = base64.b64encode(f.read()).decode()
            date = datetime.datetime.fromtimestamp(int(os.path.getmtime(path)), datetime.timezone.utc).strftime('%Y-%m-%dT%H:%M:%S')
            parts = [escape(p) for p in os.path.splitext(name)[0].rsplit('_', 2 if kind == 'Drivercards' else 1)]
            yield number, date, parts + [''] * (3 - len(parts)), content


def result(op, inner, attributes=''):
    return '<%sResponse xmlns="%s"><%sResult%s>%s</%sResult></%sResponse>' % (op, NS, op, attributes, inner, op, op)


def handle(path, op, el):
    if (text(el, 'customer'), text(el, 'userName'), text(el, 'password')) != account:
        raise Fault('Anmeldung fehlgeschlagen')
    if op == 'GetDrivercards':
        if text(el, 'status') != 'NewDownloads':
            raise Fault('Status %s wird nicht unterstützt' % text(el, 'status'))
        begin, end = text(el, 'from')[:19], text(el, 'until')[:19]
        cards = ''.join('<Drivercard><UniqueID>%d</UniqueID><CardNr>%s</CardNr><FirstName>%s</FirstName><LastName>%s</LastName>'
                        '<UploadDate>%s</UploadDate><CardImage>%s</CardImage></Drivercard>' % (number, p[2], p[1], p[0], date, content)
                        for number, date, p, content in files('Drivercards') if begin <= date <= end)
        return result(op, '<Drivercards xmlns="">%s</Drivercards>' % cards)
    if op == 'GetTacho':
        if text(el, 'status') not in ('', 'New'):
            raise Fault('Status %s wird nicht unterstützt' % text(el, 'status'))
        downloads = ''.join('<a:TachoDownload><a:EncodedData>%s</a:EncodedData><a:Id>%d</a:Id><a:UploadDate>%sZ</a:UploadDate>'
                            '<a:VehicleIdentification>%s</a:VehicleIdentification><a:VehicleRegistration>%s</a:VehicleRegistration></a:TachoDownload>'
                            % (content, number, date, p[1], p[0]) for number, date, p, content in files('Tacho'))
        return result(op, downloads, ' xmlns:a="%s" xmlns:i="%s"' % (TPI, XSI))
    if op in ('MarkDrivercardAsExported', 'MarkTachoAsExported'):
        kind = 'Drivercards' if op == 'MarkDrivercardAsExported' else 'Tacho'
        number = int(text(el, 'id'))
        known = any(n == number for n, _, _, _ in files(kind))
        exported[kind].add(number)
        return result(op, str(known).lower())
    raise Fault('Operation %s wird nicht unterstützt' % op)


serve(port, handle)
