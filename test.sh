#!/bin/sh
dotnet build src || exit 1
fastcgi-mono-server4 /applications=/:src/ /socket=tcp:127.0.0.1:9000 & fcgi=$!
nginx -p . -c nginx.conf & web=$!
for i in $(seq 60); do page=$(curl -sf http://127.0.0.1:8080/Default.aspx) && break; sleep 1; done
kill $fcgi $web
passed=0 failed=0
check() { if [ "$2" = "$3" ]; then passed=$((passed+1)); else failed=$((failed+1)); echo "FAIL: $1: $2"; fi; }
has() { echo "$page" | grep -Ec "$1"; }
check "ten paragraphs in form1" "$(has 'id="form1"') $(has '^ *(<p>Test</p>){10}</form>')" "1 1"
check "trace with control tree" "$(has '>Hello&nbsp;from&nbsp;code<') $(has '<td>&gt;System.Web.UI.HtmlControls.HtmlForm<') $(has '<td>----&gt;System.Web.UI.HtmlControls.HtmlGenericControl<')" "1 1 10"
echo "$passed passed, $failed failed"
[ $failed = 0 ]
