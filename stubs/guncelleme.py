#!/usr/bin/env python3
"""Stand-in for the update download host (https://updates.example/ in CodeSorgu.Güncelle_Kontrol):
serves the files of one folder over HTTPS on this machine. Usage: guncelleme.py FOLDER CERT KEY [PORT]
(port 443 by default); run.sh points the host name at 127.0.0.1 through /etc/hosts and makes the
certificate, trusted by Mono through Debian's ca-certificates."""
import os, ssl, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

KLASOR, SERTIFIKA, ANAHTAR = sys.argv[1:4]


class Sunucu(BaseHTTPRequestHandler):
    def do_GET(self):
        dosya = os.path.join(KLASOR, os.path.basename(self.path.split("?")[0]))
        if not os.path.isfile(dosya):
            self.send_error(404)
            return
        with open(dosya, "rb") as f:
            govde = f.read()
        self.send_response(200)
        self.send_header("Content-Type", "application/octet-stream")
        self.send_header("Content-Length", str(len(govde)))
        self.end_headers()
        self.wfile.write(govde)

    def log_message(self, *args):
        pass


sunucu = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[4]) if len(sys.argv) > 4 else 443), Sunucu)
baglam = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
baglam.load_cert_chain(SERTIFIKA, ANAHTAR)
sunucu.socket = baglam.wrap_socket(sunucu.socket, server_side=True)
sunucu.serve_forever()
