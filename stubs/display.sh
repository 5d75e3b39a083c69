#!/bin/bash
# Runs a command with DISPLAY set to a private Xvfb server, for the Windows Forms parts of the tests.
# Xvfb picks a free display itself (-displayfd): xvfb-run -a only looks for lock files in this /tmp,
# and after ten displays that servers elsewhere on this machine hold, it runs the command anyway
# without any server. When Xvfb does not start, what it printed is shown.
set -u
log=$(mktemp -t welleria-xvfb.XXXXXX)
Xvfb -displayfd 3 -screen 0 1280x1024x24 -nolisten tcp 3> "$log.display" 2> "$log" &
xvfb=$!
for _ in $(seq 1 100); do
    [ -s "$log.display" ] || ! kill -0 $xvfb 2> /dev/null && break
    sleep 0.1
done
if [ ! -s "$log.display" ]; then
    echo "Xvfb did not start:" >&2
    cat "$log" >&2
    kill $xvfb 2> /dev/null
    exit 1
fi
DISPLAY=:$(cat "$log.display") "$@"
rc=$?
kill $xvfb
rm -f "$log" "$log.display"
exit $rc
