#!/usr/bin/env python3
"""Stand-in for the game's wiki (a PukiWiki at wikiwiki.jp), for WikiClientManager.

Not the real wiki: a small HTTP server on 127.0.0.1 that keeps each page's source as a file
and does what WikiClientManager asks of the wiki, no more:
  GET  ?cmd=edit&page=NAME  the edit form (EUC-JP): hidden inputs and the source in a textarea
  POST (the edit form's fields, as WikiEditInfo.ToUpdateValues sends them)  stores msg as the page's source

Usage: python3 stubs/wiki.py PORT PAGES_DIR
A page's file in PAGES_DIR is its name with '/' written as %2F (Tools/Wanted -> Tools%2FWanted), UTF-8 text.
"""
import hashlib
import html
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, quote, unquote_to_bytes, urlsplit

PAGES = '.'


def escape(text):
    """&, <, > and " as entities, as the wiki writes them."""
    return html.escape(text, quote=False).replace('"', '&quot;')


def page_path(page):
    return os.path.join(PAGES, quote(page, safe=''))


def read_page(page):
    try:
        with open(page_path(page), encoding='utf-8') as f:
            return f.read()
    except FileNotFoundError:
        return ''


def edit_form(page):
    source = read_page(page)
    hidden = [('encode_hint', 'ぷ'), ('cmd', 'edit'), ('page', page),
              ('digest', hashlib.md5(source.encode('utf-8')).hexdigest()), ('id', ''), ('original', source)]
    inputs = ''.join('<input type="hidden" name="%s" value="%s" />\n' % (name, escape(value))
                     for name, value in hidden)
    return ('<html><head><meta http-equiv="content-type" content="text/html; charset=EUC-JP" />'
            '<title>%s の編集</title></head><body>\n<form action="./" method="post">\n%s'
            '<textarea name="msg" rows="26" cols="100">%s</textarea>\n'
            '<input type="submit" name="write" value="ページの更新" />\n</form></body></html>\n'
            % (escape(page), inputs, escape(source)))


def form_fields(body):
    """Form fields, decoded as the encode_hint field shows they were encoded (UTF-8 or EUC-JP)."""
    raw = {}
    for pair in body.split(b'&'):
        name, _, value = pair.partition(b'=')
        raw[unquote_to_bytes(name.replace(b'+', b' '))] = unquote_to_bytes(value.replace(b'+', b' '))
    encoding = 'utf-8' if raw.get(b'encode_hint', b'') == 'ぷ'.encode('utf-8') else 'euc_jp'
    return {name.decode(encoding): value.decode(encoding) for name, value in raw.items()}


class WikiHandler(BaseHTTPRequestHandler):
    def answer(self, status, text):
        body = text.encode('euc_jp', 'xmlcharrefreplace')
        self.send_response(status)
        self.send_header('Content-Type', 'text/html; charset=EUC-JP')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        query = parse_qs(urlsplit(self.path).query)
        if query.get('cmd') != ['edit'] or 'page' not in query:
            return self.answer(404, 'only ?cmd=edit&page=NAME is served here')
        self.answer(200, edit_form(query['page'][0]))

    def do_POST(self):
        fields = form_fields(self.rfile.read(int(self.headers.get('Content-Length', 0))))
        if fields.get('cmd') != 'edit' or not fields.get('page') or 'msg' not in fields:
            return self.answer(400, 'cmd=edit, page and msg are needed')
        with open(page_path(fields['page']), 'w', encoding='utf-8') as f:
            f.write(fields['msg'])
        self.answer(200, '%s を更新しました。' % escape(fields['page']))


if __name__ == '__main__':
    PAGES = sys.argv[2]
    os.makedirs(PAGES, exist_ok=True)
    ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1])), WikiHandler).serve_forever()
