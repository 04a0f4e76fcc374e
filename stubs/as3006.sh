#!/usr/bin/env bash
# Stand-in del AS3006 en un pseudo-terminal (no es el equipo): compila lo que stubs/ necesita, arranca socat
# con el equipo simulado (AS3006/) detrás del enlace, y los detiene.
# Uso: as3006.sh build | start [enlace] [señal] | stop [enlace]      (enlace por omisión /tmp/ttyAS3006)
set -e
cd "$(dirname "$0")"
enlace=${2:-/tmp/ttyAS3006}
case "$1" in
    build)
        mkdir -p bin
        gcc -shared -fPIC -o bin/ptyioctl.so ptyioctl.c -ldl
        dotnet build AS3006 -nologo -v q -o bin/AS3006 ;;
    start)
        rm -f "$enlace"
        setsid socat pty,link="$enlace",raw,echo=0 EXEC:"mono $PWD/bin/AS3006/AS3006.exe ${3:-17}" 2>>"$enlace.log" &
        echo $! > "$enlace.pid"
        while [ ! -e "$enlace" ]; do sleep 0.1; done ;;
    stop)
        if [ -f "$enlace.pid" ]; then kill -- -"$(cat "$enlace.pid")"; rm -f "$enlace.pid" "$enlace"; fi ;;
    *)
        echo "uso: $0 build | start [enlace] [señal] | stop [enlace]" >&2; exit 2 ;;
esac
