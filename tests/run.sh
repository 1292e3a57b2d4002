#!/bin/bash
# Builds the site, starts a copy of it with a fresh database on its host (ports 8181, 9181) and tests each job.
cd "$(dirname "$0")/.."
dotnet build src/StudentDemo -v q > /dev/null || exit 1
site=$(mktemp -d)
cp -r src/StudentDemo/. $site && rm -f $site/App_Data/student.db
SITE=$site PORT=8181 FCGI=9181 setsid ./start.sh > $site/host.log 2>&1 &
trap "kill -- -$!; rm -rf $site" EXIT
B=http://127.0.0.1:8181
for i in $(seq 60); do curl -sf $B/ > /dev/null && break; sleep 1; done
db() { sqlite3 $site/App_Data/student.db "$1"; }
ok() { curl -s -d "$2" $B/Home/$1 | grep -q '\\"status\\":\\"ok\\"'; }
pass=0 fail=0
t() { if eval "$2"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1"; fi; }

db "INSERT INTO STUDENT VALUES ('2001', '李四', '男')"
t "/ lists every student" 'curl -s $B/ | grep -q "<td>2001</td><td>李四</td><td>男</td>"'
t "Add stores the student" 'ok Add "sno=1001&name=Alice&gender=F" && [ "$(db "SELECT name FROM STUDENT WHERE sno = 1001")" = Alice ]'
t "Delete removes the student" 'ok Delete sno=2001 && [ -z "$(db "SELECT * FROM STUDENT WHERE sno = 2001")" ]'
t "SendCode sends a code of its own, not the caller's" 'curl -s "$B/Home/SendCode?phoneNum=13800000000&code=1234" | grep -q "result..:0," && grep -qE "13800000000: template 279822 \[[0-9]{6}, 5\]" $site/host.log && ! grep -q "\\[1234, 5" $site/host.log'
t "test stores 8888888 ten seconds later" '[ "$(curl -s $B/Home/test)" = success ] && sleep 8 && [ -z "$(db "SELECT * FROM STUDENT WHERE sno = 8888888")" ] && sleep 5 && [ "$(db "SELECT name FROM STUDENT WHERE sno = 8888888")" = 测试学生 ]'
t "Add of a stored sno fails and keeps it once" '! ok Add "sno=1001&name=Bob&gender=M" && [ "$(db "SELECT name FROM STUDENT WHERE sno = 1001")" = Alice ]'
t "Delete of an sno not stored fails and keeps the list" '! ok Delete sno=404 && [ "$(db "SELECT COUNT(*) FROM STUDENT")" = 2 ]'

echo "$pass passed, $fail failed"
[ $fail = 0 ]
