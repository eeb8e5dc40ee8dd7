#!/usr/bin/env python3
"""Stand-in for the fiscal cash register (Hugin) that CodePos talks to: listens on this machine
for one JSON line a connection, answers status, numbers each receipt it is sent and keeps it in a
journal file. Usage: pos.py JOURNAL_FILE [PORT] (port 4444 by default)."""
import json, os, socketserver, sys, threading

JURNAL = sys.argv[1]
KILIT = threading.Lock()


def son_fis():
    if not os.path.exists(JURNAL):
        return 0
    with open(JURNAL, encoding="utf-8") as f:
        return sum(1 for satir in f if satir.startswith("FİŞ NO: "))


class Pos(socketserver.StreamRequestHandler):
    def handle(self):
        istek = json.loads(self.rfile.readline().decode("utf-8"))
        if istek.get("islem") == "Fiş":
            with KILIT:
                no = son_fis() + 1
                with open(JURNAL, "a", encoding="utf-8") as f:
                    f.write("FİŞ NO: %d (Satış %s)\n" % (no, istek.get("satisid")))
                    for s in istek.get("satirlar", []):
                        f.write("  DEP %s %s%s %s x = %.2f\n" % (s["dep"], "İADE " if s["iade"] else "", s["ad"], s["adet"], s["tutar"]))
                    f.write("  ÖDEME %s\n  TOPLAM %.2f\n" % (istek.get("odeme"), istek.get("toplam", 0)))
            cevap = {"fisno": str(no)}
        else:
            cevap = {"durum": "Hazır", "marka": "HUGİN"}
        self.wfile.write((json.dumps(cevap, ensure_ascii=False) + "\n").encode("utf-8"))


socketserver.ThreadingTCPServer.allow_reuse_address = True
socketserver.ThreadingTCPServer(("127.0.0.1", int(sys.argv[2]) if len(sys.argv) > 2 else 4444), Pos).serve_forever()
