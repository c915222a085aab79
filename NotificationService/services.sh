#!/usr/bin/env bash
# Makes sure this machine runs what the notification service talks to: MariaDB, which stands in for
# SQL Server, with the user of the service's connection string, and the SMTP server (aiosmtpd on
# 127.0.0.1:2525, writing a Maildir under $MAIL_DIR, /tmp/notification-mail by default). Each database
# named as an argument is created when missing and given the schema.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
mail_dir=${MAIL_DIR:-/tmp/notification-mail}

if ! mysqladmin ping > /dev/null 2>&1; then
  service mariadb start
fi
mysql -e "CREATE USER IF NOT EXISTS 'sst'@'%' IDENTIFIED BY 'PASSWORD_PLACEHOLDER'; GRANT ALL PRIVILEGES ON *.* TO 'sst'@'%';"
for database in "$@"; do
  mysql -e "CREATE DATABASE IF NOT EXISTS \`$database\`"
  mysql "$database" < "$here/schema.sql"
done

if ! (exec 3<>/dev/tcp/127.0.0.1/2525) 2>/dev/null; then
  mkdir -p "$mail_dir"/{cur,new,tmp}
  nohup /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox "$mail_dir" > /tmp/aiosmtpd.log 2>&1 &
  for _ in $(seq 50); do
    (exec 3<>/dev/tcp/127.0.0.1/2525) 2>/dev/null && break
    sleep 0.2
  done
fi
