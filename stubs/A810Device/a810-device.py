#!/usr/bin/python3
# Stand-in for the HTTP API of an A810 thin-client device (the console's clients whose MAC starts
# 001F1E07, 0012A1 or 001222): a device, so a plain stand-in holding its own state - settings,
# RDP connection profiles, one session per login, firmware upload/flash progress, power.
# Usage: a810-device.py [--ip 127.0.0.2] [--port 80] [--mac 001F1E070001] [--password 1234]
#                       [--mask 255.255.255.0] [--wol-port 55000] [--delay 2]
# Paths (JSON; "X-Session-Id" header where a session is needed, else 401):
#   GET  /api/version                              model, version, mac (no session)
#   POST /api/login {user_name,password,domain}    {"session_id": ...} or 401
#   GET  /api/session                              the caller's session
#   POST /api/control/shutdown {operation}         2 reboots (off for 2 x --delay), 3 powers off
#                                                  (no session)
#   POST /api/maintenance/firmware {media_type,file_name,...}   starts an update: the upload then
#        the flash progress run to 100 within --delay seconds each, then the device reboots
#   GET  /api/progress/upload, /api/progress/flash {"status": n, "progress": p}
#        (status 0 idle, 1 uploading, 2 flashing, 3 done)
#   POST /api/maintenance/restore-factory-defaults  settings and profiles back to defaults, reboot
#   GET|POST|PUT /oem/settings/connection           the RDP connection settings
#   GET|POST|PUT /api/settings/system|display|input|audio   the device's settings
#   GET  /api/profile/get                           the RDP profiles (a list, no session)
#   POST /api/profile/set {create_flag,index,...}   1 adds, 0 changes profile index (1-based)
#   POST /api/profile/delete {index}                {"cc": 0}, or {"cc": 161} for no such profile
# Bodies may use single quotes, as the console writes them. A powered-off device closes its HTTP
# port; a Wake-on-LAN magic packet for its MAC, sent to the broadcast address of its subnet on
# --wol-port, powers it on again.
import argparse, ast, copy, ipaddress, json, socket, threading, time, uuid
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

DEFAULTS = {
    "system": {"id": 1, "device_name": "A810", "description": "", "time_zone": "UTC+08:00 Taipei"},
    "connection": {"id": 1, "host_name": "", "user_name": "", "password": "", "domain": "",
                   "auto_connect": False, "auto_reconnect": False, "remember_me": False, "saving_pwd": False},
    "display": {"id": 1, "resolution": "1920x1080", "color_depth": 24, "screen_saver": 10},
    "input": {"id": 1, "keyboard_layout": "US", "repeat_rate": 20, "mouse_speed": 5},
    "audio": {"id": 1, "volume": 50, "mic_volume": 40, "mute": False},
}


class Device:
    def __init__(self, args):
        self.args = args
        self.lock = threading.Lock()
        self.settings = copy.deepcopy(DEFAULTS)
        self.settings["system"]["device_name"] = "A810-" + args.mac[-6:]
        self.profiles = []
        self.sessions = set()
        self.version = "A810-1.0"
        self.upload = {"status": 0, "progress": 0}
        self.flash = {"status": 0, "progress": 0}
        self.httpd = None

    # ---------------------------------------------------------------- power
    def power_on(self):
        with self.lock:
            if self.httpd is not None:
                return
            self.httpd = ThreadingHTTPServer((self.args.ip, self.args.port), Handler)
            self.httpd.device = self
            self.httpd.daemon_threads = True
            threading.Thread(target=self.httpd.serve_forever, daemon=True).start()
        print("A810 device %s on http://%s:%d" % (self.args.mac, self.args.ip, self.args.port), flush=True)

    def power_off(self):
        with self.lock:
            httpd, self.httpd = self.httpd, None
            self.sessions.clear()
        if httpd is not None:
            httpd.shutdown()
            httpd.server_close()
            print("A810 device %s powered off" % self.args.mac, flush=True)

    def later(self, seconds, action):
        timer = threading.Timer(seconds, action)
        timer.daemon = True
        timer.start()

    def reboot(self):
        self.power_off()
        self.later(2 * self.args.delay, self.power_on)

    def wol_loop(self):
        net = ipaddress.ip_network(self.args.ip + "/" + self.args.mask, strict=False)
        sock = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
        sock.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
        sock.bind((str(net.broadcast_address), self.args.wol_port))
        magic = b"\xff" * 6 + bytes.fromhex(self.args.mac) * 16
        while True:
            data, _ = sock.recvfrom(2048)
            if magic in data:
                print("A810 device %s: Wake-on-LAN packet" % self.args.mac, flush=True)
                self.later(self.args.delay, self.power_on)

    # ---------------------------------------------------------------- firmware
    def firmware(self, file_name):
        steps = 10
        for part in (self.upload, self.flash):
            part["status"], part["progress"] = 0, 0
        self.flash["status"] = 1
        for step in range(1, steps + 1):
            time.sleep(self.args.delay / steps)
            self.upload["status"], self.upload["progress"] = (1 if step < steps else 2), step * 100 // steps
            self.flash["progress"] = self.upload["progress"]
        self.flash["status"], self.flash["progress"] = 2, 0
        for step in range(1, steps + 1):
            time.sleep(self.args.delay / steps)
            self.flash["progress"] = step * 100 // steps
        name = file_name.split("/")[-1]
        self.version = name[:-len(".tar.gz")] if name.endswith(".tar.gz") else name
        time.sleep(self.args.delay)
        self.flash["status"] = 3
        print("A810 device %s: firmware %s flashed" % (self.args.mac, self.version), flush=True)


def parse_body(text):
    if text.strip() == "":
        return {}
    try:
        return json.loads(text)
    except ValueError:
        return ast.literal_eval(text.strip())


class Handler(BaseHTTPRequestHandler):
    def log_message(self, fmt, *args):
        print("%s %s" % (self.address_string(), fmt % args), flush=True)

    def answer(self, code, obj):
        body = json.dumps(obj).encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        self.handle_any("GET")

    def do_POST(self):
        self.handle_any("POST")

    def do_PUT(self):
        self.handle_any("PUT")

    def handle_any(self, method):
        dev = self.server.device
        path = self.path.split("?")[0]
        length = int(self.headers.get("Content-Length") or 0)
        try:
            body = parse_body(self.rfile.read(length).decode("utf-8")) if length else {}
        except (ValueError, SyntaxError) as e:
            return self.answer(400, {"cc": 400, "msg": "bad JSON: %s" % e})
        session = self.headers.get("X-Session-Id", "")
        with dev.lock:
            authorized = session in dev.sessions

        if path == "/api/version" and method == "GET":
            return self.answer(200, {"model": "A810", "version": dev.version, "mac": dev.args.mac})
        if path == "/api/login" and method == "POST":
            if body.get("user_name") == "admin" and body.get("password") == dev.args.password:
                sid = uuid.uuid4().hex
                with dev.lock:
                    dev.sessions.add(sid)
                return self.answer(200, {"cc": 0, "session_id": sid})
            return self.answer(401, {"cc": 401, "msg": "user name or password is incorrect"})
        if path == "/api/control/shutdown" and method == "POST":
            operation = int(body.get("operation", 0))
            if operation not in (2, 3):
                return self.answer(400, {"cc": 400, "msg": "operation is 2 (reboot) or 3 (power off)"})
            self.answer(200, {"cc": 0, "operation": operation})
            dev.later(0.5, dev.reboot if operation == 2 else dev.power_off)
            return
        if path == "/api/profile/get" and method == "GET":
            with dev.lock:
                return self.answer(200, dev.profiles)
        if path == "/api/profile/set" and method == "POST":
            profile = {k: str(body.get(k, "")) for k in ("profile_name", "ip", "username", "password", "domain")}
            with dev.lock:
                if int(body.get("create_flag", 0)) == 1:
                    dev.profiles.append(profile)
                else:
                    index = int(body.get("index", 0))
                    if not 1 <= index <= len(dev.profiles):
                        return self.answer(200, {"cc": 161, "msg": "no profile %d" % index})
                    dev.profiles[index - 1] = profile
            return self.answer(200, {"cc": 0})
        if path == "/api/profile/delete" and method == "POST":
            index = int(body.get("index", 0))
            with dev.lock:
                if not 1 <= index <= len(dev.profiles):
                    return self.answer(200, {"cc": 161, "msg": "no profile %d" % index})
                del dev.profiles[index - 1]
            return self.answer(200, {"cc": 0})

        if not authorized:
            return self.answer(401, {"cc": 401, "msg": "session is not valid, log in first"})
        if path == "/api/session" and method == "GET":
            return self.answer(200, {"session_id": session, "user_name": "admin"})
        if path == "/api/maintenance/firmware" and method == "POST":
            if body.get("media_type") != "FTP" or not str(body.get("file_name", "")).endswith(".tar.gz"):
                return self.answer(400, {"cc": 400, "msg": "media_type FTP and a .tar.gz file_name are needed"})
            if dev.flash["status"] in (1, 2):
                return self.answer(409, {"cc": 409, "msg": "an update is running"})
            dev.flash["status"] = 1
            threading.Thread(target=dev.firmware, args=(str(body["file_name"]),), daemon=True).start()
            return self.answer(200, dict(body, cc=0))
        if path in ("/api/progress/upload", "/api/progress/flash") and method == "GET":
            return self.answer(200, dict(dev.upload if path.endswith("upload") else dev.flash))
        if path == "/api/maintenance/restore-factory-defaults" and method == "POST":
            with dev.lock:
                name = dev.settings["system"]["device_name"]
                dev.settings = copy.deepcopy(DEFAULTS)
                dev.settings["system"]["device_name"] = name
                dev.profiles = []
            self.answer(200, {"cc": 0})
            dev.later(0.5, dev.reboot)
            return
        group = {"/oem/settings/connection": "connection", "/api/settings/system": "system", "/api/settings/display": "display",
                 "/api/settings/input": "input", "/api/settings/audio": "audio"}.get(path)
        if group is not None:
            with dev.lock:
                settings = dev.settings[group]
                if method in ("POST", "PUT"):
                    for key, value in body.items():
                        if key in settings and key != "id":
                            kind = type(settings[key])
                            if kind is bool:
                                settings[key] = value is True or str(value).lower() == "true"
                            elif kind is int:
                                settings[key] = int(value)
                            else:
                                settings[key] = str(value)
                return self.answer(200, settings)
        return self.answer(404, {"cc": 404, "msg": "no such API: %s %s" % (method, path)})


def main():
    parser = argparse.ArgumentParser()
    parser.add_argument("--ip", default="127.0.0.2")
    parser.add_argument("--port", type=int, default=80)
    parser.add_argument("--mac", default="001F1E070001")
    parser.add_argument("--password", default="1234")
    parser.add_argument("--mask", default="255.255.255.0")
    parser.add_argument("--wol-port", type=int, default=55000)
    parser.add_argument("--delay", type=float, default=2.0)
    args = parser.parse_args()
    args.mac = args.mac.replace(":", "").replace("-", "").upper()
    dev = Device(args)
    dev.power_on()
    dev.wol_loop()


if __name__ == "__main__":
    main()
