set -e
dotnet build 001_Client
sleep 35 | dotnet run --no-build --project 002_Server &
(echo 13800138000; echo 10000; sleep 30) | timeout 25 dotnet run --no-build --project 001_Client > out || true
grep -x 用户13800138000,已经存在 out
grep -x 用户10000,不存在 out
wait $!
