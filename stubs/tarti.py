#!/usr/bin/env python3
"""Stand-in for a scale on a serial line: a pseudo-terminal linked under a serial port name that
SerialPort.GetPortNames lists (default /dev/ttyUSB0), sending the weight twice a second as
"ST" + six characters of kilograms + "kg" (Form_Satış cuts characters 2-7). The weight is read
from WEIGHT_FILE, which a person or a test writes (e.g. 1.250). Usage: tarti.py WEIGHT_FILE [PORT]"""
import os, pty, sys, time, tty

AGIRLIK = sys.argv[1]
PORT = sys.argv[2] if len(sys.argv) > 2 else "/dev/ttyUSB0"

usta, kole = pty.openpty()
tty.setraw(kole)
os.set_blocking(usta, False)
if os.path.lexists(PORT):
    os.remove(PORT)
os.symlink(os.ttyname(kole), PORT)
while True:
    try:
        kg = float(open(AGIRLIK).read().strip().replace(",", ".") or 0)
    except (OSError, ValueError):
        kg = 0.0
    try:
        os.write(usta, ("ST%06.3fkg\r\n" % kg).encode("ascii"))
    except BlockingIOError:
        pass
    time.sleep(0.5)
