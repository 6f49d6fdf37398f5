# Stand-in for Fleetboard's basic login SOAP service and its download SOAP service (getDownloadData,
# address with ";jsessionid="), as the FleetboardHelper clients call them. Serves the files of
# INPUT_DIR/<DownloadType>/ (Drivers, Vehicles) whose modification time (UTC) is at or after TimeRange Begin.
# Start: python3 fleetboard.py PORT INPUT_DIR FLEETNAME USER PASSWORD
#        (endpoints: http://127.0.0.1:PORT/BasicService and http://127.0.0.1:PORT/DownloadService)
import os, sys, uuid, base64, zlib, datetime
from soapstub import serve, text, Fault

NS = 'http://www.fleetboard.com/data'
port, root, fleet, user, password = int(sys.argv[1]), sys.argv[2], sys.argv[3], sys.argv[4], sys.argv[5]
sessions = set()


def stamp(seconds):
    return datetime.datetime.fromtimestamp(int(seconds), datetime.timezone.utc).strftime('%Y-%m-%d %H:%M:%S')


def wrapper(el):
    """The reply's wrapper element takes the request's: .NET qualifies it with NS, Mono's WCF leaves it unqualified."""
    return ' xmlns="%s"' % NS if el.tag.startswith('{') else ''


def handle(path, op, el):
    if op == 'login':
        req = next(iter(el))
        attribute = ''
        if (text(req, 'Fleetname'), text(req, 'User'), text(req, 'Password')) == (fleet, user, password):
            sid = uuid.uuid4().hex
            sessions.add(sid)
            attribute = ' sessionid="%s"' % sid
        return '<loginResponse%s><LoginResponse xmlns="%s"%s/></loginResponse>' % (wrapper(el), NS, attribute)
    if op != 'getDownloadData':
        raise Fault('Operation %s wird nicht unterstützt' % op)
    if path.partition(';jsessionid=')[2] not in sessions:
        raise Fault('Keine gültige Sitzung')
    req = next(iter(el))
    kind = text(req, 'DownloadType')
    begin = next((text(c, 'Begin') for c in req if c.tag.endswith('TimeRange')), '') or '0001-01-01 00:00:00'
    folder = os.path.join(root, os.path.basename(kind))
    paths = [os.path.join(folder, n) for n in os.listdir(folder)] if kind and os.path.isdir(folder) else []
    files = sorted((int(os.path.getmtime(p)), p) for p in paths if os.path.isfile(p) and stamp(os.path.getmtime(p)) >= begin)
    offset = max(int(req.get('offset') or 0), 0)
    data = ''
    if offset < len(files):
        mtime, p = files[offset]
        number = zlib.crc32(os.path.basename(p).encode()) & 0x7fffffff
        with open(p, 'rb') as f:
            content = base64.b64encode(f.read()).decode()
        if kind == 'Drivers':
            item = '<DriverNameID>%d</DriverNameID><VehicleID>0</VehicleID>' % number
            payload = '<DriverCardData>%s</DriverCardData>' % content
        else:
            item = '<VehicleID>%d</VehicleID>' % number
            payload = '<MassMemoryData>%s</MassMemoryData>' % content
        data = '<DownloadData><ID>%d</ID>%s<ServerTimestamp>%s</ServerTimestamp><DownloadType>%s</DownloadType>%s<ValidSignature>true</ValidSignature></DownloadData>' % (
            number, item, stamp(mtime), kind, payload)
    return '<getDownloadDataResponse%s><GetDownloadDataResponse xmlns="%s" limit="1" offset="%d" resultSize="%d" responseSize="%d">%s</GetDownloadDataResponse></getDownloadDataResponse>' % (
        wrapper(el), NS, offset, len(files), 1 if data else 0, data)


serve(port, handle)
