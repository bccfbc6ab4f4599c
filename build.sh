#!/usr/bin/env bash
# Builds the application into web/bin with Mono's mcs, and the source viewer's pages into web/docs.
#   TTWebCSVS.dll   code-behind, business logic, Global_asax, AdminTabs, Default, srcview, SignIn
#   <Page>.dll      each compiled page that reads a string resource, with that resource (res/<Page>.html)
set -euo pipefail
shopt -s extglob
cd "$(dirname "$0")"
bin=web/bin
mkdir -p "$bin" obj

# Writes a Win32 .res file holding one resource, type 101 and name 101, with the file's bytes;
# fails when the file's length differs from the total that its page gives SetStringResourcePointer.
resource() { # html total res
  local size; size=$(stat -c %s "$1")
  [ "$size" -eq "$2" ] || { echo "build: $1 is $size bytes, its page needs $2" >&2; exit 1; }
  le32() { printf '\\x%02x\\x%02x\\x%02x\\x%02x' $(($1 & 255)) $(($1 >> 8 & 255)) $(($1 >> 16 & 255)) $(($1 >> 24 & 255)); }
  { printf '\x00\x00\x00\x00\x20\x00\x00\x00\xff\xff\x00\x00\xff\xff\x00\x00'
    printf '\x00%.0s' {1..16}
    printf "$(le32 "$size")"'\x20\x00\x00\x00\xff\xff\x65\x00\xff\xff\x65\x00'
    printf '\x00%.0s' {1..16}
    cat "$1"
    printf '\x00%.0s' $(seq 1 $(( (4 - size % 4) % 4 ))) | head -c $(( (4 - size % 4) % 4 ))
  } > "$3"
}

refs="-r:System.Web.dll -r:System.Data.dll -r:System.Drawing.dll -r:System.Configuration.dll -r:Mono.Data.Sqlite.dll"
mcs -nologo -nowarn:169,219,414,618,649,672,1635 -target:library -out:$bin/TTWebCSVS.dll $refs \
  BusinessLogicLayer/*.cs Web/!(UserList.*).cs ASP/Default.aspx.cs TTWebCSVS/*.cs ASP/AdminTabs.*.cs ASP/srcview.aspx.cs

page() { # assembly total sources...
  local name=$1 total=$2; shift 2
  resource "res/$name.html" "$total" "obj/$name.res"
  mcs -nologo -nowarn:169,219,414,618,649,672,1635 -target:library -out:$bin/$name.dll -win32res:obj/$name.res $refs \
    -r:$bin/TTWebCSVS.dll $( [ "$name" = Banner_ascx ] || echo -r:$bin/Banner_ascx.dll ) "$@"
}
page Banner_ascx 857 ASP/Banner.ascx.cs
page AccessDenied_aspx 671 ASP/AccessDenied_aspx.cs
page ErrorPage_aspx 719 ASP/errorpage.aspx.cs
page Reports_aspx 1854 ASP/Reports_aspx.cs
page Calendar_aspx 690 ASP/calendar_aspx.cs
page TimeEntry_aspx 4138 ASP/TimeEntry.aspx.cs
page UserDetail_aspx 1526 ASP/UserDetail_aspx.cs
page UserList 1054 Web/UserList.*.cs

# The source viewer's documents: each source file's text, HTML-escaped, named as srcview names it
# (its path with / and . turned into _), and index.txt listing the files for tabview.aspx.
rm -rf web/docs && mkdir -p web/docs
find . -path ./.git -prune -o -path ./web/bin -prune -o -path ./web/docs -prune -o -path ./obj -prune \
  -o -path ./tests -prune -o -type f \( -name '*.cs' -o -path './web/*' ! -name '*.gif' ! -name '*.db' \) -print \
  | sed 's|^\./||' | sort > web/docs/index.txt
while IFS= read -r f; do
  { printf '<html><head><title>%s</title></head><body><pre>' "$f"
    sed -e 's/&/\&amp;/g' -e 's/</\&lt;/g' -e 's/>/\&gt;/g' "$f"
    printf '</pre></body></html>\n'
  } > "web/docs/$(echo "$f" | tr '/.' '__').htm"
done < web/docs/index.txt
echo "build: ok"
