# Writes strings.bin (the resource Lotaris.LmeCl.Core$) from strings.txt: 3 header bytes (0xFF: body not inverted), then
# at each offset a big-endian length prefix (1, 2 or 4 bytes, as VectorLoader reads it) and the UTF-16LE text.
import os
here = os.path.dirname(os.path.abspath(__file__))
body = bytearray()
for line in open(os.path.join(here, 'strings.txt'), encoding='utf-8'):
    line = line.rstrip('\n')
    if not line or line.startswith('#'):
        continue
    off, text = line.split('\t', 1)
    off, data = int(off), text.replace('\\t', '\t').replace('\\n', '\n').encode('utf-16-le')
    n = len(data)
    prefix = bytes([n]) if n < 0x80 else bytes([0x80 | n >> 8, n & 0xFF]) if n < 0x4000 else bytes([0xC0 | n >> 24, n >> 16 & 0xFF, n >> 8 & 0xFF, n & 0xFF])
    assert off >= len(body), 'string at %d overlaps the one before' % off
    body += bytes(off - len(body)) + prefix + data
open(os.path.join(here, 'strings.bin'), 'wb').write(b'\xff\x00\x00' + bytes(body))
