#!/bin/bash
# 测试：构建，把站点复制到临时目录，在 8090 端口启动，用 curl 检查各页面
cd "$(dirname "$0")"
dotnet build -nologo -v q Program.csproj > /dev/null || exit 1
T=$(mktemp -d); cp -r . $T/site; rm -rf $T/site/.git $T/site/obj $T/site/App_Data/*.db
NO_BUILD=1 ./start.sh $T/site 8090 > $T/log 2>&1 & S=$!
U=http://127.0.0.1:8090 D=$T/site/App_Data/data.db P=0 F=0
for i in $(seq 90); do curl -sf -o /dev/null $U/comment.aspx && break; sleep 1; done
check() { if grep -q -- "$2" $T/out; then P=$((P+1)); else F=$((F+1)); echo "FAIL: $1"; fi; }
get() { curl -s -i -b $T/c -c $T/c "$U$1" > $T/out; }
# 回发：先 GET 取 __VIEWSTATE 与 __EVENTVALIDATION，再与其余字段一起 POST
post() {
  u=$U$1; shift
  a=($(curl -s -b $T/c -c $T/c "$u" | grep -o 'name="__[A-Z]*" id="[^"]*" value="[^"]*"' | sed 's/name="\([^"]*\)".*value="\([^"]*\)"/-F \1=\2/'))
  curl -s -i -b $T/c -c $T/c "$u" "${a[@]}" "$@" > $T/out
}
sql() { sqlite3 $D "$1" > $T/out; }

get /comment.aspx; check "评论页" "200 OK"

I=/install/setup3.aspx B=(-F ImageButton2.x=1 -F ImageButton2.y=1)
post $I -F TextBox1=a -F TextBox2=x -F TextBox3=y "${B[@]}"; check "两次密码不一致" '<span id="Label3">两次密码输入不一致'
sql "select count(*) from cms_admin"; check "不一致时不写管理员" "^0$"
post $I -F "TextBox1=o'neil" -F TextBox2=pw -F TextBox3=pw "${B[@]}"; check "完成后转到 err.aspx" "^Location: /admin/err.aspx"
# 像浏览器一样把 Location 里的中文按 UTF-8 百分号编码
E=$(sed -n 's/^Location: \(.*\)\r$/\1/p' $T/out | python3 -c 'import urllib.parse as u; print(u.quote(input(), "/?=&"))')
sql "select u1, u2 from cms_admin"; check "写入管理员" "^o'neil|$(printf pw | md5sum | cut -c1-32)$"
grep 'key="install"' $T/site/web.config > $T/out; check "标记已安装" 'value="1"'
post $I -F "TextBox1=o'neil" -F TextBox2=pw -F TextBox3=pw "${B[@]}"; check "同名再次完成" "^Location: /admin/err.aspx"
sql "select count(*) from cms_admin"; check "同名不再写入" "^1$"
get "$E"; check "err 页显示安装完成" "系统安装完成"
get "/admin/err.aspx?err=1%3E2&errurl=/x%3Fa=1alravio123b=2"; check "err 页编码消息" "1&gt;2"; check "err 页还原 &" "url=/x?a=1&amp;b=2"

get /admin/shangchuan.aspx; check "未登录转到登录页" "^Location: /admin/login.aspx"
post /admin/login.aspx -F "TextBox1=o'neil" -F TextBox2=bad -F Button1=1; check "密码错误" "用户名或密码错误"
get /admin/shangchuan.aspx; check "密码错误不登录" "^Location: /admin/login.aspx"
post /admin/login.aspx -F "TextBox1=o'neil" -F TextBox2=pw -F Button1=1; check "登录" "登录成功"
get /admin/shangchuan.aspx; check "列出上传目录" "图片：/upfile/image/<br>视频：/upfile/video/<br>音频：/upfile/audio/<br>软件：/upfile/soft/<br>其它：/upfile/other/"
up() { post "/admin/shangchuan.aspx?Extension=$1&editname=pic" -F Button1=1 ${2:+-F FileUpload1=@$2}; }
head -c 2000 /dev/urandom > $T/a.jpg; cp $T/a.jpg $T/a.aspx; head -c 1100000 /dev/zero > $T/big.jpg
up %E5%9B%BE%E7%89%87 $T/a.jpg; check "图片填入 pic" "document.all('pic').value='/upfile/image/"
cmp $T/a.jpg "$T/site$(grep -o '/upfile/image/[0-9a-f]*\.jpg' $T/out)" && echo same > $T/out; check "图片已保存" same
up %E8%A7%86%E9%A2%91 $T/a.jpg; check "视频目录" "value='/upfile/video/[0-9a-f]*\.jpg'"
up %E5%9B%BE%E7%89%87 $T/a.aspx; check ".aspx 类型不正确" "文件类型不正确"
up %E5%9B%BE%E7%89%87; check "没有文件" "文件太大或者不存在"
up %E5%9B%BE%E7%89%87 $T/big.jpg; check "文件太大" "文件太大或者不存在"

kill $S; wait $S; rm -rf $T
echo "$P passed, $F failed"; [ $F = 0 ]
