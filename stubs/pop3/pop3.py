#!/usr/bin/env python3
# Stand-in for the outside POP3 mail server that 024 aprecibecorreo empties. It listens on
# 127.0.0.1:PORT and serves the .eml files of the folder MAILBOX (in name order, each one a message,
# its file name its unique id) to the one account USER / PASSWORD over USER, PASS, STAT, LIST, UIDL,
# RETR, DELE and QUIT; a wrong password is refused. A message marked by DELE is moved into
# MAILBOX/deleted/ only when the session ends with QUIT.
# Usage: python3 stubs/pop3/pop3.py PORT USER PASSWORD MAILBOX
import os, shutil, socketserver, sys

PORT, USER, PASSWORD, MAILBOX = int(sys.argv[1]), sys.argv[2], sys.argv[3], sys.argv[4]

class Session(socketserver.StreamRequestHandler):
    def say(self, line):
        self.wfile.write(line.encode('utf-8') + b'\r\n')

    def handle(self):
        self.say('+OK POP3 stand-in ready')
        user, messages, deleted = None, None, set()
        for raw in self.rfile:
            parts = raw.decode('utf-8', 'replace').strip().split(' ')
            verb, args = parts[0].upper(), parts[1:]
            if verb == 'QUIT':
                if messages is not None and deleted:
                    os.makedirs(os.path.join(MAILBOX, 'deleted'), exist_ok=True)
                    for n in deleted:
                        shutil.move(os.path.join(MAILBOX, messages[n - 1]), os.path.join(MAILBOX, 'deleted', messages[n - 1]))
                return self.say('+OK bye')
            if messages is None:
                if verb == 'USER' and args:
                    user = ' '.join(args)
                    self.say('+OK send PASS')
                elif verb == 'PASS' and user is not None:
                    if user == USER and ' '.join(args) == PASSWORD:
                        messages = sorted(f for f in os.listdir(MAILBOX) if f.endswith('.eml') and os.path.isfile(os.path.join(MAILBOX, f)))
                        self.say('+OK logged in')
                    else:
                        user = None
                        self.say('-ERR authentication failed')
                else:
                    self.say('-ERR not logged in')
                continue
            live = [n for n in range(1, len(messages) + 1) if n not in deleted]
            size = lambda n: os.path.getsize(os.path.join(MAILBOX, messages[n - 1]))
            n = int(args[0]) if args and args[0].isdigit() else None
            if args and n not in live:
                self.say('-ERR no such message')
            elif verb == 'STAT':
                self.say('+OK %d %d' % (len(live), sum(size(m) for m in live)))
            elif verb in ('LIST', 'UIDL'):
                item = (lambda m: '%d %d' % (m, size(m))) if verb == 'LIST' else (lambda m: '%d %s' % (m, messages[m - 1]))
                if n:
                    self.say('+OK ' + item(n))
                else:
                    self.say('+OK %d messages' % len(live))
                    for m in live:
                        self.say(item(m))
                    self.say('.')
            elif verb == 'RETR' and n:
                self.say('+OK %d octets' % size(n))
                with open(os.path.join(MAILBOX, messages[n - 1]), 'rb') as f:
                    for line in f.read().decode('utf-8', 'replace').splitlines():
                        self.say('.' + line if line.startswith('.') else line)
                self.say('.')
            elif verb == 'DELE' and n:
                deleted.add(n)
                self.say('+OK message %d deleted' % n)
            else:
                self.say('-ERR unknown command')

class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True

with Server(('127.0.0.1', PORT), Session) as server:
    print('POP3 stand-in on 127.0.0.1:%d' % PORT, flush=True)
    server.serve_forever()
