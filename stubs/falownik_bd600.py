#!/usr/bin/env python3
# Stand-in for the BD600 inverter (a device), not the device's firmware: a plain Modbus RTU slave on
# a pseudo-terminal, so the program can be run and tested without the device.
# Use: python3 falownik_bd600.py --adres 1 --port COM7 [--dane path/BD600.xml] [--rejestry FILE]
# Makes the link ./COM7 (current directory) to the pseudo-terminal, prints "READY COM7" and answers
# until SIGTERM/SIGINT. Registers start at the data file's factory values times the multiplier.
# Function 3 reads, function 6 writes one register (answer = the request); a refused request gets
# [adres, 06, 80, 01, 00, code, crc]: 0004 unknown register, 0005 write to a read-only register
# (0002 other function codes). Frames for other addresses and frames with a bad CRC are ignored.
# --rejestry FILE: after start and after every accepted write FILE holds "F003 5000" lines
# (hex address, raw unsigned value), table order; the mono SerialPort needs stubs/pty_shim.so.
import argparse
import os
import select
import signal
import sys
import tty
import xml.etree.ElementTree as ET


def crc16(dane):
    crc = 0xFFFF
    for b in dane:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


def ramka(dane):
    crc = crc16(dane)
    return bytes(dane) + bytes([crc & 0xFF, crc >> 8])


def main():
    arg = argparse.ArgumentParser()
    arg.add_argument("--adres", type=int, required=True)
    arg.add_argument("--port", required=True)
    arg.add_argument("--dane", default=os.path.join(os.path.dirname(os.path.abspath(__file__)), "..", "src", "BD600.xml"))
    arg.add_argument("--rejestry")
    a = arg.parse_args()

    nazwy = []        # adresy w kolejności tablicy
    rejestry = {}     # numer rejestru -> wartość surowa 0..65535
    tylkoOdczyt = set()
    for p in ET.parse(a.dane).getroot().iter("P"):
        numer = int(p.get("Adres"), 16)
        nazwy.append(p.get("Adres"))
        rejestry[numer] = round(float(p.get("Wartość")) * float(p.get("Mnożnik"))) & 0xFFFF
        if p.get("Dostęp") == "BRAK":
            tylkoOdczyt.add(numer)

    def zrzut():
        if a.rejestry:
            with open(a.rejestry + ".tmp", "w") as f:
                for n in nazwy:
                    f.write("%s %d\n" % (n, rejestry[int(n, 16)]))
            os.replace(a.rejestry + ".tmp", a.rejestry)

    def odmowa(kod):
        return ramka([a.adres, 0x06, 0x80, 0x01, 0x00, kod])

    def odpowiedź(r):
        fc = r[1]
        if fc == 3 and len(r) == 8:
            start, ile = (r[2] << 8) | r[3], (r[4] << 8) | r[5]
            if any(n not in rejestry for n in range(start, start + ile)):
                return odmowa(4)
            dane = [a.adres, 3, 2 * ile]
            for n in range(start, start + ile):
                dane += [rejestry[n] >> 8, rejestry[n] & 0xFF]
            return ramka(dane)
        if fc == 6 and len(r) == 8:
            numer = (r[2] << 8) | r[3]
            if numer not in rejestry:
                return odmowa(4)
            if numer in tylkoOdczyt:
                return odmowa(5)
            rejestry[numer] = (r[4] << 8) | r[5]
            zrzut()
            return bytes(r)
        return odmowa(2)

    master, slave = os.openpty()   # slave stays open: a client closing the port does not hang up
    tty.setraw(slave)
    link = os.path.join(os.getcwd(), a.port)
    if os.path.islink(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)

    def koniec(sig, frame):
        raise SystemExit(0)
    signal.signal(signal.SIGTERM, koniec)
    signal.signal(signal.SIGINT, koniec)

    try:
        zrzut()
        print("READY " + a.port, flush=True)
        bufor = b""
        while True:
            # a frame ends when its CRC fits; anything else is dropped after 20 ms of silence
            gotowe, _, _ = select.select([master], [], [], 0.02 if bufor else None)
            if not gotowe:
                bufor = b""
                continue
            bufor += os.read(master, 512)
            if len(bufor) >= 4 and crc16(bufor) == 0:
                if bufor[0] == a.adres:
                    os.write(master, odpowiedź(bufor))
                bufor = b""
    finally:
        if os.path.islink(link):
            os.remove(link)


if __name__ == "__main__":
    main()
