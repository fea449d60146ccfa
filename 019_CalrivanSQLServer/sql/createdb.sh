#!/bin/bash
# createdb.sh DBPATH [FILEROOT]: starts Firebird 3 if it is not running, creates a fresh database at
# DBPATH (replacing one there) and loads schema.sql and seed.sql. Connect as localhost:DBPATH, user
# SYSDBA, password from /etc/firebird/3.0/SYSDBA.password, Charset=UTF8. FILEROOT (default: the
# folder "files" beside DBPATH) is the directory of the seeded document root; it is created
# writable for all and put into seed.sql's @FILEROOT@.
set -e
[ -n "$1" ] || { echo "usage: $0 DBPATH [FILEROOT]" >&2; exit 2; }
here=$(dirname "$(readlink -f "$0")")
db=$(readlink -m "$1")
root=$(readlink -m "${2:-$(dirname "$db")/files}")
pgrep -x fbguard >/dev/null || /usr/sbin/fbguard -daemon -forever
for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/3050) 2>/dev/null && break; sleep 0.2; done
eval "$(grep '^ISC_' /etc/firebird/3.0/SYSDBA.password)"
export ISC_USER ISC_PASSWORD
dir=$(dirname "$db")
[ -d "$dir" ] || { mkdir -p "$dir"; chown firebird:firebird "$dir"; }
rm -f "$db"
mkdir -p "$root" && chmod a+rwx "$root"
{ echo "CREATE DATABASE 'localhost:$db' DEFAULT CHARACTER SET UTF8;"; cat "$here/schema.sql"; sed "s#@FILEROOT@#$root#g" "$here/seed.sql"; } |
  isql-fb -q -b -ch UTF8
# The folder sync's receiver (instance setting Syncurl): $SYNCURL, by default the suite server stand-in's
# (stubs/server) on this machine.
echo "INSERT INTO HG_dms_instanceCfg (instance_id, cfg_name, cfg_value) SELECT Id, 'Syncurl', '${SYNCURL:-http://localhost:8090/}' FROM HG_dms_instance; COMMIT;" |
  isql-fb -q -b -ch UTF8 "localhost:$db"
