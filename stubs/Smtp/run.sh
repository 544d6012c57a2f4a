#!/usr/bin/env bash
# Stand-in for the mail (SMTP) server that the program sends through (the SMTP settings group): Debian's
# python3-aiosmtpd on 127.0.0.1, keeping every message it receives as a file in a maildir
# ($SMTP_DIR/mail/new/, aiosmtpd.handlers.Mailbox). Starts it in the background and waits until it answers.
# Idempotent: what already runs is left running. Settings (environment): SMTP_PORT (18025), SMTP_DIR (/tmp/smtp_stub).
set -euo pipefail
export SMTP_PORT="${SMTP_PORT:-18025}"
dir="${SMTP_DIR:-/tmp/smtp_stub}"
mkdir -p "$dir"
exec 9>"$dir/run.lock"; flock 9   # one run.sh at a time
answers() { (exec 3<>"/dev/tcp/127.0.0.1/$SMTP_PORT") 2>/dev/null; }
if ! answers; then
  nohup /usr/bin/python3 -m aiosmtpd -n -l "127.0.0.1:$SMTP_PORT" -c aiosmtpd.handlers.Mailbox "$dir/mail" >>"$dir/server.log" 2>&1 9>&- &
  for _ in $(seq 100); do answers && break; sleep 0.2; done
  answers || { echo "SMTP stand-in did not start, see $dir/server.log" >&2; exit 1; }
fi
