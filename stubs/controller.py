#!/usr/bin/env python3
"""Stand-in for the screw-count controller, a device these machines lack.

It sits on one end of a socat pty pair and speaks the setup tool's line protocol: "P,n" is
answered "P,n,value"; "S,n,value" stores the value; 77 written to INIT_PARA resets every
parameter to the defaults below. While MONITORING_ENABLE holds 1, each fastening line typed on
standard input ("fasten time ms,program,error,count,status") is sent on as "M,<line>".
Usage: controller.py PTY
"""
import os
import select
import sys

MONITORING_ENABLE, VERSION, INIT_PARA = 36, 51, 58
# Index 0 is unused: counts 1..8, then min and max limits in thousandths of a second 9..24.
DEFAULTS = [0] + [10] * 8 + [500] * 8 + [5000] * 8 + [0] * 33
# Fasten limit time, fasten time error and auto mode time in tenths, mid counts, start interval.
DEFAULTS[26], DEFAULTS[27], DEFAULTS[41], DEFAULTS[42:50], DEFAULTS[50] = 10, 20, 30, [5] * 8, 100
DEFAULTS[VERSION] = 123


def lines(fd, pending):
    """Reads what fd has and returns its whole lines; the rest waits in pending[fd]."""
    data = os.read(fd, 1024)
    if not data:
        raise EOFError
    *done, pending[fd] = (pending.get(fd, b"") + data).split(b"\n")
    return [line.decode("ascii", "replace").strip() for line in done]


def main():
    port = os.open(sys.argv[1], os.O_RDWR | os.O_NOCTTY)
    params = list(DEFAULTS)
    watched, pending = [port, 0], {}
    while True:
        for fd in select.select(watched, [], [])[0]:
            try:
                received = lines(fd, pending)
            except (EOFError, OSError):
                watched.remove(fd)
                if fd == port:
                    return
                continue
            for line in received:
                if fd == 0:
                    if params[MONITORING_ENABLE] == 1:
                        os.write(port, ("M," + line + "\n").encode("ascii"))
                    continue
                field = line.split(",")
                try:
                    n = int(field[1])
                    if field[0] == "P" and 1 <= n <= 57:
                        os.write(port, ("P,%d,%d\n" % (n, params[n])).encode("ascii"))
                    elif field[0] == "S" and n == INIT_PARA and int(field[2]) == 77:
                        params = list(DEFAULTS)
                    elif field[0] == "S" and 1 <= n <= 57:
                        params[n] = int(field[2])
                except (IndexError, ValueError):
                    pass


if __name__ == "__main__":
    main()
