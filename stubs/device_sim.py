#!/usr/bin/env python3
# Stand-in for the bacteria counting device: the real device is a host this machine lacks.
# It plays the device at the far end of a serial line (stdin/stdout, e.g. under socat EXEC),
# answers every command the host sends from a data file (default stubs/device_data.json) and
# keeps all changes while it runs. After every change, and at start, it writes its whole state
# as JSON to the state file.
#
# Frames: host -> device 0x88, cmd, text, CR LF.  Device -> host: ACK 0x88 0x61 "OK" CR LF
# (or "NG" when the request cannot be served), Result 0x88 0x62 text CR LF. The host acknowledges
# each Result with 0x88 0x61 "OK" CR LF, which is consumed without reply.
#
# Options (or environment): --data DEVICE_DATA, --state DEVICE_STATE, --pid DEVICE_PID.
import argparse
import datetime
import json
import os
import re
import sys

START, ACK, RESULT = 0x88, 0x61, 0x62
TIME_FMT = "%Y/%m/%d %H:%M:%S"


class Device:
    """The device's memory, loaded from the data file and changed by the host's commands."""

    def __init__(self, data):
        self.device_id = str(data["device_id"])
        self.versions = data["versions"]
        self.accumulated = int(data["accumulated_count"])
        self.clock_offset = datetime.timedelta(seconds=float(data.get("clock_offset_seconds", 0)))
        self.days = data["days"]
        self.errors = data["errors"]
        self.adjustment = [str(v) for v in data["adjustment"]]
        self.factory = data["factory"]
        ee = data["eeprom"]
        size = int(str(ee["size"]), 0)
        # Rule stated in the data file: byte at address a = (a + (a >> 8)) & 0xFF.
        self.eeprom = bytearray((a + (a >> 8)) & 0xFF for a in range(size))
        for addr, hexdata in ee.get("writes", {}).items():
            self.e2p_store(int(addr, 16), bytes.fromhex(hexdata))
        if len(self.adjustment) != 16:
            raise ValueError("adjustment must hold 16 values")

    # ---- helpers -------------------------------------------------------------------------
    def now(self):
        return datetime.datetime.now() + self.clock_offset

    def record_count(self):
        return sum(len(d["records"]) for d in self.days)

    def fields(self, r, when):
        """The 10 comma fields DeviceIF reads: ID, acc. count, user counter, date, total, level,
        error, gender, age, ID number."""
        vals = [self.device_id, r["no"], r["user"], when, r["total"], r["level"],
                r.get("error", ""), r.get("gender", ""), r.get("age", ""), r.get("id", "")]
        return ",".join("" if v is None else str(v) for v in vals)

    def e2p_store(self, addr, data):
        if addr < 0 or addr + len(data) > len(self.eeprom):
            raise ValueError("EEPROM address out of range")
        self.eeprom[addr:addr + len(data)] = data

    def state(self):
        return {
            "device_id": self.device_id,
            "versions": self.versions,
            "data_count": self.record_count(),
            "accumulated_count": self.accumulated,
            "clock": self.now().strftime(TIME_FMT),
            "clock_offset_seconds": round(self.clock_offset.total_seconds(), 3),
            "days": self.days,
            "errors": self.errors,
            "adjustment": self.adjustment,
            "factory": self.factory,
            "eeprom_size": len(self.eeprom),
            "eeprom": self.eeprom.hex().upper(),
        }

    # ---- commands: each returns (ack_text, result_text or None, changed) -----------------
    def handle(self, cmd, text):
        h = COMMANDS.get(cmd)
        if h is None:
            return "NG", None, False
        try:
            return h(self, text)
        except (ValueError, IndexError, KeyError):
            return "NG", None, False

    def rdy(self, t):
        return "OK", None, False

    def clr_meas(self, t):
        self.days = []
        return "OK", None, True

    def clr_err(self, t):
        self.errors = []
        return "OK", None, True

    def clr_none(self, t):
        # Service and analysis data are not held by the stand-in: nothing to clear.
        return "OK", None, False

    def rst_cnt_all(self, t):
        self.accumulated = 0
        return "OK", None, True

    def shipment(self, t):
        # Factory state, as the data file's "factory" section says.
        self.device_id = str(self.factory["device_id"])
        self.adjustment = [str(v) for v in self.factory["adjustment"]]
        self.days = []
        self.errors = []
        self.accumulated = 0
        return "OK", None, True

    def get_cnt(self, t):
        return "OK", str(self.record_count()), False

    def get_cnt_all(self, t):
        return "OK", str(self.accumulated), False

    def get_version(self, t):
        v = self.versions
        return "OK", "%s,%s,%s" % (v["h8"], v["usb"], v["fpga"]), False

    def get_device_id(self, t):
        return "OK", self.device_id, False

    def get_index_cnt(self, t):
        return "OK", str(len(self.days)), False

    def get_index(self, t):
        n = int(t)
        if n < 1:
            raise IndexError
        d = self.days[n - 1]
        return "OK", "%d%s#%d" % (1 if d.get("over") else 0, d["date"], len(d["records"])), False

    def get_raw_data(self, t):
        i, n = (int(x) for x in t.split("#"))
        if i < 1 or n < 1:
            raise IndexError
        d = self.days[i - 1]
        r = d["records"][n - 1]
        return "OK", self.fields(r, d["date"] + " " + r["time"]), False

    def get_error_cnt(self, t):
        return "OK", str(len(self.errors)), False

    def get_error_data(self, t):
        n = int(t)
        if n < 1:
            raise IndexError
        r = self.errors[n - 1]
        return "OK", self.fields(r, r["datetime"]), False

    def get_device_time(self, t):
        return "OK", self.now().strftime(TIME_FMT), False

    def set_device_time(self, t):
        self.clock_offset = parse_time(t) - datetime.datetime.now()
        return "OK", None, True

    def get_adj(self, t):
        i = int(t.split("#")[1])
        if not 0 <= i < 16:
            raise IndexError
        return "OK", self.adjustment[i], False

    def set_adj(self, t):
        value, i = t.rsplit("#", 1)
        i = int(i)
        float(value)  # must be a number (plain or exponent form); kept as sent
        if not 0 <= i < 16:
            raise IndexError
        self.adjustment[i] = value
        return "OK", None, True

    def get_factory(self, t):
        return "OK", self.device_id, False

    def set_factory(self, t):
        if not t:
            raise ValueError
        self.device_id = t
        return "OK", None, True

    def get_none(self, t):
        # Service and analysis data are not held by the stand-in: an empty Result.
        return "OK", "", False

    def e2p_read(self, t):
        addr, size = int(t[0:8], 16), int(t[8:16], 16)
        if len(t) != 16 or addr + size > len(self.eeprom):
            raise ValueError
        return "OK", self.eeprom[addr:addr + size].hex().upper(), False

    def e2p_write(self, t):
        addr, size = int(t[0:8], 16), int(t[8:16], 16)
        data = bytes.fromhex(t[16:])
        if len(data) != size:
            raise ValueError
        self.e2p_store(addr, data)
        return "OK", None, True


COMMANDS = {
    0x20: Device.shipment, 0x21: Device.rst_cnt_all,
    0x40: Device.clr_meas, 0x41: Device.clr_err, 0x42: Device.clr_none, 0x43: Device.clr_none,
    0x60: Device.rdy,
    0x80: Device.get_cnt, 0x81: Device.get_cnt_all, 0x82: Device.get_index,
    0x83: Device.get_raw_data, 0x84: Device.get_device_time, 0x85: Device.get_version,
    0x86: Device.get_error_data, 0x87: Device.get_none, 0x88: Device.get_adj,
    0x89: Device.get_factory, 0x8A: Device.get_none, 0x8B: Device.get_device_id,
    0x8C: Device.get_error_cnt, 0x8D: Device.get_index_cnt,
    0xA0: Device.set_device_time, 0xA1: Device.set_adj,
    0xA2: Device.set_factory, 0xA3: Device.set_factory,
    0xC0: Device.e2p_read, 0xC1: Device.e2p_write,
}


def parse_time(t):
    """'yyyy/MM/dd HH:mm:ss' (any separators), or the US general form 'M/d/yyyy h:mm:ss AM'."""
    n = [int(x) for x in re.findall(r"\d+", t)]
    if len(n) < 6:
        raise ValueError("bad time")
    if len(re.findall(r"\d+", t)[0]) == 4:
        y, mo, d, h, mi, s = n[:6]
    else:
        mo, d, y, h, mi, s = n[:6]
        if "PM" in t.upper() and h < 12:
            h += 12
        elif "AM" in t.upper() and h == 12:
            h = 0
    return datetime.datetime(y, mo, d, h, mi, s)


def write_state(dev, path):
    if not path:
        return
    tmp = path + ".tmp"
    with open(tmp, "w") as f:
        json.dump(dev.state(), f, indent=1)
    os.replace(tmp, path)


def log(msg):
    sys.stderr.write(datetime.datetime.now().strftime("%H:%M:%S.%f ") + msg + "\n")
    sys.stderr.flush()


def send(kind, text):
    os.write(1, bytes([START, kind]) + text.encode("ascii") + b"\r\n")


def main():
    here = os.path.dirname(os.path.abspath(__file__))
    ap = argparse.ArgumentParser(description="Device stand-in on stdin/stdout.")
    ap.add_argument("--data", default=os.environ.get("DEVICE_DATA") or os.path.join(here, "device_data.json"))
    ap.add_argument("--state", default=os.environ.get("DEVICE_STATE", ""))
    ap.add_argument("--pid", default=os.environ.get("DEVICE_PID", ""))
    args = ap.parse_args()
    if args.pid:
        with open(args.pid, "w") as f:
            f.write("%d\n" % os.getpid())
    with open(args.data) as f:
        dev = Device(json.load(f))
    write_state(dev, args.state)
    log("device stand-in ready, data %s" % args.data)
    buf = b""
    while True:
        chunk = os.read(0, 4096)
        if not chunk:
            break
        buf += chunk
        while True:
            s = buf.find(bytes([START]))
            if s < 0:
                buf = b""
                break
            e = buf.find(b"\r\n", s)
            if e < 0:
                buf = buf[s:]
                break
            frame, buf = buf[s:e], buf[e + 2:]
            if len(frame) < 2:
                continue
            cmd, text = frame[1], frame[2:].decode("ascii", "replace")
            if cmd == ACK:
                log("<- ACK %s" % text)  # the host's acknowledgement of a Result
                continue
            ack, result, changed = dev.handle(cmd, text)
            log("<- 0x%02X %s -> ACK %s%s" % (cmd, text[:40], ack, "" if result is None else ", Result " + result[:60]))
            send(ACK, ack)
            if ack == "OK" and result is not None:
                send(RESULT, result)
            if changed:
                write_state(dev, args.state)
    log("line closed")


if __name__ == "__main__":
    main()
