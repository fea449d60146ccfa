#!/bin/bash
# Stand-in for the U8 ERP's own database (a host that can't be had here): createu8.sh DBPATH starts
# Firebird 3 if needed and creates at DBPATH a database with just the U8 tables and views the
# client's ERP pages read, and a few rows (u8.sql). The tables the 019 entities define take their
# columns from 019_CalrivanSQLServer/sql/schema.sql. Connect as localhost:DBPATH, user SYSDBA,
# password from /etc/firebird/3.0/SYSDBA.password.
set -e
[ -n "$1" ] || { echo "usage: $0 DBPATH" >&2; exit 2; }
here=$(dirname "$(readlink -f "$0")")
db=$(readlink -m "$1")
pgrep -x fbguard >/dev/null || /usr/sbin/fbguard -daemon -forever
for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/3050) 2>/dev/null && break; sleep 0.2; done
eval "$(grep '^ISC_' /etc/firebird/3.0/SYSDBA.password)"
export ISC_USER ISC_PASSWORD
dir=$(dirname "$db")
[ -d "$dir" ] || { mkdir -p "$dir"; chown firebird:firebird "$dir"; }
rm -f "$db"
tables='Inventory|InventoryClass|Inventory_Sub|ComputationUnit|ComputationGroup|"Position"|Vendor|ex_ciqarchive|UserDef|Department|Warehouse|bas_part|bom_bom|bom_parent|bom_opcomponent|bom_opcomponentopt|ProductStructure|ProductStructures|vouchertemplates_base|Person|mps_timefence|UserDefine|ATP_ProjectMain|ex_ciqbookim|ex_ciqbookex|InventoryPicture'
{ echo "CREATE DATABASE 'localhost:$db' DEFAULT CHARACTER SET UTF8;"
  grep -E "^CREATE TABLE ($tables) \(" "$here/../../019_CalrivanSQLServer/sql/schema.sql"
  cat "$here/u8.sql"; } |
  isql-fb -q -b -ch UTF8
