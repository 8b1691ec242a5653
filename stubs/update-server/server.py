# Stand-in for the update server: serves the files of the folder it is started in, by the URL's path,
# on 127.0.0.1 at the port given as its argument. Requests that come through it as a proxy
# (GET http://host/path) are answered from the path alone.
import http.server
import sys
import urllib.parse


class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        return super().translate_path(urllib.parse.urlsplit(path).path)


http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
