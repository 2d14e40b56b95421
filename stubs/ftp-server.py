#!/usr/bin/python3
# Stand-in for the thin-client management server's FTP service: Debian's python3-pyftpdlib
# serving the stand-in server's file folder (Template/, Image/, Component/) on 127.0.0.1.
# User admftp is accepted with any password (the console's FTP passwords are placeholders).
# Usage: ftp-server.py [--port N] [--root DIR]   (defaults: $ADM_FTP_PORT or 21, $ADM_FTP_ROOT
# or /tmp/admserver-8635/files, the folder stubs/ADMServer serves by default)
import argparse
import os

from pyftpdlib.authorizers import AuthenticationFailed, DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer


class AnyPasswordAuthorizer(DummyAuthorizer):
    def validate_authentication(self, username, password, handler):
        if not self.has_user(username):
            raise AuthenticationFailed("Authentication failed.")


def main():
    parser = argparse.ArgumentParser()
    parser.add_argument("--port", type=int, default=int(os.environ.get("ADM_FTP_PORT", "21")))
    parser.add_argument("--root", default=os.environ.get("ADM_FTP_ROOT", "/tmp/admserver-8635/files"))
    args = parser.parse_args()
    for sub in ("Template", "Image", "Component"):
        os.makedirs(os.path.join(args.root, sub), exist_ok=True)
    authorizer = AnyPasswordAuthorizer()
    authorizer.add_user("admftp", "", args.root, perm="elradfmwMT")
    handler = FTPHandler
    handler.authorizer = authorizer
    handler.banner = "ADM server stand-in FTP service ready."
    server = FTPServer(("127.0.0.1", args.port), handler)
    server.serve_forever()


if __name__ == "__main__":
    main()
