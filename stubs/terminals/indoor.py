# Stand-in for an indoor terminal: speaks on a TCP port the framed protocol IndoorTerminal.cs writes and
# reads (STX, source, target, length, type, counter, data, checksum; serial-number, directory, file-block,
# archive and set-time requests) of protocol generation 1 or 2, serving the files of DIRECTORY; archived
# files are moved aside into DIRECTORY/archive. MAC is the device id the serial number is derived from.
# Start: python3 indoor.py PORT DIRECTORY MAC [GENERATION=2]
import os, shutil, socketserver, struct, sys, time

port, root, mac = int(sys.argv[1]), sys.argv[2], sys.argv[3]
generation = int(sys.argv[4]) if len(sys.argv) > 4 else 2
shift = 0 if generation == 1 else 22  # generation 2 numbers its requests 22 higher (11 -> 33, ...)
encoding = 'latin-1' if generation == 1 else 'utf-16-le'
NAK = 0x15


def crc(data):
    # Same shift-and-add checksum as IndoorTerminal.CalculateCRC.
    value = 0
    for byte in data:
        bit = value & 0x8000
        value <<= 1
        value = (value & 0xFF00) | ((value + byte) & 0xFF)
        if bit:
            value ^= 0x8005
    return value & 0xFFFF


def long_frame(kind, counter, data=b''):
    body = bytes([kind, counter]) + data
    return bytes([0x02, 0xFF, 0x01]) + struct.pack('<H', len(body)) + body + struct.pack('<H', crc(body))


def short_frame(kind, counter, data=b''):
    # Serial-number frames: one length byte in place of the target, checksum high byte first.
    body = bytes([kind, counter]) + data
    return bytes([0x02, 0x02, len(body)]) + body + struct.pack('>H', crc(body))


def name_of(data):
    size = struct.unpack_from('<H', data)[0]
    return os.path.basename(data[2:2 + size].decode(encoding).rstrip('\0'))


class Handler(socketserver.BaseRequestHandler):
    def read(self, count):
        data = b''
        while len(data) < count:
            chunk = self.request.recv(count - len(data))
            if not chunk:
                raise EOFError
            data += chunk
        return data

    def handle(self):
        listing = []
        try:
            while True:
                stx, source, target = self.read(3)
                if target == 0x02:
                    body = self.read(2)
                    valid = struct.unpack('>H', self.read(2))[0] == crc(body)
                else:
                    body = self.read(struct.unpack('<H', self.read(2))[0])
                    valid = struct.unpack('<H', self.read(2))[0] == crc(body)
                kind, counter, data = body[0], body[1], body[2:]
                self.request.sendall(self.answer(kind, counter, data, listing) if valid else long_frame(NAK, counter))
        except (EOFError, ConnectionError):
            pass

    def answer(self, kind, counter, data, listing):
        if kind in (21, 23):
            if kind != (23 if generation == 1 else 21):
                return short_frame(NAK, counter)
            device_id = mac.encode('latin-1')
            return short_frame(kind + 1, counter, struct.pack('<H', len(device_id)) + device_id)
        if kind == 5:
            print('time set to', time.strftime('%Y-%m-%d %H:%M:%S', time.gmtime(struct.unpack('<I', data)[0])), flush=True)
            return long_frame(6, counter)
        kind -= shift
        if kind in (11, 13):
            if kind == 11:
                listing[:] = sorted(f for f in os.listdir(root) if os.path.isfile(os.path.join(root, f)))
            if not listing:
                return long_frame(kind + shift + 1, counter)
            name = listing.pop(0)
            stat = os.stat(os.path.join(root, name))
            encoded = (name + '\0').encode(encoding)
            return long_frame(kind + shift + 1, counter, struct.pack('<IIIH', stat.st_size, 0x20, int(stat.st_mtime), len(encoded)) + encoded)
        if kind == 15:
            low, high, size = struct.unpack_from('<HHH', data)
            with open(os.path.join(root, name_of(data[6:])), 'rb') as f:
                f.seek(low | high << 16)
                block = f.read(size)
            return long_frame(kind + shift + 1, counter, struct.pack('<H', len(block)) + block)
        if kind == 9:
            os.makedirs(os.path.join(root, 'archive'), exist_ok=True)
            name = name_of(data)
            shutil.move(os.path.join(root, name), os.path.join(root, 'archive', name))
            return long_frame(kind + shift + 1, counter)
        return long_frame(NAK, counter)


socketserver.TCPServer.allow_reuse_address = True
socketserver.ThreadingTCPServer(('127.0.0.1', port), Handler).serve_forever()
