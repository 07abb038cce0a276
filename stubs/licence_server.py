"""Stand-in for the licence server that licencia.cs posts to (licencia_prueba.php,
licencia_activacion.php). It always refuses: every POST gets status "error" in the reply shape
licencia.cs reads (one JSON object inside [ ], whose brackets the code strips), with every field
it reads; the activation id "0" is the one the code gives a device that is not activated. The program
reaches it as an HTTP proxy: http_proxy=http://127.0.0.1:PORT.
Usage: licence_server.py PORTFILE (listens on a free port of 127.0.0.1 and writes it there)."""
import json
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer

REPLY = json.dumps([{"status": "error", "id_mensaje": "1", "lista_negra": 0,
                     "mensaje": "Licencia no válida: el servidor de licencias rechazó la solicitud.",
                     "id_activacion": "0", "cliente": "", "empresa": "", "email": "",
                     "fecha_inicio": "", "fecha_fin": "", "llave_activacion": ""}],
                   ensure_ascii=False).encode("utf-8")


class Refuse(BaseHTTPRequestHandler):
    def do_POST(self):
        self.rfile.read(int(self.headers.get("Content-Length") or 0))
        self.send_response(200)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(REPLY)))
        self.end_headers()
        self.wfile.write(REPLY)

    def log_message(self, *args):
        pass


server = HTTPServer(("127.0.0.1", 0), Refuse)
with open(sys.argv[1], "w") as f:
    f.write(str(server.server_port))
server.serve_forever()
