#!/usr/bin/python3
"""Stand-in for the FTP host of the setup file (SqlInfo.DownloadSetup): Debian's pyftpdlib serving,
read-only, the folder that the data file (update.conf by default) names, to the user and password
that DownloadSetup logs in with.

Usage: ftpserver.py [port [datafile]]   (binds 127.0.0.1; port 2121 as FtpServer in LAC.exe.config)
"""
import os
import sys

from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer

HERE = os.path.dirname(os.path.abspath(__file__))

port = int(sys.argv[1]) if len(sys.argv) > 1 else 2121
datafile = os.path.abspath(sys.argv[2] if len(sys.argv) > 2 else os.path.join(HERE, "update.conf"))
with open(datafile, encoding="utf-8") as f:
    folder = dict(l.strip().split("=", 1) for l in f if "=" in l and not l.startswith("#"))["folder"]

authorizer = DummyAuthorizer()
authorizer.add_user("software", "<ftp-password>", os.path.join(os.path.dirname(datafile), folder), perm="elr")
FTPHandler.authorizer = authorizer
FTPServer(("127.0.0.1", port), FTPHandler).serve_forever()
