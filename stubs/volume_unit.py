#!/usr/bin/env python3
"""Stand-in for the volume control unit on its serial link, for 001_01.

Opens a pseudo-terminal, makes it reachable at the path given with --port and speaks the
unit's side of the protocol at the pace of 9600 baud: it ACKs (06) each PC frame
54 58 HI LO LEN DATA[LEN] 0D, keeps what each write sets (P300 routing per module, WR-DX200
routing, RS-232C settings, LED brightness) and answers the read request with its ACK and
then the data frame(s) 52 58 00 00 LEN DATA[LEN] 0D built from that state, for the model
and firmware version given at its start. It prints each setting it stores. A P300 answers with its five module frames, each
after the PC's ACK of the one before.
"""
import argparse
import os
import pty
import select
import signal
import sys
import time
import tty

MODELS = {"ATDM-0604a": 0x31, "ATDM-1012": 0x32, "P300": 0x33, "EX": 0x34}
BYTE_TIME = 10 / 9600          # one byte of 8N1 at 9600 baud
REPLY_DELAY = 0.05             # the unit's time to answer a read


class Unit:
    def __init__(self, model, version):
        self.model = MODELS[model]
        self.version = version.encode("ascii")
        self.brightness = 0x0F                        # 70%
        # P300 routing per module (module 01: 26 rows, 02-05: 27), one byte a row, bit b = VOL b+1;
        # as from the factory, row r goes to VOL (r mod 8)+1
        self.p300 = [bytes(1 << r % 8 for r in range(n)) for n in (26, 27, 27, 27, 27)]
        self.wr_dx200 = bytes(12)
        self.rs232c = b"111"
        self.pending = []                             # data frames not sent yet
        self.due = None                               # when the next one goes out

    def data_frames(self):
        head = bytes([self.version[0], ord("."), self.version[-1], self.model])
        if self.model == MODELS["P300"]:
            payloads = [head + bytes([m + 1, self.brightness]) + self.p300[m] for m in range(5)]
        else:
            payloads = [head + bytes([self.brightness])]
        return [bytes([0x52, 0x58, 0x00, 0x00, len(p)]) + p + b"\r" for p in payloads]

    def frame(self, command, data):
        """A whole PC frame: keeps what it sets, returns the reply."""
        if command == 0x0001 and data == b"R":
            self.pending = self.data_frames()
            self.due = time.monotonic() + REPLY_DELAY
        elif command == 0x0002:
            module = data[0] - 1
            self.p300[module] = data[1:1 + len(self.p300[module])]
            self.stored("P300 module %d" % (module + 1), self.p300[module])
        elif command == 0x0003:
            self.wr_dx200 = data[:12]
            self.stored("WR-DX200", self.wr_dx200)
        elif command == 0x0004:
            self.rs232c = data[:3]
            self.stored("RS-232C", self.rs232c)
        elif command == 0x0005:
            self.brightness = data[0]
            self.stored("LED", data[:1])
        return b"\x06"

    @staticmethod
    def stored(what, data):
        print("stored %s: %s" % (what, data.hex(" ")), flush=True)

    def ack(self):
        """The PC's ACK of a data frame: the next one follows."""
        if self.pending and self.due is None:
            self.due = time.monotonic() + REPLY_DELAY


def send(fd, data):
    for b in data:
        os.write(fd, bytes([b]))
        time.sleep(BYTE_TIME)


def main():
    ap = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    ap.add_argument("--port", required=True, help="path where the unit's port appears")
    ap.add_argument("--model", choices=sorted(MODELS), default="ATDM-0604a")
    ap.add_argument("--version", default="1.0", help="firmware version a.b")
    args = ap.parse_args()
    unit = Unit(args.model, args.version)

    master, slave = pty.openpty()
    tty.setraw(slave)                                 # the line is 8 bit, no echo
    if os.path.lexists(args.port):
        os.remove(args.port)
    os.symlink(os.ttyname(slave), args.port)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print("unit %s Ver %s at %s" % (args.model, args.version, args.port), flush=True)

    rx = b""
    try:
        while True:
            wait = None if unit.due is None else max(0, unit.due - time.monotonic())
            if select.select([master], [], [], wait)[0]:
                rx += os.read(master, 1024)
            while rx:
                if rx[0] == 0x06:                     # ACK of our data frame
                    unit.ack()
                    rx = rx[1:]
                elif rx[0] == 0x54 and rx[1:2] in (b"", b"X"):
                    if len(rx) < 5 or len(rx) < 6 + rx[4]:
                        break                         # frame not whole yet
                    n = rx[4]
                    command, data, end = rx[2] << 8 | rx[3], rx[5:5 + n], rx[5 + n]
                    rx = rx[6 + n:]
                    send(master, unit.frame(command, data) if end == 0x0D else b"\x0f")
                else:
                    rx = rx[1:]                       # NAK or noise
            if unit.due is not None and time.monotonic() >= unit.due:
                unit.due = None
                send(master, unit.pending.pop(0))
    finally:
        os.remove(args.port)


if __name__ == "__main__":
    main()
