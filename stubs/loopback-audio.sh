#!/bin/sh
# Stand-in for the sound card: starts a PulseAudio server (system mode, run as root) whose only
# device is a null sink, with the sink as the default output and its monitor as the default
# input, so whatever is played comes back on the input, as through a cable from output to input.
# Through libasound2-plugins, PortAudio's ALSA host API then lists the "pulse" and "default"
# devices. Clients find the server through PULSE_SERVER=unix:/run/pulse/native (set it before
# running the program or the tests). The sink runs at 48 kHz without rewinds, so what comes back
# is, sample for sample, what was played (a rewind would repeat a stretch of it on the monitor).
# Running it again while the server is up does nothing.
set -e

SERVER=unix:/run/pulse/native

if pactl -s "$SERVER" info >/dev/null 2>&1; then
    exit 0
fi

pulseaudio --system --daemonize --disallow-exit --exit-idle-time=-1 --disallow-module-loading -n \
    --load="module-native-protocol-unix auth-anonymous=1 socket=/run/pulse/native" \
    --load="module-null-sink sink_name=loopback rate=48000 norewinds=1"

for i in $(seq 50); do
    if pactl -s "$SERVER" info >/dev/null 2>&1; then
        pactl -s "$SERVER" set-default-sink loopback
        pactl -s "$SERVER" set-default-source loopback.monitor
        exit 0
    fi
    sleep 0.1
done
echo "loopback-audio: the PulseAudio server did not come up" >&2
exit 1
