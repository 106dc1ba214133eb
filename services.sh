#!/usr/bin/env bash
# Starts what the program and its tests need on this machine: an X display (Xvfb) when there is none.
# Sourced by run-tests.sh and start.sh.
if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:99
  if ! pgrep -f "Xvfb :99" >/dev/null; then
    Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
    sleep 1
  fi
fi
export LANG=it_IT.UTF-8
export MONO_IOMAP=all
