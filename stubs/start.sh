#!/bin/bash
# 起動スクリプト: 装置(精密ステージコントローラ)の代わりにスタンドイン(stubs/StageController)を
# socatの擬似端末 /dev/ttyUSB0 につなぎ、ptyfix.so を事前ロードして QT-Controller を起動する。
set -e
cd "$(dirname "$0")/.."
ROOT=$PWD
gcc -shared -fPIC -o stubs/ptyfix.so stubs/ptyfix.c -ldl
dotnet build stubs/StageController -v q -nologo
dotnet build src -v q -nologo
# インストーラの代わり: 設定ファイルがなければ配置する
PARAM=/usr/share/MivoVio/QTController_1_3_0/Parameter.txt
[ -f "$PARAM" ] || { mkdir -p "$(dirname "$PARAM")"; cp src/Parameter.txt "$PARAM"; }
socat PTY,link=/dev/ttyUSB0,raw,echo=0 EXEC:"mono $ROOT/stubs/StageController/bin/Debug/net48/StageController.exe" &
SOCAT=$!
trap 'kill $SOCAT $XVFB 2>/dev/null' EXIT
if [ -z "$DISPLAY" ]; then
    Xvfb :99 -screen 0 1024x768x24 & XVFB=$!
    export DISPLAY=:99
fi
sleep 1
cd src/bin/Debug/net48
LD_PRELOAD=$ROOT/stubs/ptyfix.so mono QTController.exe
