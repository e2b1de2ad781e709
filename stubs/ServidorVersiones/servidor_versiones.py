# Sustituto del servicio web de versiones: entrega por HTTP (GET /version) el último registro de
# versiones.json como un arreglo JSON de un elemento, la forma que API.ObtenerJson espera.
import json, os, sys
from http.server import BaseHTTPRequestHandler, HTTPServer

ARCHIVO = os.path.join(os.path.dirname(os.path.abspath(__file__)), "versiones.json")

class Manejador(BaseHTTPRequestHandler):
    def do_GET(self):
        if self.path != "/version":
            self.send_error(404)
            return
        with open(ARCHIVO, encoding="utf-8") as f:
            cuerpo = json.dumps(json.load(f)[-1:], ensure_ascii=False).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(cuerpo)))
        self.end_headers()
        self.wfile.write(cuerpo)

if __name__ == "__main__":
    HTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8089), Manejador).serve_forever()
