#!/usr/bin/env python3
"""Stand-in for the hardware on the bench: the DASH LED device and the light meter.

There is no DASH and no meter here. This script plays both on two pseudo-terminals, linked as
/dev/ttyUSB0 (DASH, the commands DRIVERMIX writes) and /dev/ttyUSB1 (meter, a reading every
250 ms computed from the DASH's LEDs and coefficient). It logs what each receives and the RTS
pulses that stubs/serial-lines.so reports. Needs root for the links in /dev.

    python3 stubs/bench.py [--full N | --full G,L,B,W,A,R] [--gain X] [--hwsw N] [--temp N] [-- COMMAND...]
"""
import argparse
import os
import re
import select
import signal
import socket
import subprocess
import sys
import time
import tty

CHANNELS = 'glbwar'
LINKS = {'DASH': '/dev/ttyUSB0', 'METER': '/dev/ttyUSB1'}
# (command, flag) -> stored value, as ControlLIB.cs writes and reads them
STORES = {('coeff', 'w'): 'coeff', ('serial', 'w'): 'serial', ('memory', 'w'): 'batch',
          ('memory', 'h'): 'hardware', ('memory', 'b'): 'battery'}
READS = {('coeff', 'r'): ('read coeff', 'coeff'), ('serial', 'r'): ('serial', 'serial'),
         ('memory', 'r'): ('batch', 'batch'), ('memory', 'H'): ('hardware', 'hardware'),
         ('memory', 'B'): ('battery', 'battery'), ('memory', 'S'): ('hardwaresoftware', None)}


def log(text):
    print(text, flush=True)


def whole(value):
    """A stored value as the device replies it: %04d when it is a whole number, else as sent."""
    return '%04d' % int(value) if re.fullmatch(r'-?\d+', value) else value


class Dash:
    def __init__(self, options):
        self.options = options
        self.levels = dict.fromkeys(CHANNELS, 0.0)
        self.intensity = 0.0
        self.currents = ['0'] * 6
        self.memory = {'coeff': '0', 'serial': '0', 'batch': '0', 'hardware': '0', 'battery': '0'}

    def reading(self):
        light = sum(self.levels[c] / 100 * self.options.full[i] * self.intensity / 100
                    for i, c in enumerate(CHANNELS))
        try:
            coeff = float(self.memory['coeff'])
        except ValueError:
            coeff = 0
        return int(light * (1000 + self.options.gain * coeff) / 1000 + 0.5)

    def answer(self, line):
        """Acts on one command line and returns the reply, or None."""
        words = line.split()
        if not words:
            return None
        command, rest = words[0], line[len(words[0]):].strip()
        key = (command, rest[1:2]) if rest[:1] == '-' else None
        if command == 'led':
            for flag, value in re.findall(r'-([glbwari])(\S+)', rest):
                if flag == 'i':
                    self.intensity = float(value)
                else:
                    self.levels[flag] = float(value)
        elif key in STORES:
            self.memory[STORES[key]] = rest[2:]
        elif key in READS:
            label, name = READS[key]
            return label + ' : ' + whole(self.memory[name] if name else str(self.options.hwsw))
        elif command == '*L' and len(words) == 8:
            self.currents = words[2:]
        elif command == '*i':
            return ' '.join(str(int(float(c))) for c in self.currents)
        elif command == '*OT':
            return 'OT %d' % self.options.temp
        return None


def full_values(text):
    values = [float(v) for v in text.split(',')]
    if len(values) == 1:
        return values * 6
    if len(values) != 6:
        raise argparse.ArgumentTypeError('one value or six: g,l,b,w,a,r')
    return values


def main():
    argv = sys.argv[1:]
    command = argv[argv.index('--') + 1:] if '--' in argv else []
    argv = argv[:argv.index('--')] if '--' in argv else argv
    parser = argparse.ArgumentParser(description='DASH and meter stand-ins')
    parser.add_argument('--full', type=full_values, default=full_values('620'),
                        help='reading of one channel at level 100 and intensity 100 (default 620)')
    parser.add_argument('--gain', type=float, default=1.0)
    parser.add_argument('--hwsw', type=int, default=101)
    parser.add_argument('--temp', type=int, default=25)
    options = parser.parse_args(argv)

    def stop(signum, frame):
        raise SystemExit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)

    masters, ttys = {}, {}
    lines = socket.socket(socket.AF_UNIX, socket.SOCK_DGRAM)
    lines.bind('\0serial-lines')
    try:
        for name, link in LINKS.items():
            master, slave = os.openpty()  # the slave stays open, so the program can reopen the port
            tty.setraw(slave)
            os.set_blocking(master, False)
            masters[name], ttys[os.ttyname(slave)] = master, name
            if os.path.lexists(link):
                os.remove(link)
            os.symlink(os.ttyname(slave), link)
        log('bench ready: DASH on %s, METER on %s' % (LINKS['DASH'], LINKS['METER']))
        child = subprocess.Popen(command) if command else None
        dash, pending, rts_since = Dash(options), {name: b'' for name in masters}, {}
        next_reading = time.monotonic()
        while child is None or child.poll() is None:
            ready, _, _ = select.select([lines] + list(masters.values()), [], [],
                                        max(0.0, next_reading - time.monotonic()))
            if lines in ready:
                tty_name, bits = lines.recv(256).decode().split()
                name = ttys.get(tty_name)
                rts = int(bits) & 0x004  # TIOCM_RTS
                if name and rts and name not in rts_since:
                    rts_since[name] = time.monotonic()
                    log('%s RTS on' % name)
                elif name and not rts and name in rts_since:
                    log('%s RTS off after %d ms' % (name, (time.monotonic() - rts_since.pop(name)) * 1000))
            for name, master in masters.items():
                if master not in ready:
                    continue
                try:
                    pending[name] += os.read(master, 4096)
                except OSError:
                    continue
                while b'\n' in pending[name]:
                    raw, pending[name] = pending[name].split(b'\n', 1)
                    line = raw.decode(errors='replace').rstrip('\r')
                    log('%s < %s' % (name, line))
                    reply = dash.answer(line) if name == 'DASH' else None
                    if reply is not None:
                        log('DASH > %s' % reply)
                        os.write(master, (reply + '\r\n').encode())
            if time.monotonic() >= next_reading:
                next_reading += 0.25
                try:
                    os.write(masters['METER'], ('+ %04d\r\n' % dash.reading()).encode())
                except BlockingIOError:
                    pass
        return child.returncode
    finally:
        for link in LINKS.values():
            if os.path.islink(link):
                os.remove(link)


if __name__ == '__main__':
    sys.exit(main())
