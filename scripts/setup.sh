#!/bin/bash
# 准备运行和测试的环境：安装Mono、Xvfb、MariaDB，启动Xvfb(:99)和MariaDB，
# 按程序自带的Config/LocalPlatFormDB.xml建库和账号，导入schema.sql。
set -e
cd "$(dirname "$0")/.."

need=""
for p in mono-complete xvfb mariadb-server; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need
fi

if ! pgrep -f "Xvfb :99" >/dev/null; then
  nohup Xvfb :99 -screen 0 1600x1000x24 >/dev/null 2>&1 &
  sleep 1
fi

if ! mysqladmin ping --silent 2>/dev/null; then
  service mariadb start >/dev/null
fi

cfg=src/Config/LocalPlatFormDB.xml
get() { sed -n "s:.*<$1>\(.*\)</$1>.*:\1:p" "$cfg"; }
db=$(get DataBaseName) user=$(get DataBaseUser) pwd=$(get DataBasePwd)
mysql -u root <<SQL
CREATE DATABASE IF NOT EXISTS \`$db\` DEFAULT CHARSET utf8mb4;
CREATE USER IF NOT EXISTS '$user'@'localhost' IDENTIFIED BY '$pwd';
CREATE USER IF NOT EXISTS '$user'@'127.0.0.1' IDENTIFIED BY '$pwd';
GRANT ALL ON \`$db\`.* TO '$user'@'localhost';
GRANT ALL ON \`$db\`.* TO '$user'@'127.0.0.1';
SQL
mysql -u root "$db" < src/schema.sql
