#!/bin/bash
# Builds, starts the site as the README does and checks each job over HTTP and in the database.
cd "$(dirname "$0")/.."
dotnet build src/dorbevo -nologo -v q || exit 1
db() { PGPASSWORD=paper psql -h localhost -U paper -qAtc "$1" paper; }
db 'TRUNCATE "Table"'
./start.sh >/dev/null 2>&1 &
trap 'kill $!; nginx -p "$PWD/" -c nginx.conf -s stop 2>/dev/null' EXIT
site=http://127.0.0.1:8080
for i in {1..60}; do curl -sfo /dev/null $site/Home/Contact && break; sleep 1; done
passed=0 failed=0
check() {
    if [ "$2" = "$3" ]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL $1: $2"; fi
}
check contact "$(curl -s $site/Home/Contact | grep -c 'Your contact page.')" 1
check form "$(curl -s $site/ | grep -cE 'action="/Home/save"|>(Paper Title|12. Final Recommendation):<')" 3
review='paperNo=P-7&name=Ann&email=a@x.org&designation=Prof&affiliation=Uni&title=Good&references=Fine'
check save "$(curl -s -w '%{http_code} %{redirect_url}' -o /dev/null -d "Id=&paperTitle=On+Tests&$review" $site/Home/save)" "302 $site/"
check stored "$(db 'SELECT "paperTitle", title, "references", abstract IS NULL, submission_date = current_date FROM "Table"')" 'On Tests|Good|Fine|t|t'
check refused "$(curl -s -d "paperTitle=&$review" $site/Home/save | grep -c '>Paper Title is a required field<') $(db 'SELECT count(*) FROM "Table"')" '1 1'
echo "$passed passed, $failed failed"
[ $failed = 0 ]
