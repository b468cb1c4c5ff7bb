#!/usr/bin/env python3
"""Stand-in for the radar module, a device: answers the program's serial protocol on a pseudo-terminal.

Prints the terminal's path, to type into the program's port box. Keeps its own settings and
config, answers #get_settings, #set_settings=, #get_config and #set_config= from them, and about
once a second reports the targets given on the command line, as direction,speed,level each:
    python3 stubs/radar_module.py 1,80,30 0,50,20
The program opens a pseudo-terminal only with stubs/ptymodem.so preloaded.
"""
import os
import select
import sys
import time
import tty

FIRMWARE_VERSION = '2.1.0'
PGA_GAIN = '24'
# From the baud rate on, as #set_settings= carries them; enum settings as their numbers.
settings = ['0', '0', '0', '1', '1', '1', '2', '50', '1', '0', '0', '100']
config = ['200', '050', '010', '1000', '02500', '01500', '0010', '003', '0005', '0100', '0200', '0004', '0000', '0005']


def answer(request):
    if request.startswith('#set_settings='):
        settings[:] = request[len('#set_settings='):].split(';')
    elif request.startswith('#set_config='):
        config[:] = request[len('#set_config='):].split(';')
    elif request not in ('#get_settings', '#get_config'):
        return None
    if 'settings' in request:
        return '#settings:' + ';'.join([FIRMWARE_VERSION, PGA_GAIN] + settings)
    return '#config:' + ';'.join(config)


def send(master, line):
    try:
        os.write(master, (line + '\r\n').encode('ascii'))
    except BlockingIOError:
        pass  # nobody has read the port for a while; the line is dropped, as on a wire


def main():
    master, slave = os.openpty()
    tty.setraw(slave)
    os.set_blocking(master, False)
    print(os.ttyname(slave), flush=True)
    targets = ';'.join(sys.argv[1:])
    received = b''
    next_report = time.monotonic() + 1
    while True:
        ready, _, _ = select.select([master], [], [], max(0, next_report - time.monotonic()))
        if ready:
            received += os.read(master, 4096)
            *lines, received = received.split(b'\r\n')
            for line in lines:
                reply = answer(line.decode('ascii', 'replace'))
                if reply is not None:
                    send(master, reply)
        if time.monotonic() >= next_report:
            send(master, '#targets:' + targets)
            next_report += 1


if __name__ == '__main__':
    main()
