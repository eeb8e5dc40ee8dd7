#!/usr/bin/env python3
"""Stand-in for the vendor's order server at CodeTool.ApiURL (a sign-in service): answers the
form POSTs (islem, FirmaID, Json) that the program sends, keeping its members and companies in a
small JSON data file. Usage: api.py DATA_FILE [PORT]; the README's commands point the API's host
name at 127.0.0.1 through /etc/hosts."""
import json, sys, threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs

VERI = sys.argv[1]
KILIT = threading.Lock()


def oku():
    with open(VERI, encoding="utf-8") as f:
        return json.load(f)


def yaz(veri):
    with open(VERI, "w", encoding="utf-8") as f:
        json.dump(veri, f, ensure_ascii=False, indent=1)


def uye_firmalar(veri, uye):
    return [f for f in veri["firmalar"] if f["firmaid"] in uye["firmalar"]]


def islem(ad, istek):
    veri = oku()
    if ad == "SiparişMatik_Giriş":
        uye = next((u for u in veri["uyeler"] if u["telefon"] == istek.get("KullanıcıTelefon")), None)
        if uye is None:
            return {"uyeid": "null"}
        if uye["sifre"] != istek.get("KullanıcıŞifre"):
            return {"uyeid": "false"}
        firmalar = uye_firmalar(veri, uye)
        return {"uyeid": uye["uyeid"], "firmaid": "false" if not firmalar else firmalar[0]["firmaid"] if len(firmalar) == 1 else ""}
    if ad == "SiparişMatik_Firma":
        uye = next((u for u in veri["uyeler"] if u["uyeid"] == istek.get("UyeID")), None)
        return [{"firmaid": f["firmaid"], "adi": f["adi"]} for f in (uye_firmalar(veri, uye) if uye else [])]
    if ad == "SiparişMatik_Kayıt":
        if any(u["telefon"] == istek.get("KullanıcıTelefon") for u in veri["uyeler"]):
            return {"uyeid": "false", "mesaj": "Bu Numaraya Kayıtlı Üye Var !"}
        firmaid = str(max([int(f["firmaid"]) for f in veri["firmalar"]] + [0]) + 1)
        uyeid = str(max([int(u["uyeid"]) for u in veri["uyeler"]] + [0]) + 1)
        veri["firmalar"].append({"firmaid": firmaid, "adi": istek.get("FirmaAd", "")})
        veri["uyeler"].append({"uyeid": uyeid, "adsoyad": istek.get("AdSoyad", ""), "telefon": istek.get("KullanıcıTelefon", ""),
                               "sifre": istek.get("KullanıcıŞifre", ""), "firmalar": [firmaid]})
        yaz(veri)
        return {"uyeid": uyeid, "firmaid": firmaid}
    if ad == "Sistem_Şehir":
        return veri["sehir"]
    if ad == "Sistem_İlçe":
        return veri["ilce"]
    if ad == "Sistem_Semt":
        return veri["semt"]
    if ad == "SiparişMatik_Güncelle":
        return {"Versiyon": veri["versiyon"]}
    return None


class Sunucu(BaseHTTPRequestHandler):
    def do_POST(self):
        form = parse_qs(self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8"))
        ad = form.get("islem", [""])[0]
        try:
            istek = json.loads(form.get("Json", ["{}"])[0] or "{}")
        except ValueError:
            istek = {}
        with KILIT:
            cevap = islem(ad, istek)
        govde = json.dumps(cevap, ensure_ascii=False).encode("utf-8")
        self.send_response(200 if cevap is not None else 404)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(govde)))
        self.end_headers()
        self.wfile.write(govde)

    def log_message(self, *args):
        pass


ThreadingHTTPServer(("127.0.0.1", int(sys.argv[2]) if len(sys.argv) > 2 else 80), Sunucu).serve_forever()
