# Stand-in for the three web sites iBAT reads: www.welsario.com (snippet index and newest
# version), tieba.baidu.com (topic list of a tieba section) and www.bathome.net (archive of a
# forum section). The program reaches it through http_proxy=http://127.0.0.1:PORT, so each
# request line holds the full address; pages are built from the data files beside this one
# (or in DATA_DIR), read on every request, and sent in GB2312.
# Usage: python3 server.py PORT [DATA_DIR]
import os
import re
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, quote, urlsplit

DATA = sys.argv[2] if len(sys.argv) > 2 else os.path.dirname(os.path.abspath(__file__))
PAGE = 50


def read(name):
    with open(os.path.join(DATA, name), encoding="utf-8") as f:
        return f.read()


def topics(section):
    # topics.txt: section, id, title, author, replies, views, last reply time, last replier
    rows = [line.split("\t") for line in read("topics.txt").splitlines()[1:] if line]
    return [r for r in rows if r[0] == section]


def tieba(query):
    kw = query["kw"][0]
    pn = int(query.get("pn", ["0"])[0])
    rows = topics(kw)
    trs = "".join(
        '<tr class="thread_list"><td nowrap>%s</td><td nowrap>%s</td>'
        '<td><a href="/p/%s" target="_blank">%s</a></td>'
        '<td nowrap><a href="/i/%s" target="_blank">%s</a></td>'
        '<td nowrap>%s&nbsp;<a href="/i/%s" target="_blank">%s</a></td></tr>\n'
        % (views, replies, tid, title, author, author, time, last, last)
        for _, tid, title, author, replies, views, time, last in rows[pn:pn + PAGE])
    return ('<html><head><title>%s吧</title></head><body>\n<div class="frs_content">\n'
            '<table>\n%s</table>\n<a href="/f?kw=%s&pn=%d" class="last">尾页</a>\n</div>\n</body></html>'
            % (kw, trs, quote(kw, encoding="gb2312"), (len(rows) - 1) // PAGE * PAGE))


def bathome(fid, page):
    rows = topics(fid)
    lis = "".join('<li><a href="archiver/tid-%s.html">%s</a> (%s 篇回复)</li>\n' % (r[1], r[2], r[4])
                  for r in rows[(page - 1) * PAGE:page * PAGE])
    return ('<html><head><title>批处理之家 - 存档</title></head><body>\n<ul type="1">\n%s</ul>\n</body></html>'
            % lis)


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        host = url.hostname
        fid = re.fullmatch(r"/archiver/fid-(\d+)(?:-page-(\d+))?\.html", url.path)
        try:
            if host == "www.welsario.com" and url.path == "/files/codes.xml":
                body = read("codes.xml")
            elif host == "www.welsario.com" and url.path == "/files/codes.txt":
                body = read("version.txt").strip()
            elif host == "tieba.baidu.com" and url.path == "/f":
                body = tieba(parse_qs(url.query, encoding="gb2312"))
            elif host == "www.bathome.net" and fid:
                body = bathome(fid.group(1), int(fid.group(2) or 1))
            else:
                return self.send_error(404)
        except (OSError, KeyError, ValueError):
            return self.send_error(404)
        data = body.encode("gb2312")
        kind = {".xml": "text/xml", ".txt": "text/plain"}.get(url.path[-4:], "text/html")
        self.send_response(200)
        self.send_header("Content-Type", kind + "; charset=gb2312")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
