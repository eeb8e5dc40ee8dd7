#!/bin/bash
# Builds, tests and starts the program on a Debian machine of this kind (run as root).
#   bash run.sh test    - installs what is missing, starts the stand-ins, builds and runs the tests
#   bash run.sh start   - the same set-up, then starts the program (Xvfb :99 when there is no display)
#   bash run.sh stubs   - only installs and starts the stand-ins
set -e
ROOT=$(cd "$(dirname "$0")" && pwd)
RUN=$ROOT/run
export LANG=tr_TR.UTF-8 MONO_ENV_OPTIONS=--debug
export PATH=$ROOT/stubs:$PATH
export CID_DOSYA=$RUN/CallerID.txt
cd "$ROOT"

kur() {
  local need=""
  for p in mono-devel libmono-system-windows-forms4.0-cil xvfb x11-utils mariadb-server cups printer-driver-cups-pdf \
           poppler-utils gcc libx11-dev python3 openbox xdotool openssl ca-certificates-mono; do
    dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
  done
  if [ -n "$need" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends $need
  fi
}

calisiyor() { pgrep -f "$1" >/dev/null; }

standins() {
  mkdir -p "$RUN/C:\\ZalreTixSatis\\MySQL"          # the MySQL folder CodeSorgu.Veritabanı_Kontrol checks
  # The MySQL service, through the cmd.exe stand-in as the program itself calls it.
  cmd.exe /C 'C:\ZalreTixSatis\MySQL\bin\mysqld --install ZalreTixSatisDBServer'
  cmd.exe /C 'net start ZalreTixSatisDBServer'
  # The order server: its host name points at this machine.
  grep -q "api.orders.example" /etc/hosts || echo "127.0.0.1 api.orders.example" >> /etc/hosts
  [ -f "$RUN/api_veri.json" ] || cp stubs/api_veri.json "$RUN/api_veri.json"
  calisiyor "stubs/api.py $RUN" || setsid python3 stubs/api.py "$RUN/api_veri.json" >"$RUN/api.log" 2>&1 < /dev/null &
  # The update download host: its host name points at this machine; HTTPS with a certificate made
  # once on this machine, trusted by Mono through Debian's ca-certificates hook (which keeps the first
  # certificate of a name); it serves the updater stand-in.
  grep -q "updates.example" /etc/hosts || echo "127.0.0.1 updates.example" >> /etc/hosts
  anahtar=/etc/ssl/private/zalretix-updates.key sertifika=/usr/local/share/ca-certificates/zalretix-updates.crt
  if [ ! -f "$anahtar" ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=updates.example" -addext "subjectAltName=DNS:updates.example" \
      -keyout "$anahtar" -out "$sertifika" 2>/dev/null
    update-ca-certificates >/dev/null 2>&1
  fi
  mkdir -p "$RUN/guncelleme"
  mcs -out:"$RUN/guncelleme/ZalreTixSatis_Update.exe" stubs/ZalreTixSatis_Update.cs >/dev/null
  calisiyor "stubs/guncelleme.py $RUN" || setsid python3 stubs/guncelleme.py "$RUN/guncelleme" "$sertifika" "$anahtar" >"$RUN/guncelleme.log" 2>&1 < /dev/null &
  # The cash register and the scale.
  calisiyor "stubs/pos.py $RUN" || setsid python3 stubs/pos.py "$RUN/pos_jurnal.txt" 4444 >"$RUN/pos.log" 2>&1 < /dev/null &
  [ -f "$RUN/tarti.txt" ] || echo "0.000" > "$RUN/tarti.txt"
  gcc -shared -fPIC -O2 -o "$RUN/libseri.so" stubs/seri.c -ldl
  calisiyor "stubs/tarti.py $RUN" || setsid python3 stubs/tarti.py "$RUN/tarti.txt" /dev/ttyUSB0 >"$RUN/tarti.log" 2>&1 < /dev/null &
  touch "$CID_DOSYA"
  # Printers: CUPS with Debian's PDF printer, one queue for each kind the settings use.
  calisiyor "cupsd" || cupsd
  for y in Adisyon Etiket; do
    lpstat -p "$y" >/dev/null 2>&1 || lpadmin -p "$y" -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_noopt.ppd
  done
  # The backup disk: a small file system at a two-character path, as "E:" on Windows (its source
  # name starts with "/", as Mono lists only such mounts among the drives).
  mkdir -p /E
  mountpoint -q /E || mount -t tmpfs -o size=2g /zalretix_yedek /E
  # A display, with a window manager (openbox) that gives windows title bars and keyboard focus.
  if [ -z "$DISPLAY" ]; then
    export DISPLAY=:99
    xdpyinfo >/dev/null 2>&1 || { Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 & sleep 2; }
    calisiyor "openbox" || { setsid openbox >/dev/null 2>&1 < /dev/null & sleep 1; }
  fi
}

kur
standins
export LD_PRELOAD="$RUN/libseri.so"     # the scale's serial line, for the program and the tests
case "${1:-start}" in
  test)
    set +e
    for deneme in 1 2; do
      DOTNET_CLI_UI_LANGUAGE=en dotnet test Tests/Tests.csproj 2>&1 | tee "$RUN/test.log"
      durum=${PIPESTATUS[0]}
      grep -q "Test Run Aborted" "$RUN/test.log" || break
      echo "The test host process crashed; running the tests once more."
    done
    grep -E "^(Passed|Failed)!" "$RUN/test.log" | sed -E 's/.*Failed: *([0-9]+), Passed: *([0-9]+).*/\2 passed, \1 failed/'
    exit "$durum" ;;
  start)
    dotnet build 001_ZalreTixSatis/ZalreTixSatis.csproj -c Release -v q
    # Güncelleme downloads the updater to "C:\ZalreTixSatis\ZalreTixSatis_Update.exe", one file name in
    # run/; Program_Başlat starts <StartupPath>\ZalreTixSatis_Update.exe, which Mono's Process.Start
    # reads as a file in the output folder: that one is the downloaded file.
    ln -sf "$RUN/C:\\ZalreTixSatis\\ZalreTixSatis_Update.exe" "$ROOT/001_ZalreTixSatis/bin/Release/net48/ZalreTixSatis_Update.exe"
    cd "$RUN" && exec mono "$ROOT/001_ZalreTixSatis/bin/Release/net48/SiparişMatikSatış.exe" ;;
  stubs) ;;
esac
