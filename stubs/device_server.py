#!/usr/bin/env python3
"""Stand-in for the unit's serial-to-LAN device server, for 002_lANTRONIXIP.

Answers the search query (00 01 00 F6 on UDP 30718) with a 30-byte reply whose bytes 24-29
are its MAC, sent from its own address, and serves the setup session on TCP 9999 of that
address: an optional password, the banner, the settings dump on Enter, the Change Setup menu
(0 Server, 1 Channel 1, 8 Exit without save, 9 Save and exit) and the prompts of each menu.
It keeps its settings (IP address, gateway, netmask, port, remote IP and port, SendChar 1
and 2) and changes them only on "Save and exit", answering "Parameters stored"; a new IP
address takes effect for the next search and session. Like a small device, it answers each
input after a short delay and spaces its outputs; a line of the dump or menu ends in CR LF NUL.
"""
import argparse
import ipaddress
import socket
import threading
import time

DELAY = 0.03                   # the device's time to answer an input
GAP = 0.06                     # and at least this long between two of its outputs
NL = "\r\n"


class Session:
    """One setup session on a connected socket."""

    def __init__(self, server, conn):
        self.server, self.conn = server, conn
        self.rx = b""
        self.after_cr = False
        self.last = 0.0

    # --- output
    def send(self, text):
        time.sleep(max(DELAY, self.last + GAP - time.monotonic()))
        self.conn.sendall(text.encode("ascii"))
        self.last = time.monotonic()

    def lines(self, *lines):
        for line in lines:
            self.send(line + NL + "\0")

    # --- input
    def _more(self, timeout=None):
        self.conn.settimeout(timeout)
        try:
            data = self.conn.recv(1024)
        except socket.timeout:
            return False
        if not data:
            raise EOFError
        self.rx += data
        return True

    def char(self):
        """One character; the LF of a CR LF is skipped."""
        while True:
            while not self.rx:
                self._more()
            c, self.rx = chr(self.rx[0]), self.rx[1:]
            skip = self.after_cr and c == "\n"
            self.after_cr = c == "\r"
            if not skip:
                return c

    def line(self):
        text = ""
        while True:
            c = self.char()
            if c in "\r\n":
                return text
            text += c

    def yes(self, default):
        c = self.char()
        return default if c in "\r\n" else c in "Yy"

    def quiet_input(self, quiet=0.2):
        """What arrives until the line stays quiet (the password is sent without CR/LF)."""
        self._more()
        while self._more(quiet):
            pass
        text, self.rx = self.rx.decode("ascii", "replace"), b""
        return text

    # --- the session
    def run(self):
        s = dict(self.server.settings)           # changed only on Save and exit
        if s["password"]:
            self.send(NL + "Password :")
            while self.quiet_input() != s["password"]:
                self.send(NL + "Password :")
        self.lines("", "MAC address " + self.server.mac.replace(":", ""),
                   "Software version V6.6 (stand-in)", "", "Press Enter for Setup Mode ")
        self.line()
        self.dump(s)
        while True:
            self.menu()
            choice = ""
            while not choice:                        # an empty line changes nothing
                choice = self.line().strip()
            if choice == "0":
                self.server_menu(s)
            elif choice == "1":
                self.channel_menu(s)
            elif choice == "8":
                self.lines("", "exiting without save !")
                return
            elif choice == "9":
                self.server.store(s)
                self.lines("", "Parameters stored ...")
                return

    def dump(self, s):
        gateway = "no gateway set" if s["gateway"] == "0.0.0.0" else "gateway " + s["gateway"]
        remote = "--- none ---" if s["remote_ip"] == "0.0.0.0" else s["remote_ip"]
        self.lines("", "*** basic parameters",
                   "IP addr %s, %s,netmask %s" % (s["ip"], gateway, s["netmask"]),
                   "", "*** Channel 1",
                   "Baudrate 9600, I/F Mode 4C, Flow 00",
                   "Port %d" % s["port"],
                   "Connect Mode : C0",
                   "Send '+++' in Modem Mode enabled",
                   "Show IP addr after 'RING' enabled",
                   "Auto increment source port disabled",
                   "Remote IP Adr: %s, Port %05d" % (remote, s["remote_port"]),
                   "Disconn Mode : 00",
                   "Flush   Mode : 00", "")

    def menu(self):
        self.send(NL + "Change Setup:" + NL + "\0" + "  0 Server" + NL + "  1 Channel 1" + NL
                  + "  8 Exit without save" + NL + "  9 Save and exit            Your choice ? ")

    def address(self, first, value):
        """Prompts for the four octets; an empty answer keeps one."""
        octets = value.split(".")
        for i in range(4):
            self.send((NL + first if i == 0 else ".") + "(%03d) " % int(octets[i]))
            answer = self.line().strip()
            if answer:
                octets[i] = str(int(answer))
        return ".".join(octets)

    def number(self, prompt, value, form="%d"):
        self.send(NL + prompt + " (" + form % value + ") ? ")
        answer = self.line().strip()
        return answer if answer else value

    def server_menu(self, s):
        s["ip"] = self.address("IP Address : ", s["ip"])
        self.send(NL + "Set Gateway IP Address (%s) ? " % ("N" if s["gateway"] == "0.0.0.0" else "Y"))
        if self.yes(s["gateway"] != "0.0.0.0"):
            s["gateway"] = self.address("Gateway IP addr ", s["gateway"])
        host_bits = 32 - ipaddress.ip_network("0.0.0.0/" + s["netmask"]).prefixlen
        self.send(NL + "Netmask: Number of Bits for Host Part (0=default) (%d) " % host_bits)
        answer = self.line().strip()
        if answer:
            s["netmask"] = str(ipaddress.ip_network("0.0.0.0/%d" % (32 - int(answer))).netmask)
        self.send(NL + "Change telnet config password (N) ? ")
        self.yes(False)

    def channel_menu(self, s):
        self.number("Baudrate", 9600)
        self.number("I/F Mode", "4C", "%s")
        self.number("Flow", "00", "%s")
        s["port"] = int(self.number("Port No", s["port"]))
        self.number("ConnectMode", "C0", "%s")
        for prompt, default in (("Send '+++' in Modem Mode ", "Y"), ("Show IP addr after 'RING' ", "Y"),
                                ("Auto increment source port ", "N")):
            self.send(NL + prompt + " (%s) ? " % default)
            self.yes(default == "Y")
        s["remote_ip"] = self.address("Remote IP Address : ", s["remote_ip"])
        s["remote_port"] = int(self.number("Remote Port ", s["remote_port"]))
        self.number("DisConnMode", "00", "%s")
        self.number("FlushMode  ", "00", "%s")
        self.number("DisConnTime", "00:00", "%s")
        s["sendchar1"] = self.number("SendChar 1 ", s["sendchar1"], "%s")
        s["sendchar2"] = self.number("SendChar 2 ", s["sendchar2"], "%s")


class Server:
    def __init__(self, args):
        self.mac = args.mac
        self.settings = dict(ip=args.ip, gateway=args.gateway, netmask="255.255.255.0", port=10001,
                             remote_ip=args.remote_ip, remote_port=args.remote_port,
                             sendchar1="00", sendchar2="00", password=args.password)
        self.moved = threading.Event()

    def store(self, s):
        moved = s["ip"] != self.settings["ip"]
        self.settings = s
        print("stored " + " ".join("%s=%s" % kv for kv in sorted(s.items()) if kv[0] != "password"), flush=True)
        if moved:
            self.moved.set()

    def search(self):
        query = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
        query.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
        query.setsockopt(socket.SOL_SOCKET, socket.SO_BROADCAST, 1)
        query.bind(("", 30718))
        while True:
            data, peer = query.recvfrom(1024)
            if len(data) >= 4 and data[3] == 0xF6:
                reply = bytes([0, 0, 0, 0xF7]) + bytes(20) + bytes.fromhex(self.mac.replace(":", ""))
                with socket.socket(socket.AF_INET, socket.SOCK_DGRAM) as answer:
                    answer.bind((self.settings["ip"], 0))
                    answer.sendto(reply, peer)

    def serve(self):
        while True:
            with socket.socket() as listener:
                listener.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
                listener.bind((self.settings["ip"], 9999))
                listener.listen(1)
                listener.settimeout(0.2)
                print("device server at %s" % self.settings["ip"], flush=True)
                self.moved.clear()
                while not self.moved.is_set():
                    try:
                        conn, _ = listener.accept()
                    except socket.timeout:
                        continue
                    with conn:
                        try:
                            Session(self, conn).run()
                        except (EOFError, OSError, ValueError):
                            pass


def main():
    ap = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    ap.add_argument("--ip", default="127.0.0.10", help="the device's address")
    ap.add_argument("--gateway", default="0.0.0.0")
    ap.add_argument("--remote-ip", default="0.0.0.0")
    ap.add_argument("--remote-port", type=int, default=0)
    ap.add_argument("--password", default="")
    ap.add_argument("--mac", default="00:80:A3:5C:01:2D")
    server = Server(ap.parse_args())
    threading.Thread(target=server.search, daemon=True).start()
    server.serve()


if __name__ == "__main__":
    main()
