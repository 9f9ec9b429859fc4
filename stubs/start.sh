#!/usr/bin/env bash
# Starts the stand-ins the recruit service needs, on this machine only, and can be run twice:
# MariaDB (Debian's package) with the org and metadata databases, moto_server for MinIO (S3)
# with the bucket, and hosts.js for sign-in, the org service and Elasticsearch.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
logs="${STUB_LOGS:-/tmp/recruit-stubs}"
mkdir -p "$logs"

up() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
wait_for() {
  for _ in $(seq 1 60); do up "$1" && return 0; sleep 1; done
  echo "port $1 did not open" >&2; return 1
}

missing=()
command -v mariadbd >/dev/null || missing+=(mariadb-server)
[ -e /usr/lib/libgdiplus.so ] || [ -e /usr/lib/x86_64-linux-gnu/libgdiplus.so ] || ls /usr/lib/*/libgdiplus.so* >/dev/null 2>&1 || missing+=(libgdiplus)
if [ ${#missing[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${missing[@]}" >/dev/null
fi

if ! up 3306; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  setsid nohup mariadbd --user=mysql --bind-address=127.0.0.1 --port=3306 >"$logs/mariadb.log" 2>&1 &
fi
wait_for 3306
mariadb -uroot < "$here/databases.sql"

if ! up 9000; then
  setsid nohup moto_server -H 127.0.0.1 -p 9000 >"$logs/moto.log" 2>&1 &
fi
wait_for 9000
python3 - <<'PY'
import boto3
s3 = boto3.client("s3", endpoint_url="http://127.0.0.1:9000", region_name="us-east-1",
                  aws_access_key_id="minio", aws_secret_access_key="minio-secret")
if "dalririo-recruit" not in [b["Name"] for b in s3.list_buckets()["Buckets"]]:
    s3.create_bucket(Bucket="dalririo-recruit")
PY

if ! up 5100; then
  setsid nohup node "$here/hosts.js" >"$logs/hosts.log" 2>&1 &
fi
wait_for 5100
echo "stand-ins ready: MariaDB 3306, S3 9000, sign-in/org/Elasticsearch 5100"
