#!/usr/bin/env python3
"""Stand-in for the unit on its serial line: there is no unit on these machines.

Opens a pseudo-terminal, links a free /dev/ttyUSB<n> to its slave (which the program's port
scan lists) and speaks the program's frame format both ways:
BB 44 C4, size high, size low, command, payload, checksum, with
command + payload + checksum = 0 mod 256. Prints one line for each frame it gets and sends.
"""
import argparse
import os
import pty
import select
import signal
import sys
import tty

HEADER = b"\xbb\x44\xc4"
HEADER_LENGTH = 42


def frame(command, payload=b""):
    checksum = -(command + sum(payload)) & 0xFF
    return HEADER + bytes([len(payload) >> 8, len(payload) & 0xFF, command]) + payload + bytes([checksum])


def word(value):
    return value.to_bytes(4, "big")


class Unit:
    def __init__(self, camera):
        self.type = 0x3F if camera else 0x40
        self.mode = "A"  # 'A': its application runs; 'B': its boot loader
        self.asked = None
        self.version = bytes([3, 5])
        # Team t offers buttons 1 .. t + 3.
        self.teams = [((1 << (t + 4)) - 1) & ~1 for t in range(10)]
        self.block = (bytes([1, 1, 0, 1, 0, 2, 3, 0, 1, 4, 0, 0]) + word(0b1010) + bytes([1, 0])
                      + word(0b110) + bytes([1, 0]) + word(0b10) + bytes([0, 1])
                      + word(0b1110) + bytes([0, 0]) + word(0b100) + bytes([1, 0]))
        assert len(self.block) == HEADER_LENGTH
        self.records = []

    def answer(self, command, payload):
        """The reply frame for one received frame, or None."""
        if command == 0xFA:
            return frame(self.type)
        if command == 0xF9:
            self.asked = "B"
        elif command == 0xF8:
            self.asked = "A"
        elif command == 0xFC:
            if self.asked:
                self.mode, self.asked = self.asked, None
            return frame(ord(self.mode))
        elif command == 0xFE:
            return frame(ord("C"), self.version)
        elif command == 0xF7:
            return frame(ord("F"), b"".join(word(team) for team in self.teams))
        elif command == 0xFF:
            return frame(ord("E"), self.block)
        elif command == 0xF6:
            self.block = payload
            return frame(ord("I"))
        elif command == 0x04 and self.mode == "B":
            self.records.append(payload)
            return frame(ord("K"))
        elif command == 0xF3:
            return frame(ord("N"))
        elif command == 0xF5:
            return frame(ord("J"))
        return None


def frames(buffer):
    """Takes whole frames off the front of buffer; yields (command, payload, checksum ok)."""
    while True:
        start = buffer.find(HEADER)
        if start < 0:
            del buffer[:max(0, len(buffer) - 2)]
            return
        del buffer[:start]
        if len(buffer) < 6:
            return
        size = buffer[3] << 8 | buffer[4]
        if len(buffer) < size + 7:
            return
        command, payload, checksum = buffer[5], bytes(buffer[6:6 + size]), buffer[6 + size]
        del buffer[:size + 7]
        yield command, payload, (command + sum(payload) + checksum) & 0xFF == 0


def log(direction, data):
    print("%s %s" % (direction, data.hex(" ").upper()), flush=True)


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--camera", action="store_true", help="answer as a camera, not a console")
    parser.add_argument("--ready", help="file to write the link's path to once it is there")
    args = parser.parse_args()

    master, slave = pty.openpty()
    tty.setraw(slave)
    link = next("/dev/ttyUSB%d" % n for n in range(256) if not os.path.lexists("/dev/ttyUSB%d" % n))
    os.symlink(os.ttyname(slave), link)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    unit = Unit(args.camera)
    print("unit: %s on %s" % ("camera" if args.camera else "console", link), flush=True)
    if args.ready:
        with open(args.ready, "w") as ready:
            ready.write(link)
    buffer = bytearray()
    try:
        while True:
            select.select([master], [], [])
            buffer += os.read(master, 4096)
            for command, payload, ok in frames(buffer):
                log("got " if ok else "dropped (bad checksum)", frame(command, payload)[:-1])
                reply = unit.answer(command, payload) if ok else None
                if reply:
                    log("sent", reply)
                    os.write(master, reply)
    finally:
        os.unlink(link)


if __name__ == "__main__":
    main()
